/*
 * In-process implementation of IPurchaseDetailService for the WinForms client. It passes the
 * PurchaseDetail business object from BLLFactory to BaseLocalService and forwards the header-ID
 * report request to it, so the caller gets the DataTable built by that class's join query.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.WareHouseMis.BLL;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.WareHouseMis.WinformCaller
{
    /// <summary>
    /// 物料明细表代理类
    /// </summary>
    public class PurchaseDetailCaller : BaseLocalService<PurchaseDetailInfo>, IPurchaseDetailService
    {
        public PurchaseDetailCaller()
            : base(BLLFactory<PurchaseDetail>.Instance)
        {
        }

        #region IPurchaseDetailService 成员

        public DataTable GetPurchaseDetailReportByID(int PurchaseHead_ID)
        {
            return BLLFactory<PurchaseDetail>.Instance.GetPurchaseDetailReportByID(PurchaseHead_ID);
        }

        #endregion
    }
}
