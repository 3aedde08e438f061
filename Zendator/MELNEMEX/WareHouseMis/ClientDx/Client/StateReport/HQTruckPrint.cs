/*
 * Prints the load list of one headquarters truck trip when the form loads, reading V_HQTruckPrint
 * rows for TruckNum in bill-code order. A null TruckNum is sent as an empty string.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace MELNEMEX.WareHouseMis.ClientDx.Client.StateReport
{
    /// <summary>
    /// 总部车次装车清单打印：按车次号列出车上运单（V_HQTruckPrint）
    /// </summary>
    public class HQTruckPrint : StateReportForm
    {
        public string TruckNum = "";

        protected override void LoadReport()
        {
            ShowReport("总部车次装车清单打印", "HQTruckPrint.rpt",
                CallerFactory<IArrangeService>.Instance.SqlTableByValues("select * from V_HQTruckPrint where TruckNum=@p0 order by billcode asc", TruckNum ?? ""));
        }
    }
}
