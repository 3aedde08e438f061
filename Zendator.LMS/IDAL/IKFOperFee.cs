using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：KFOperFee（KFOperFeeInfo）操作接口
    /// </summary>
    public interface IKFOperFee : IBaseDAL<KFOperFeeInfo>
    {
    }
}
