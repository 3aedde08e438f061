using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：HQRemarklModel（HQRemarklModelInfo）操作接口
    /// </summary>
    public interface IHQRemarklModel : IBaseDAL<HQRemarklModelInfo>
    {
    }
}
