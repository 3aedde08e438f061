using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：OfficeDetail（OfficeDetailInfo）操作接口
    /// </summary>
    public interface IOfficeDetail : IBaseDAL<OfficeDetailInfo>
    {
    }
}
