using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：SysSeq（SysSeqInfo）操作接口
    /// </summary>
    public interface ISysSeq : IBaseDAL<SysSeqInfo>
    {
    }
}
