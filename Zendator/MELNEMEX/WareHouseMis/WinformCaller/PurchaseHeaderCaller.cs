/*
 * In-process implementation of IPurchaseHeaderService for the WinForms client. The constructor
 * gives the PurchaseHeader business object from BLLFactory to BaseLocalService. Each method
 * forwards its arguments unchanged to that object and returns its result.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.WareHouseMis.BLL;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.WareHouseMis.WinformCaller
{
    /// <summary>
    /// 物料采购出入库表代理类
    /// </summary>
    public class PurchaseHeaderCaller : BaseLocalService<PurchaseHeaderInfo>, IPurchaseHeaderService
    {
        public PurchaseHeaderCaller()
            : base(BLLFactory<PurchaseHeader>.Instance)
        {
        }

        #region IPurchaseHeaderService 成员

        /// <summary>
        /// The isPurchase flag is passed through; the hand number string is produced entirely by
        /// PurchaseHeader.GetHandNumber.
        /// </summary>
        public string GetHandNumber(bool isPurchase)
        {
            return BLLFactory<PurchaseHeader>.Instance.GetHandNumber(isPurchase);
        }

        /// <summary>
        /// The condition string goes to PurchaseHeader unchanged, with no checks here;
        /// GetPurchaseQuantity below passes its condition the same way.
        /// </summary>
        public DataTable GetPurchaseReport(string condition)
        {
            return BLLFactory<PurchaseHeader>.Instance.GetPurchaseReport(condition);
        }

        public List<string> GetYearList(string fieldName)
        {
            return BLLFactory<PurchaseHeader>.Instance.GetYearList(fieldName);
        }



        public int GetPurchaseQuantity(string condition, bool isIn)
        {
            return BLLFactory<PurchaseHeader>.Instance.GetPurchaseQuantity(condition, isIn);
        }

        #endregion
    }
}
