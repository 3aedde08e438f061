/*
 * Declares the service contract for stock records. It adds stock-level operations to the inherited
 * base service. Reports come back as DataTable results filtered by a condition string. Other
 * members initialize or add quantity for an item in a named warehouse, check high and low warning
 * levels per warehouse, and look up stock by item number, with or without a warehouse.
 */
namespace MELNEMEX.WareHouseMis.Facade
{
    using System.Data;
    using System.ServiceModel;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 库存物品信息服务
    /// </summary>
    [ServiceContract]
    public interface IStockService : IBaseService<StockInfo>
    {
        /// <summary>
        /// 得到当前库存报表
        /// </summary>
        [OperationContract]
        DataTable GetCurrentStockReport(string condition);

        /// <summary>
        /// Takes a condition string, as GetCurrentStockReport does, and returns an int count rather
        /// than a table, so a caller can get a total alongside the report.
        /// </summary>
        [OperationContract]
        int GetCurrentStockReportCount(string condition);

        /// <summary>
        /// 检查是已经存在
        /// </summary>
        [OperationContract]
        bool CheckIsInitedWareHouse(string wareHouse, string itemNo);
        
        /// <summary>
        /// 初始化库存数量
        /// </summary>
        [OperationContract]
        bool InitStockQuantity(ItemDetailInfo detailInfo, int quantity, string wareHouse);
        
        /// <summary>
        /// 根据物品编号增加数量
        /// </summary>
        [OperationContract]
        bool AddStockQuantiy(string ItemNo, string itemName, int quantity, string wareHouse);
        
        /// <summary>
        /// 检查此库存是否高于报警数量
        /// </summary>
        [OperationContract]
        bool CheckStockHighWarning(string wareHouse);
        
        /// <summary>
        /// 检查此库存是否低于报警数量
        /// </summary>
        [OperationContract]
        bool CheckStockLowWarning(string wareHouse);

        /// <summary>
        /// 根据物品编号和仓库获取库存物品信息
        /// </summary>
        /// <param name="itemNo">物品编号</param>
        /// <returns>库存物品信息</returns>
        [OperationContract]
        StockInfo FindByItemNo2(string itemNo, string wareHouse);

        /// <summary>
        /// 根据物品编号获取库存物品信息
        /// </summary>
        /// <param name="itemNo">物品编号</param>
        /// <returns>库存物品信息</returns>
        [OperationContract]
        StockInfo FindByItemNo(string itemNo);

        /// <summary>
        /// 得到库存数量
        /// </summary>
        [OperationContract]
        int GetStockQuantity(string itemNo, string wareHouse);

        /// <summary>
        /// 得到汇总库存报表
        /// </summary>
        [OperationContract]
        DataTable GetItemStockQuantityReport(string condition, string fieldName);
    }
}
