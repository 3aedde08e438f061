/*
 * In-process counterpart for ThirdFeeBackNew_CZInfo: all members come from BaseLocalService,
 * working on the ThirdFeeBackNew_CZ object from BLLFactory.
 */
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// 类ThirdFeeBackNew_CZ。
    /// </summary>
    public class ThirdFeeBackNew_CZCaller : BaseLocalService<ThirdFeeBackNew_CZInfo>, IThirdFeeBackNew_CZService
    {
        private ThirdFeeBackNew_CZ bll = null;

        public ThirdFeeBackNew_CZCaller()
            : base(BLLFactory<ThirdFeeBackNew_CZ>.Instance)
        {
            // A null here would mean baseBLL is not a ThirdFeeBackNew_CZ.
            this.bll = baseBLL as ThirdFeeBackNew_CZ;
        }
    }
}
