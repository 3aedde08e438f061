using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：ThirdFeeBackNew_CZ（ThirdFeeBackNew_CZInfo）操作接口
    /// </summary>
    public interface IThirdFeeBackNew_CZ : IBaseDAL<ThirdFeeBackNew_CZInfo>
    {
    }
}
