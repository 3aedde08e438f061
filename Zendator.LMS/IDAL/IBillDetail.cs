using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：BillDetail（BillDetailInfo）操作接口
    /// </summary>
    public interface IBillDetail : IBaseDAL<BillDetailInfo>
    {
    }
}
