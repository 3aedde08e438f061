using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：GoodsClass（GoodsClassInfo）操作接口
    /// </summary>
    public interface IGoodsClass : IBaseDAL<GoodsClassInfo>
    {
        /// <summary>
        /// 获取树形结构的分类列表
        /// </summary>
        List<GoodsClassNodeInfo> GetTree();
    }
}
