using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：DeductFeeRecord（DeductFeeRecordInfo）操作接口
    /// </summary>
    public interface IDeductFeeRecord : IBaseDAL<DeductFeeRecordInfo>
    {
    }
}
