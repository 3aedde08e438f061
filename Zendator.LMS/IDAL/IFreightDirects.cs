using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：FreightDirects（FreightDirectsInfo）操作接口
    /// </summary>
    public interface IFreightDirects : IBaseDAL<FreightDirectsInfo>
    {
    }
}
