/*
 * Serves goods classes in process. BaseLocalService gets the BLL GoodsClass from BLLFactory, and
 * GetTree forwards to it to return the tree as a list of node records.
 */
namespace Zendator.LMS.WinformCaller
{
    using System.Collections.Generic;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using Zendator.LMS.Entity;
    using Zendator.LMS.Facade;
    using Zendator.LMS.BLL;
    using Zendator.LMS.DALSQL;
    using GoodsClass = Zendator.LMS.BLL.GoodsClass;
    #region  Service接口 自动产生程序
    /// <summary>
    /// GoodsClass调用类,该类是本地类。
    /// </summary>
    public class GoodsClassCaller : BaseLocalService<GoodsClassInfo>, IGoodsClassService
    {
        private GoodsClass bll = null;

        /// <summary>
        /// 构造函数。
        /// </summary>
        ///
        public GoodsClassCaller() : base(BLLFactory<GoodsClass>.Instance)
        {
            // The as cast gives null rather than an exception when baseBLL is not a GoodsClass.
            bll = baseBLL as GoodsClass;
        }

        public List<GoodsClassNodeInfo> GetTree()
        {
            // The list comes back as the business layer built it, with no copying or filtering
            // here.
            var list= bll.GetTree();

            return list;
        }
    }
    #endregion
}
