/*
 * Business-logic class for purchase detail rows that extends the generic BaseBLL and adds one
 * report query joining detail lines to their purchase header by header ID.
 */
using MELNEMEX.Framework.ControlUtil;
using System.Data;
using MELNEMEX.WareHouseMis.Entity;

namespace MELNEMEX.WareHouseMis.BLL
{
    /// <summary>
    /// 物料入库明细表信息
    /// </summary>
    public class PurchaseDetail : BaseBLL<PurchaseDetailInfo>
    {
        public PurchaseDetail()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }



        public DataTable GetPurchaseDetailReportByID(int PurchaseHead_ID)
        {
            // Selects the detail columns, plus the detail row's WareHouse and Dept, for the one
            // header whose ID matches, ordered by CreateDate. An ID with no header gives an empty
            // table.
            string selectSql = string.Format(@"Select HandNo,ItemNo,ItemName,MapNo,Specification,Material,
            ItemBigType,ItemType,Unit,Price,Quantity,Amount,Source,StoragePos,UsagePos,d.WareHouse,d.Dept
            From WM_PurchaseDetail d inner join WM_PurchaseHeader h on d.PurchaseHead_ID = h.ID 
            Where h.ID={0} order by CreateDate ", PurchaseHead_ID);
            return SqlTable(selectSql);


        }

    }
}
