using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：SavingsChg（SavingsChgInfo）操作接口
    /// </summary>
    public interface ISavingsChg : IBaseDAL<SavingsChgInfo>
    {
    }
}
