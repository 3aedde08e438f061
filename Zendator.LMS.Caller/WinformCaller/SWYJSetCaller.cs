/*
 * Implements ISWYJSetService locally by handing the SWYJSet business object to BaseLocalService,
 * which provides the interface's operations.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class SWYJSetCaller : BaseLocalService<SWYJSetInfo>, ISWYJSetService
    {
        SWYJSet bll = null;
        
        public SWYJSetCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<SWYJSet>.Instance)
        {
            bll = baseBLL as SWYJSet;
        }
    }
}
