using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：LoadFeePayBill（LoadFeePayBillInfo）操作接口
    /// </summary>
    public interface ILoadFeePayBill : IBaseDAL<LoadFeePayBillInfo>
    {
    }
}
