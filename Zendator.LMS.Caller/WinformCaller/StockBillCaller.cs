/*
 * Exposes the StockBill business object to the client in the same process. Five stock-bill methods
 * are added on top of BaseLocalService, and each forwards its arguments unchanged and returns the
 * business layer's string or bool result.
 */
using System.Collections.Generic;
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class StockBillCaller : BaseLocalService<StockBillInfo>, IStockBillService
    {
        StockBill bll = null;
        
        public StockBillCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<StockBill>.Instance)
        {
            bll = baseBLL as StockBill;
        }
        
        /// <summary>
        /// AddStock and EditStock share one signature: the header info and its detail list go to
        /// the business layer together in a single call.
        /// </summary>
        public string AddStock(StockBillInfo info, List<StockBillDetailInfo> list, string type)
        {
            return bll.AddStock(info,list,type);
        }
        
        public string EditStock(StockBillInfo info, List<StockBillDetailInfo> list, string type)
        {
            return bll.EditStock(info,list,type);
        }
        
        public string AuditStock(string ID, string loginName, string type)
        {
            return bll.AuditStock(ID,loginName,type);
        }
        
        public bool DeleteStock(string ID)
        {
            return bll.DeleteStock(ID);
        }
        
        /// <summary>
        /// The dict contents are passed through as given; this method reads none of its keys.
        /// </summary>
        public string CZStock(Dictionary<string, string> dict, string type)
        {
            return bll.CZStock(dict,type);
        }
    }
}
