using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：ProvincesTruckDetail（ProvincesTruckDetailInfo）操作接口
    /// </summary>
    public interface IProvincesTruckDetail : IBaseDAL<ProvincesTruckDetailInfo>
    {
    }
}
