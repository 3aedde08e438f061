using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：TransAcountDetail（TransAcountDetailInfo）操作接口
    /// </summary>
    public interface ITransAcountDetail : IBaseDAL<TransAcountDetailInfo>
    {
    }
}
