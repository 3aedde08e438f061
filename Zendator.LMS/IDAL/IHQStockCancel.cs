using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：HQStockCancel（HQStockCancelInfo）操作接口
    /// </summary>
    public interface IHQStockCancel : IBaseDAL<HQStockCancelInfo>
    {
    }
}
