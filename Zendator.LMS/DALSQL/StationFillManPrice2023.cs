/*
 * Gives data access to one table keyed by ID, leaving all reads and writes to the base class with
 * nothing overridden here.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 开单员回单价表（TFin_StationFillManPrice2023），每个开单员（UserID）一行；
    /// 由导入（StationPrice2023.ImportWDCB2023 "kdy"）和开单员价格编辑窗体维护，CalulateCost2023读取。
    /// 列与实体属性同名，读写用基类的默认映射。
    /// </summary>
    public class StationFillManPrice2023 : BaseDALSQL<StationFillManPrice2023Info>, IStationFillManPrice2023
    {
        public static StationFillManPrice2023 Instance
        {
            // Each read builds a new instance, so callers share no state.
            get { return new StationFillManPrice2023(); }
        }

        /// <summary>
        /// A renamed table or key column must be changed here, since these two names are passed to
        /// the base constructor.
        /// </summary>
        public StationFillManPrice2023() : base("TFin_StationFillManPrice2023", "ID")
        {
        }
    }
}
