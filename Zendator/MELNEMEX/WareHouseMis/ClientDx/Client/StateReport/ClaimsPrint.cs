/*
 * Prints claim payout slips for the comma-separated claim ids in claimids when the form loads.
 * Each id becomes its own parameter in an in-list. The title names the second copy when copy is
 * "1" and the first copy for any other value, and then appends type.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace MELNEMEX.WareHouseMis.ClientDx.Client.StateReport
{
    /// <summary>
    /// 理赔赔付单打印：claimids 为理赔单号（逗号分隔），联次 "0" 第一联、"1" 第二联，type 附在标题后（如“(重打)”）
    /// </summary>
    public class ClaimsPrint : StateReportForm
    {
        private readonly string copy;
        public string claimids = "";
        public string type = "";

        public ClaimsPrint(string copy)
        {
            this.copy = copy;
        }

        protected override void LoadReport()
        {
            List<object> values = new List<object>();
            string ids = IdParameters(claimids, values);
            ShowReport("理赔赔付单" + (copy == "1" ? "（第二联）" : "（第一联）") + type, "ClaimsPrint.rpt",
                CallerFactory<IClaimsService>.Instance.FindToDataTableByValues("ClaimId in (" + ids + ")", values.ToArray()));
        }
    }
}
