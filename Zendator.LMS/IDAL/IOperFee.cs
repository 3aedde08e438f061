using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：OperFee（OperFeeInfo）操作接口
    /// </summary>
    public interface IOperFee : IBaseDAL<OperFeeInfo>
    {
    }
}
