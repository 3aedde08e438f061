using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：ThirdModifyHK（ThirdModifyHKInfo）操作接口
    /// </summary>
    public interface IThirdModifyHK : IBaseDAL<ThirdModifyHKInfo>
    {
    }
}
