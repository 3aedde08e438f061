/*
 * Declares the service contract for purchase document headers; it adds to the inherited base
 * service a number generator, a report that takes a condition string, a year list and a count of
 * stock movements.
 */
namespace MELNEMEX.WareHouseMis.Facade
{
    using System.Collections.Generic;
    using System.Data;
    using System.ServiceModel;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 采购入库单据头(主表)服务
    /// </summary>
    [ServiceContract]
    public interface IPurchaseHeaderService: IBaseService<PurchaseHeaderInfo>
    {
        /// <summary>
        /// Returns a document number as a string, and the isPurchase flag picks which of the two
        /// kinds of document it is for.
        /// </summary>
        [OperationContract]
        string GetHandNumber(bool isPurchase);

        /// <summary>
        /// 进出库汇总表
        /// </summary>
        [OperationContract]
        DataTable GetPurchaseReport(string condition);
        
        /// <summary>
        /// 年份列表
        /// </summary>
        [OperationContract]
        List<string> GetYearList(string fieldName);

        /// <summary>
        /// 得到所有进出库的个数
        /// </summary>
        [OperationContract]
        int GetPurchaseQuantity(string condition, bool isIn);
    }
}
