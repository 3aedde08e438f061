/*
 * Declares the data-access contract for StockBillInfo records, with add, edit, audit, delete and
 * CZStock. Add and edit take the header with a list of StockBillDetailInfo and a type string.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IStockBill 的摘要说明
    /// </summary>
    public interface IStockBill : IBaseDAL<StockBillInfo>
    {
        #region 业务方法

        string AddStock(StockBillInfo info, List<StockBillDetailInfo> list, string type);

        string EditStock(StockBillInfo info, List<StockBillDetailInfo> list, string type);

        string AuditStock(string ID, string loginName, string type);

        bool DeleteStock(string ID);

        string CZStock(Dictionary<string, string> dict, string type);

        #endregion

    }
}
