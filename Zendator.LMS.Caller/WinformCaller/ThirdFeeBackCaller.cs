/*
 * Wires the ThirdFeeBack business object into BaseLocalService so the client gets
 * IThirdFeeBackService without a remote call.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class ThirdFeeBackCaller : BaseLocalService<ThirdFeeBackInfo>, IThirdFeeBackService
    {
        ThirdFeeBack bll = null;
        
        public ThirdFeeBackCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<ThirdFeeBack>.Instance)
        {
            bll = baseBLL as ThirdFeeBack;
        }
    }
}
