/*
 * Business-layer class for goods categories that adds a tree query on top of the inherited BaseBLL
 * members.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System.Collections.Generic;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类GoodsClass
    /// </summary>
    public class GoodsClass : BaseBLL<GoodsClassInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public GoodsClass()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法

        public List<GoodsClassNodeInfo> GetTree()
        {
            // Goes straight to the SQL data class's static Instance rather than through baseDal,
            // so the result does not depend on what the Init setup bound.
            return Zendator.LMS.DALSQL.GoodsClass.Instance.GetTree();
        }

        #endregion

    }
}
