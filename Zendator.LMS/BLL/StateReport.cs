/*
 * Business-layer entry for the network receiving report (网收报表). It returns a DataTable of report
 * data filtered by owning point, date type, receiving station and date range.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System.Data;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类StateReport
    /// </summary>
    public class StateReport : BaseBLL<StateReportInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public StateReport()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法
        /// <summary>
        /// 获取网收报表数据
        /// </summary>
        /// <param name="belong">归属网点</param>
        /// <param name="stype">查询时间类型</param>
        /// <param name="station">收货网点</param>
        /// <param name="sdate">开始时间</param>
        /// <param name="edate">结束时间</param>
        /// <param name="type">0：过滤自产自销数据， 1：不过滤自产自销数据</param>
        /// <returns></returns>
        public DataTable GetNetGoodState(string belong, string stype, string station, string sdate, string edate, int type)
        {
            IStateReport idal = this.baseDal as IStateReport;
            // The dates are passed as strings and type as an int, none checked here, so their
            // format and range are left to the data layer.
            return idal.GetNetGoodState(belong, stype, station, sdate, edate, type);
        }
        #endregion

    }
}
