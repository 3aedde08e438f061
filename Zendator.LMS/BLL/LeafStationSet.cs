/*
 * Business-layer entry for leaf station settings. Its one method saves a list of
 * LeafStationSetInfo rows through ILeafStationSet and returns the success flag.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System.Collections.Generic;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类LeafStationSet
    /// </summary>
    public class LeafStationSet : BaseBLL<LeafStationSetInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public LeafStationSet()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法
        /// <summary>
        /// 设置叶子站点
        /// </summary>
        public bool SetLeafStationSet(List<LeafStationSetInfo> list)
        {
            ILeafStationSet idal = this.baseDal as ILeafStationSet;
            // The list goes through without an empty or null check, so what such a list does is
            // decided by the data layer.
            return idal.SetLeafStationSet(list);
        }
        #endregion

    }
}
