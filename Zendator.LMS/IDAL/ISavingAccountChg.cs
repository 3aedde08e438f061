using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：SavingAccountChg（SavingAccountChgInfo）操作接口
    /// </summary>
    public interface ISavingAccountChg : IBaseDAL<SavingAccountChgInfo>
    {
    }
}
