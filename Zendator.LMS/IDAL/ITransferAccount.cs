using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：TransferAccount（TransferAccountInfo）操作接口
    /// </summary>
    public interface ITransferAccount : IBaseDAL<TransferAccountInfo>
    {
    }
}
