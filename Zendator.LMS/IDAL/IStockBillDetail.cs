using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：StockBillDetail（StockBillDetailInfo）操作接口
    /// </summary>
    public interface IStockBillDetail : IBaseDAL<StockBillDetailInfo>
    {
    }
}
