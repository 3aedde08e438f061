using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：SHFPutOut（SHFPutOutInfo）操作接口
    /// </summary>
    public interface ISHFPutOut : IBaseDAL<SHFPutOutInfo>
    {
    }
}
