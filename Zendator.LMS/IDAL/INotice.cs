using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：Notice（NoticeInfo）操作接口
    /// </summary>
    public interface INotice : IBaseDAL<NoticeInfo>
    {
    }
}
