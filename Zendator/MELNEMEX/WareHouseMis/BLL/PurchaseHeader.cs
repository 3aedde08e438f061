/*
 * Business-layer wrapper for stock-in and stock-out document headers. Every method forwards its
 * arguments to the IPurchaseHeader DAL without checks.
 */
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.IDAL;

namespace MELNEMEX.WareHouseMis.BLL
{
    /// <summary>
    /// 出入库单据头（主表）
    /// </summary>
    public class PurchaseHeader : BaseBLL<PurchaseHeaderInfo>
    {
        public PurchaseHeader()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        private IPurchaseHeader Dal
        {
            get { return (IPurchaseHeader)baseDal; }
        }

        /// <summary>
        /// The boolean is passed straight through; this layer adds no numbering logic.
        /// </summary>
        public string GetHandNumber(bool isPurchase) { return Dal.GetHandNumber(isPurchase); }

        /// <summary>
        /// The condition string reaches the DAL as is, so callers build the full filter text.
        /// </summary>
        public DataTable GetPurchaseReport(string condition) { return Dal.GetPurchaseReport(condition); }

        public List<string> GetYearList(string fieldName) { return Dal.GetYearList(fieldName); }

        public int GetPurchaseQuantity(string condition, bool isIn) { return Dal.GetPurchaseQuantity(condition, isIn); }
    }
}
