using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：ThirdFeeBack_CZ（ThirdFeeBack_CZInfo）操作接口
    /// </summary>
    public interface IThirdFeeBack_CZ : IBaseDAL<ThirdFeeBack_CZInfo>
    {
    }
}
