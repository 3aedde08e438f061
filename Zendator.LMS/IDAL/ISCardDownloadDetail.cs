using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：SCardDownloadDetail（SCardDownloadDetailInfo）操作接口
    /// </summary>
    public interface ISCardDownloadDetail : IBaseDAL<SCardDownloadDetailInfo>
    {
    }
}
