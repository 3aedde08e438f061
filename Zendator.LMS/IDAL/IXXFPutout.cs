using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：XXFPutout（XXFPutoutInfo）操作接口
    /// </summary>
    public interface IXXFPutout : IBaseDAL<XXFPutoutInfo>
    {
    }
}
