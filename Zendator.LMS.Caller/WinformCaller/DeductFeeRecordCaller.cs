/*
 * In-process DeductFeeRecordInfo service: the base class works on the factory's DeductFeeRecord
 * object, and the constructor also stores it, cast to that type, in bll.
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
    /// 类DeductFeeRecord。
    /// </summary>
    public class DeductFeeRecordCaller : BaseLocalService<DeductFeeRecordInfo>, IDeductFeeRecordService
    {
        private DeductFeeRecord bll = null;

        public DeductFeeRecordCaller()
            : base(BLLFactory<DeductFeeRecord>.Instance)
        {
            this.bll = baseBLL as DeductFeeRecord;
        }
    }
}
