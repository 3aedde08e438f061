/*
 * Local implementation of IEPay_AccountListService that adds no members and relies entirely on
 * BaseLocalService, which operates on the EPay_AccountList object supplied by BLLFactory.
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
    /// 类EPay_AccountList。
    /// </summary>
    public class EPay_AccountListCaller : BaseLocalService<EPay_AccountListInfo>, IEPay_AccountListService
    {
        private EPay_AccountList bll = null;

        public EPay_AccountListCaller()
            : base(BLLFactory<EPay_AccountList>.Instance)
        {
            // Typed copy of baseBLL; it stays null if the cast does not match.
            this.bll = baseBLL as EPay_AccountList;
        }
    }
}
