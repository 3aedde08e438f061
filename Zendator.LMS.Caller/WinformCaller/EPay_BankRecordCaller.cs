/*
 * Gives IEPay_BankRecordService an in-process implementation; every member comes from
 * BaseLocalService acting on the EPay_BankRecord instance from BLLFactory.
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
    /// 类EPay_BankRecord。
    /// </summary>
    public class EPay_BankRecordCaller : BaseLocalService<EPay_BankRecordInfo>, IEPay_BankRecordService
    {
        private EPay_BankRecord bll = null;

        public EPay_BankRecordCaller()
            : base(BLLFactory<EPay_BankRecord>.Instance)
        {
            // Runs after the base constructor, so baseBLL already holds the factory instance when
            // it is cast here.
            this.bll = baseBLL as EPay_BankRecord;
        }
    }
}
