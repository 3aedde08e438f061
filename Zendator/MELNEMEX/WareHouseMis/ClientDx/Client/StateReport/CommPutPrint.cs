/*
 * Prints one of two payout slips when the form loads, chosen by type. Type "2" queries loading-fee
 * download details, joined to their download bill and fee record. Any other value prints the
 * freight bills whose ID is in putPkId. In both cases, putPkId is split into numbered parameters
 * by IdParameters.
 */
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace MELNEMEX.WareHouseMis.ClientDx.Client.StateReport
{
    /// <summary>
    /// 发放单打印：type "1" 代收货款发放（putPkId 为运单主键，逗号分隔），"2" 装卸费发放（putPkId 为下载单号）
    /// </summary>
    public class CommPutPrint : StateReportForm
    {
        public string putPkId = "";
        public string type = "";

        protected override void LoadReport()
        {
            List<object> values = new List<object>();
            string ids = IdParameters(putPkId, values);
            // Only the exact string "2" picks the loading-fee slip. Empty or other values fall
            // through to freight bills.
            if (type == "2")
            {
                DataTable dt = CallerFactory<IWorkerDownDetailService>.Instance.SqlTableByValues(
                    "select b.Account,b.AccountName,c.DownBillCode,c.Banktype,b.FactMoney,a.TruckNum,a.FeeType from TFin_WorkerDownDetail b "
                    + "left join TFin_WorkerFeeDown c on c.Id=b.DownBillCode left join TFin_WorkerFeeRecord a on b.WorkerFeeRID=a.ID "
                    + "where c.DownBillCode=" + ids, values.ToArray());
                ShowReport("装卸费发放单", "WorkerFeePutPrint.rpt", dt);
            }
            else
            {
                ShowReport("代收货款发放单", "CommPutPrint.rpt",
                    CallerFactory<IFreightBillService>.Instance.FindToDataTableByValues("ID in (" + ids + ")", values.ToArray()));
            }
        }
    }
}
