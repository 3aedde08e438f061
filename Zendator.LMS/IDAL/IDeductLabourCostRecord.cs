using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：DeductLabourCostRecord（DeductLabourCostRecordInfo）操作接口
    /// </summary>
    public interface IDeductLabourCostRecord : IBaseDAL<DeductLabourCostRecordInfo>
    {
    }
}
