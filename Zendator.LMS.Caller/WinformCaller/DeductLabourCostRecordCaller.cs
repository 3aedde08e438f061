/*
 * Serves DeductLabourCostRecordInfo locally through BaseLocalService, which is given the
 * DeductLabourCostRecord instance from BLLFactory when this object is created.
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
    /// 类DeductLabourCostRecord。
    /// </summary>
    public class DeductLabourCostRecordCaller : BaseLocalService<DeductLabourCostRecordInfo>, IDeductLabourCostRecordService
    {
        private DeductLabourCostRecord bll = null;

        public DeductLabourCostRecordCaller()
            : base(BLLFactory<DeductLabourCostRecord>.Instance)
        {
            // Null if baseBLL is of another type, because of the as-cast.
            this.bll = baseBLL as DeductLabourCostRecord;
        }
    }
}
