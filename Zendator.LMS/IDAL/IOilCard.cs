using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：OilCard（OilCardInfo）操作接口
    /// </summary>
    public interface IOilCard : IBaseDAL<OilCardInfo>
    {
    }
}
