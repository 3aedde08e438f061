using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：BfFundPool（BfFundPoolInfo）操作接口
    /// </summary>
    public interface IBfFundPool : IBaseDAL<BfFundPoolInfo>
    {
    }
}
