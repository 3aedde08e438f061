/*
 * Reads and saves SWSStationRatioInfo data through ISWSStationRatio. GetSWSStationRatio returns a
 * DataTable for a cost type and station, and SetSWSStationRatio writes a list.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Data;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 公布始发站运费系数表 业务逻辑类SWSStationRatio
    /// SWSStationRatio
    /// </summary>
    public class SWSStationRatio:BaseBLL<SWSStationRatioInfo>
    {
        public SWSStationRatio()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        public DataTable GetSWSStationRatio(string SWCostType, string StationID)
        {
            ISWSStationRatio idal = baseDal as ISWSStationRatio;
            return idal.GetSWSStationRatio(SWCostType, StationID);
        }
        /// <summary>
        /// The whole list is passed together with SWCostType and endstation, and the data layer's
        /// bool is returned unchanged.
        /// </summary>
        public bool SetSWSStationRatio(string SWCostType, string endstation, List<SWSStationRatioInfo> list)
        {
            ISWSStationRatio idal = baseDal as ISWSStationRatio;
            return idal.SetSWSStationRatio(SWCostType, endstation, list);
        }
    }
}
