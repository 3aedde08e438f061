/*
 * Backs ITmpENameService with the TmpEName business object through BaseLocalService, in-process
 * and with no members added.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class TmpENameCaller : BaseLocalService<TmpENameInfo>, ITmpENameService
    {
        TmpEName bll = null;
        
        public TmpENameCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<TmpEName>.Instance)
        {
            bll = baseBLL as TmpEName;
        }
    }
}
