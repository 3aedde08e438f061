/*
 * Declares the data-access contract for HQStockFreezeInfo records, with single and batch freeze,
 * add and edit by pkid, and batch undo, each taking a FreightDirectsInfo.
 */
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IHQStockFreeze 的摘要说明
    /// </summary>
    public interface IHQStockFreeze : IBaseDAL<HQStockFreezeInfo>
    {
        #region 业务方法
        int HqGoodFreeze(HQStockFreezeInfo info, FreightDirectsInfo directs);

        /// <summary>
        /// The batch form takes an ids string and BelongHQName in addition to the single-freeze
        /// arguments.
        /// </summary>
        int HqGoodFreezeBatch(HQStockFreezeInfo info, FreightDirectsInfo directs, string ids, string BelongHQName);

        bool AddGoodFreeze(int pkid, string[] values, FreightDirectsInfo directs);

        bool EditGoodFreeze(int pkid, string[] values, FreightDirectsInfo directs);

        /// <summary>
        /// Undo takes a pkids string rather than one int pkid.
        /// </summary>
        bool UndoFreezeBatch(string pkids, string[] values, FreightDirectsInfo directs);

        #endregion

    }
}
