/*
 * Local service for BfFundRecordInfo that hands work directly to the BfFundRecord business object,
 * which the constructor fetches from BLLFactory and passes to the base class.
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
    /// 类BfFundRecord。
    /// </summary>
    public class BfFundRecordCaller : BaseLocalService<BfFundRecordInfo>, IBfFundRecordService
    {
        private BfFundRecord bll = null;

        public BfFundRecordCaller()
            : base(BLLFactory<BfFundRecord>.Instance)
        {
            this.bll = baseBLL as BfFundRecord;
        }

        public string AddFundRecord(BfFundRecordInfo info)
        {
            // The result and any exception come straight from the business object.
            return bll.AddFundRecord(info);
        }
    }
}
