using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：ThirdFeeBack（ThirdFeeBackInfo）操作接口
    /// </summary>
    public interface IThirdFeeBack : IBaseDAL<ThirdFeeBackInfo>
    {
    }
}
