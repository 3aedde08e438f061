/*
 * Business-layer entry for HQ goods freezing (总部货物冻结). It freezes one record or a batch, adds or
 * edits a freeze action on a segmented routing bill, and unfreezes in batches. Every method casts
 * baseDal to IHQStockFreeze, forwards its arguments in order and passes a FreightDirectsInfo
 * routing directive alongside. Results come back unchanged: Int32 codes from the two freeze calls
 * and bool from the rest.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类HQStockFreeze
    /// </summary>
    public class HQStockFreeze : BaseBLL<HQStockFreezeInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public HQStockFreeze()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法
        /// <summary>
        /// 总部货物冻结
        /// </summary>
        /// <param name="info">冻结信息</param>
        /// <returns>订单存在为1，可以冻结的为2，小于2为failure</returns>
        public Int32 HqGoodFreeze(HQStockFreezeInfo info, FreightDirectsInfo directs)
        {
            IHQStockFreeze idal = this.baseDal as IHQStockFreeze;
            // The returned code is not inspected here; callers must read it as the doc comment
            // above describes.
            return idal.HqGoodFreeze(info, directs);
        }
        /// <summary>
        /// 总部货物冻结批量
        /// </summary>
        /// <param name="pkids">冻结单ID</param>
        /// <returns></returns>
        public Int32 HqGoodFreezeBatch(HQStockFreezeInfo info, FreightDirectsInfo directs, string ids, string BelongHQName)
        {
            IHQStockFreeze idal = this.baseDal as IHQStockFreeze;
            // ids is passed as one string and BelongHQName as given; how the ids are read is
            // decided in the data layer.
            return idal.HqGoodFreezeBatch(info, directs, ids, BelongHQName);
        }
        /// <summary>
        /// 总部货物添加冻结动作
        /// </summary>
        /// <param name="pkid">分段路由单ID</param>
        /// <param name="values">里程中转费，操作人，留仓费</param>
        /// <param name="directs">路由指令</param>
        /// <returns></returns>
        public bool AddGoodFreeze(int pkid, string[] values, FreightDirectsInfo directs)
        {
            IHQStockFreeze idal = this.baseDal as IHQStockFreeze;
            // The values array is handed over with no null or length check, so the positions the
            // data layer reads must exist.
            return idal.AddGoodFreeze(pkid, values, directs);
        }

        /// <summary>
        /// 总部货物冻结时产生
        /// </summary>
        /// <param name="pkid">分段路由单ID</param>
        /// <param name="values">里程中转费，操作人，留仓费</param>
        /// <param name="directs">路由指令</param>
        /// <returns></returns>
        public bool EditGoodFreeze(int pkid, string[] values, FreightDirectsInfo directs)
        {
            IHQStockFreeze idal = this.baseDal as IHQStockFreeze;
            return idal.EditGoodFreeze(pkid, values, directs);
        }


        /// <summary>
        /// 批量解冻
        /// </summary>
        /// <param name="pkids"></param>
        /// <returns></returns>
        public bool UndoFreezeBatch(string pkids, string[] values, FreightDirectsInfo directs)
        {
            IHQStockFreeze idal = this.baseDal as IHQStockFreeze;
            // pkids stays a single string and values goes through unchecked, as in the
            // single-record calls.
            return idal.UndoFreezeBatch(pkids, values, directs);
        }
        #endregion

    }
}
