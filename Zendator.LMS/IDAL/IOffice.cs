using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：Office（OfficeInfo）操作接口
    /// </summary>
    public interface IOffice : IBaseDAL<OfficeInfo>
    {
    }
}
