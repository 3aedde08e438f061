using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：ProvincesTruck（ProvincesTruckInfo）操作接口
    /// </summary>
    public interface IProvincesTruck : IBaseDAL<ProvincesTruckInfo>
    {
    }
}
