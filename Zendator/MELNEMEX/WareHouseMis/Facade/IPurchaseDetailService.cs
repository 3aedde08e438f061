namespace MELNEMEX.WareHouseMis.Facade
{
    using System.Data;
    using System.ServiceModel;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 采购入库单据明细(从表)服务
    /// </summary>
    [ServiceContract]
    public interface IPurchaseDetailService: IBaseService<PurchaseDetailInfo>
    {
        /// <summary>
        /// 根据单据ID得打印数据
        /// </summary>
        [OperationContract]
        DataTable GetPurchaseDetailReportByID(int PurchaseHead_ID);
    }
}
