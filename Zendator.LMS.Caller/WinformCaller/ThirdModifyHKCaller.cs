/*
 * Implements IThirdModifyHKService in the client process, with all operations inherited from
 * BaseLocalService over the ThirdModifyHK business object.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class ThirdModifyHKCaller : BaseLocalService<ThirdModifyHKInfo>, IThirdModifyHKService
    {
        ThirdModifyHK bll = null;
        
        public ThirdModifyHKCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<ThirdModifyHK>.Instance)
        {
            bll = baseBLL as ThirdModifyHK;
        }
    }
}
