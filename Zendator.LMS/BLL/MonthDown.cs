/*
 * Business-layer entry for the 应缴 workflow, with three steps as the doc comments describe. A
 * station raises a due record with its violation details, HQ reviews it, and HQ marks records as
 * spot-checked or reviewed. Each step casts baseDal to IMonthDown, forwards its arguments and
 * carries a FreightEventInfo event record.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System.Collections.Generic;
    using System.Data;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类MonthDown
    /// </summary>
    public class MonthDown : BaseBLL<MonthDownInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public MonthDown()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法
        /// <summary>
        /// 站点发起应缴管理
        /// </summary>
        /// <param name="info">应缴记录</param>
        /// <param name="list">违章明细集合</param>
        /// <param name="eventinfo">事件记录</param>
        public string DownYJ(MonthDownInfo info, List<MonthDownDetailInfo> list, FreightEventInfo eventinfo)
        {
            IMonthDown idal = this.baseDal as IMonthDown;
            // The string result is returned as the data layer produces it, with no check on info,
            // list or eventinfo here.
            return idal.DownYJ(info, list, eventinfo);
        }
        /// <summary>
        /// 总部应缴审核
        /// </summary>
        /// <param name="dict">值集合</param>
        /// <param name="eventinfo">应缴审核的事件记录</param>
        /// <param name="eventinfo">应缴审核驳回时产生的事件记录</param>
        public bool HQYJ(Dictionary<string, string> dict, FreightEventInfo eventinfo, FreightEventInfo eventinfo2)
        {
            IMonthDown idal = this.baseDal as IMonthDown;
            // Both event records are always forwarded, whichever outcome dict describes.
            return idal.HQYJ(dict, eventinfo, eventinfo2);
        }
        /// <summary>
        /// 总部应缴设置已抽查/已审核
        /// </summary>
        /// <param name="dict">值集合</param>
        /// <param name="eventinfo">事件记录</param>
        public bool PutYJ(DataTable dt, FreightEventInfo eventinfo)
        {
            IMonthDown idal = this.baseDal as IMonthDown;
            // The rows arrive as a DataTable and are handed over unchanged.
            return idal.PutYJ(dt, eventinfo);
        }
        #endregion

    }
}
