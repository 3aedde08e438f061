/*
 * Prints station settlement statements when the form loads. The comma-separated ids in jsdID
 * become parameters for an in-list over TFin_JSDStationReport, and the station name is joined from
 * TM_CityList by StationID. Station, SDate and EDate appear only in the title and never filter the
 * query.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace MELNEMEX.WareHouseMis.ClientDx.Client.StateReport
{
    /// <summary>
    /// 网点结算单打印：jsdID 为结算单（TFin_JSDStationReport）编号，Station、SDate、EDate 显示在标题中
    /// </summary>
    public class JSDStation : StateReportForm
    {
        public string jsdID = "";
        public string Station = "";
        public string SDate = "";
        public string EDate = "";

        protected override void LoadReport()
        {
            List<object> values = new List<object>();
            string ids = IdParameters(jsdID, values);
            ShowReport("网点结算单 " + Station + " " + SDate + " ~ " + EDate, "JSDStation.rpt",
                CallerFactory<ICommonFunctionService>.Instance.SqlTableByValues("select a.*,b.StationName from TFin_JSDStationReport a left join TM_CityList b on a.StationID=b.StationID where a.ID in (" + ids + ")", values.ToArray()));
        }
    }
}
