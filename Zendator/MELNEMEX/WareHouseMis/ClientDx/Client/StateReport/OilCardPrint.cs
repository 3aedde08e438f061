/*
 * Prints fuel-card refill records when the form loads. The comma-separated ids in oilcardID become
 * numbered parameters, and the matching rows are fetched through the fuel-card detail service.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace MELNEMEX.WareHouseMis.ClientDx.Client.StateReport
{
    /// <summary>
    /// 油卡加油清单打印：oilcardID 为加油记录（TT_OilCardDetail）编号
    /// </summary>
    public class OilCardPrint : StateReportForm
    {
        public string oilcardID = "";

        protected override void LoadReport()
        {
            List<object> values = new List<object>();
            string ids = IdParameters(oilcardID, values);
            ShowReport("油卡加油清单", "OilCardPrint.rpt",
                CallerFactory<IOilCardDetailService>.Instance.FindToDataTableByValues("ID in (" + ids + ")", values.ToArray()));
        }
    }
}
