using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：TransferError（TransferErrorInfo）操作接口
    /// </summary>
    public interface ITransferError : IBaseDAL<TransferErrorInfo>
    {
    }
}
