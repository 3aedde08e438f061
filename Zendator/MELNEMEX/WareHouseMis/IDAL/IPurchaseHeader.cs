namespace MELNEMEX.WareHouseMis.IDAL
{
    using System.Collections.Generic;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 采购入库单据头(主表)表数据访问接口
    /// </summary>
    public partial interface IPurchaseHeader : IBaseDAL<PurchaseHeaderInfo>
    {
        /// <summary>
        /// 年份列表
        /// </summary>
        List<string> GetYearList(string fieldName);

        /// <summary>
        /// 得到所有进出库的个数
        /// </summary>
        int GetPurchaseQuantity(string condition, bool isIn);
    }
}
