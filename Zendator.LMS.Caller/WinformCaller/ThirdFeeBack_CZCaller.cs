/*
 * Gives IThirdFeeBack_CZService an in-process implementation, inherited entirely from
 * BaseLocalService working over the ThirdFeeBack_CZ business object.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class ThirdFeeBack_CZCaller : BaseLocalService<ThirdFeeBack_CZInfo>, IThirdFeeBack_CZService
    {
        ThirdFeeBack_CZ bll = null;
        
        public ThirdFeeBack_CZCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<ThirdFeeBack_CZ>.Instance)
        {
            bll = baseBLL as ThirdFeeBack_CZ;
        }
    }
}
