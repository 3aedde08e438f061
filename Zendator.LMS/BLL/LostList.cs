/*
 * Business-layer entry for lost-goods handling (遗失处理). It forwards an id, a LostListInfo record,
 * an event record and a type string to ILostList.BillLost and returns the Int32 result.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类LostList
    /// </summary>
    public class LostList : BaseBLL<LostListInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public LostList()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法
        /// <summary>
        /// 遗失处理
        /// </summary>
        public Int32 BillLost(string Id, LostListInfo info, FreightEventInfo evenInfo, string type)
        {
            ILostList idal = this.baseDal as ILostList;
            // Nothing is validated here, so a null info or evenInfo reaches the data layer as is.
            return idal.BillLost(Id, info, evenInfo, type);
        }
        #endregion

    }
}
