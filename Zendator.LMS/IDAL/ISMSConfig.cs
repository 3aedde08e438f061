using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：SMSConfig（SMSConfigInfo）操作接口
    /// </summary>
    public interface ISMSConfig : IBaseDAL<SMSConfigInfo>
    {
    }
}
