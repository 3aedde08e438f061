/*
 * Gives StockBillDetailInfo records only the inherited BaseBLL members; the constructor passes
 * this class's identity and "BLL." to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 库存单据详细表 业务逻辑类StockBillDetail
    /// StockBillDetail
    /// </summary>
    public class StockBillDetail:BaseBLL<StockBillDetailInfo>
    {
        public StockBillDetail()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
