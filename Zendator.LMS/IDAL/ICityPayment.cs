using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：CityPayment（CityPaymentInfo）操作接口
    /// </summary>
    public interface ICityPayment : IBaseDAL<CityPaymentInfo>
    {
    }
}
