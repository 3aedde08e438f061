/*
 * Backs IStockBillDetailService with the StockBillDetail business object through BaseLocalService,
 * running in the client's process and adding nothing of its own.
 */
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class StockBillDetailCaller : BaseLocalService<StockBillDetailInfo>, IStockBillDetailService
    {
        StockBillDetail bll = null;
        
        public StockBillDetailCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<StockBillDetail>.Instance)
        {
            bll = baseBLL as StockBillDetail;
        }
    }
}
