using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：CityCredit（CityCreditInfo）操作接口
    /// </summary>
    public interface ICityCredit : IBaseDAL<CityCreditInfo>
    {
    }
}
