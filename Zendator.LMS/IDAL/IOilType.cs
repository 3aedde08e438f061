using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：OilType（OilTypeInfo）操作接口
    /// </summary>
    public interface IOilType : IBaseDAL<OilTypeInfo>
    {
    }
}
