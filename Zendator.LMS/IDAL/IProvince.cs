using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：Province（ProvinceInfo）操作接口
    /// </summary>
    public interface IProvince : IBaseDAL<ProvinceInfo>
    {
    }
}
