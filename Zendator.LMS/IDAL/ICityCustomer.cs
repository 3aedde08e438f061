using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：CityCustomer（CityCustomerInfo）操作接口
    /// </summary>
    public interface ICityCustomer : IBaseDAL<CityCustomerInfo>
    {
    }
}
