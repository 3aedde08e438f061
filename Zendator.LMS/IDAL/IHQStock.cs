using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：HQStock（HQStockInfo）操作接口
    /// </summary>
    public interface IHQStock : IBaseDAL<HQStockInfo>
    {
    }
}
