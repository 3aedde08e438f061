using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：CitySavingAccount（CitySavingAccountInfo）操作接口
    /// </summary>
    public interface ICitySavingAccount : IBaseDAL<CitySavingAccountInfo>
    {
    }
}
