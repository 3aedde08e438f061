using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：WX_Order（WX_OrderInfo）操作接口
    /// </summary>
    public interface IWX_Order : IBaseDAL<WX_OrderInfo>
    {
    }
}
