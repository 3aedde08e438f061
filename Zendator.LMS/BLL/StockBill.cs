/*
 * Handles stock bills for StockBillInfo: add, edit, audit, delete and CZStock, each forwarded to
 * IStockBill. Add and edit take the header together with its StockBillDetailInfo lines and a type
 * string. Audit takes the bill ID and the login name, and each call returns the data layer's
 * result unchanged.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 库存单据 业务逻辑类StockBill
    /// StockBill
    /// </summary>
    public class StockBill : BaseBLL<StockBillInfo>
    {
        public StockBill()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// The header and its detail lines go to the data layer in one call, together with type.
        /// </summary>
        public string AddStock(StockBillInfo info, List<StockBillDetailInfo> list,string type)
        {
            IStockBill idal = baseDal as IStockBill;
            return idal.AddStock(info, list,type);
        }
        public string EditStock(StockBillInfo info, List<StockBillDetailInfo> list,string type)
        {
            IStockBill idal = baseDal as IStockBill;
            return idal.EditStock(info, list,type);
        }
        /// <summary>
        /// loginName and type are passed through unchecked, so ID alone identifies the bill here.
        /// </summary>
        public string AuditStock(string ID, string loginName, string type)
        {
            IStockBill idal = baseDal as IStockBill;
            return idal.AuditStock(ID, loginName,type);
        }
        public bool DeleteStock(string ID)
        {
            IStockBill idal = baseDal as IStockBill;
            return idal.DeleteStock(ID);
        }
        /// <summary>
        /// 冲正
        /// </summary>
        /// <param name="dict"></param>
        /// <returns></returns>
        public string CZStock(Dictionary<string,string> dict,string type)
        {
            IStockBill idal = baseDal as IStockBill;
            return idal.CZStock(dict,type);
        }
    }
}
