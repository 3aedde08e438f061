/*
 * Builds a monthly report of business volume and revenue for express service companies. It shows
 * the report in a Crystal Reports viewer from a month picked in a DevExpress date editor. Clicking
 * the search button runs the same grouped SQL query twice over a fixed list of sending stations,
 * once for the chosen month and once for the month before. Each result is split into a TC row and
 * a YD row. Volume, revenue and fee figures are derived from those rows and passed to the report
 * as named discrete parameters, and the .rpt file is attached to the viewer last.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    //快递服务企业业务量及收入表
    public partial class FrmYWLSRB : BaseDock
    {
        public string TruckNum = "";

        public FrmYWLSRB()
        {
            InitializeComponent();
            // Defaults the month to the one before today, so a form opened in March shows
            // February. The text is kept in yyyy-MM form because the query compares it with
            // CONVERT(varchar(7), SignDate, 121), which is the first seven characters of
            // yyyy-mm-dd.
            txtDate1.Text = DateTime.Now.AddMonths(-1).ToString("yyyy-MM");
        }


        private void Form1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the report file, queries the selected month, and fills the current-month
        /// parameters. If that month has rows, it also queries the previous month for the _SQ
        /// parameters. It then hands all parameters and the report to the viewer. When the selected
        /// month returns no rows, it only warns, and the viewer keeps whatever it showed before.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string reportPath = Application.StartupPath;
            // The report definition is read from a fixed relative folder under the application's
            // startup directory.
            reportPath = reportPath + "\\Client\\内部查询\\rptYWLSRB.rpt";

            ReportDocument m_reportDoc = new ReportDocument();
            m_reportDoc.Load(reportPath);

            // The IDs are already quoted and comma-joined, so the string drops straight into the
            // SQL IN (...) list.
            string StationIDs = "'371077','371033','371497','371465'";

            // Sums Carriage, FreightNum and Commision per SType for signed details with
            // ReciveState Y or T. FTFreightNum counts only freight sent from the single station
            // named in the CASE. Quotes in the month text are doubled so the text stays inside its
            // SQL literal. ORDER BY SType fixes which group lands in row 0 and which in row 1.
            string sql = @"select c.stype,sum(Carriage) Carriage,sum(FreightNum) FreightNum,sum(Commision) Commision, 
sum(case when SendStation='371465' then FreightNum else 0 end) FTFreightNum 
from TF_StationTruckDetail a left join TF_StationTruck b on a.mpkid = b.id
left join TM_CityList c on a.EAddress = c.StationID
where CONVERT(varchar(7),SignDate,121) = '"+this.txtDate1.Text.Replace("'", "''")+@"' and SendStation in("+ StationIDs + @") and ReciveState in ('Y','T') group by c.SType order by c.SType";
            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
            // Returning here, before ReportSource is set, means an empty month never swaps in a
            // report with no parameters.
            if (dt.Rows.Count > 0)
            {
                DataRow newRow = dt.Rows[0];
                // The first row is read as the TC category and the second as YD, following the
                // SType order. A single row goes to its own SType (1 is YD), and the missing one
                // is read as an empty row, so its figures count as 0.
                DataRow newRow2 = dt.Rows.Count > 1 ? dt.Rows[1] : dt.NewRow();
                if (dt.Rows.Count == 1 && newRow["stype"].ToString() == "1") { newRow2 = newRow; newRow = dt.NewRow(); }

                // This is the single collection that receives every parameter built below. It is
                // given to the viewer at the end.
                ParameterFields embeddedParams = new ParameterFields();
                ParameterField myparam = new ParameterField();

                myparam.ParameterFieldName = "ReportMonth";
                ParameterDiscreteValue mydiscretevalue = new ParameterDiscreteValue();
                // The report receives the month exactly as typed, in yyyy-MM.
                mydiscretevalue.Value = this.txtDate1.Text;
                myparam.CurrentValues.Add(mydiscretevalue);
                embeddedParams.Add(myparam);

                ParameterFields embeddedParams2 = new ParameterFields();
                ParameterField myparam2 = new ParameterField();
                myparam2.ParameterFieldName = "SUM_YWL";
                ParameterDiscreteValue mydiscretevalue2 = new ParameterDiscreteValue();
                // The total volume adds the TC and YD rows. A cell from an empty placeholder row
                // is DBNull, whose ToString is an empty string, and 0 is passed as the fallback
                // value. For example, TC 120 and YD 30 give "150".
                mydiscretevalue2.Value = (newRow["FreightNum"].ToString().ToInt32(0) + newRow2["FreightNum"].ToString().ToInt32(0)).ToString();
                myparam2.CurrentValues.Add(mydiscretevalue2);
                embeddedParams.Add(myparam2);

                ParameterFields embeddedParams3 = new ParameterFields();
                ParameterField myparam3 = new ParameterField();
                myparam3.ParameterFieldName = "TC_YWL";
                ParameterDiscreteValue mydiscretevalue3 = new ParameterDiscreteValue();
                mydiscretevalue3.Value = newRow["FreightNum"].ToString().ToInt32(0).ToString();
                myparam3.CurrentValues.Add(mydiscretevalue3);
                embeddedParams.Add(myparam3);

                ParameterFields embeddedParams4 = new ParameterFields();
                ParameterField myparam4 = new ParameterField();
                myparam4.ParameterFieldName = "YD_YWL";
                ParameterDiscreteValue mydiscretevalue4 = new ParameterDiscreteValue();
                mydiscretevalue4.Value = newRow2["FreightNum"].ToString().ToInt32(0).ToString();
                myparam4.CurrentValues.Add(mydiscretevalue4);
                embeddedParams.Add(myparam4);

                ParameterFields embeddedParams5 = new ParameterFields();
                ParameterField myparam5 = new ParameterField();
                myparam5.ParameterFieldName = "TC_SR";
                ParameterDiscreteValue mydiscretevalue5 = new ParameterDiscreteValue();
                // Revenue is read from the summed Carriage column as a decimal.
                mydiscretevalue5.Value = newRow["Carriage"].ToString().ToDecimal(0).ToString();
                myparam5.CurrentValues.Add(mydiscretevalue5);
                embeddedParams.Add(myparam5);

                ParameterFields embeddedParams6 = new ParameterFields();
                ParameterField myparam6 = new ParameterField();
                myparam6.ParameterFieldName = "YD_SR";
                ParameterDiscreteValue mydiscretevalue6 = new ParameterDiscreteValue();
                mydiscretevalue6.Value = newRow2["Carriage"].ToString().ToDecimal(0).ToString();
                myparam6.CurrentValues.Add(mydiscretevalue6);
                embeddedParams.Add(myparam6);

                ParameterFields embeddedParams7 = new ParameterFields();
                ParameterField myparam7 = new ParameterField();
                myparam7.ParameterFieldName = "SUM_SR";
                ParameterDiscreteValue mydiscretevalue7 = new ParameterDiscreteValue();
                mydiscretevalue7.Value = (newRow["Carriage"].ToString().ToDecimal(0) + newRow2["Carriage"].ToString().ToDecimal(0)).ToString();
                myparam7.CurrentValues.Add(mydiscretevalue7);
                embeddedParams.Add(myparam7);

                ParameterFields embeddedParams8 = new ParameterFields();
                ParameterField myparam8 = new ParameterField();
                myparam8.ParameterFieldName = "DS_FWF";
                ParameterDiscreteValue mydiscretevalue8 = new ParameterDiscreteValue();
                // The fee is the combined Commision of both rows times 0.003, formatted with "f0"
                // to a whole number. For example, 25000 + 16000 = 41000, and 41000 × 0.003 gives
                // "123".
                mydiscretevalue8.Value = ((newRow["Commision"].ToString().ToDecimal(0) + newRow2["Commision"].ToString().ToDecimal(0))*0.003M).ToString("f0");
                myparam8.CurrentValues.Add(mydiscretevalue8);
                embeddedParams.Add(myparam8);

                ParameterFields embeddedParams9 = new ParameterFields();
                ParameterField myparam9 = new ParameterField();
                myparam9.ParameterFieldName = "FT_YWL";
                ParameterDiscreteValue mydiscretevalue9 = new ParameterDiscreteValue();
                // Adds the single-station FTFreightNum figures from both rows, so freight from
                // that station counts whichever SType it falls under.
                mydiscretevalue9.Value = (newRow["FTFreightNum"].ToString().ToDecimal(0) + newRow2["FTFreightNum"].ToString().ToDecimal(0)).ToString();
                myparam9.CurrentValues.Add(mydiscretevalue9);
                embeddedParams.Add(myparam9);

                ParameterFields embeddedParams10 = new ParameterFields();
                ParameterField myparam10 = new ParameterField();
                myparam10.ParameterFieldName = "ZL";
                ParameterDiscreteValue mydiscretevalue10 = new ParameterDiscreteValue();
                // ZL receives the same TC + YD FreightNum sum as SUM_YWL.
                mydiscretevalue10.Value = (newRow["FreightNum"].ToString().ToInt32(0) + newRow2["FreightNum"].ToString().ToInt32(0)).ToString();
                myparam10.CurrentValues.Add(mydiscretevalue10);
                embeddedParams.Add(myparam10);

                // The previous month is found by parsing the chosen month, stepping back one month
                // and reformatting. For example, January gives December of the prior year. The
                // rest of the query matches the first one, so the two months are compared on equal
                // terms.
                sql = @"select c.stype,sum(Carriage) Carriage,sum(FreightNum) FreightNum,sum(Commision) Commision,
sum(case when SendStation='371465' then FreightNum else 0 end) FTFreightNum
from TF_StationTruckDetail a left join TF_StationTruck b on a.mpkid = b.id
left join TM_CityList c on a.EAddress = c.StationID
where CONVERT(varchar(7),SignDate,121) = '" + this.txtDate1.Text.ToDateTime().AddMonths(-1).ToString("yyyy-MM") + @"' and SendStation in(" + StationIDs + @") and ReciveState in ('Y','T') group by c.SType order by c.SType";
                dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                // When the previous month has no rows, none of the _SQ parameters are added. The
                // report still receives the current-month parameters.
                if (dt.Rows.Count > 0)
                {
                    newRow = dt.Rows[0];
                    // The comparison month is read in the same TC then YD order, with a single
                    // row placed by its SType as above.
                    newRow2 = dt.Rows.Count > 1 ? dt.Rows[1] : dt.NewRow();
                    if (dt.Rows.Count == 1 && newRow["stype"].ToString() == "1") { newRow2 = newRow; newRow = dt.NewRow(); }

                    ParameterFields embeddedParams11 = new ParameterFields();
                    ParameterField myparam11 = new ParameterField();
                    // Each _SQ parameter mirrors a current-month parameter above, filled from the
                    // previous month's TC/YD rows.
                    myparam11.ParameterFieldName = "TC_YWL_SQ";
                    ParameterDiscreteValue mydiscretevalue11 = new ParameterDiscreteValue();
                    mydiscretevalue11.Value = newRow["FreightNum"].ToString().ToInt32(0).ToString();
                    myparam11.CurrentValues.Add(mydiscretevalue11);
                    embeddedParams.Add(myparam11);

                    ParameterFields embeddedParams12 = new ParameterFields();
                    ParameterField myparam12 = new ParameterField();
                    myparam12.ParameterFieldName = "YD_YWL_SQ";
                    ParameterDiscreteValue mydiscretevalue12 = new ParameterDiscreteValue();
                    mydiscretevalue12.Value = newRow2["FreightNum"].ToString().ToInt32(0).ToString();
                    myparam12.CurrentValues.Add(mydiscretevalue12);
                    embeddedParams.Add(myparam12);

                    ParameterFields embeddedParams13 = new ParameterFields();
                    ParameterField myparam13 = new ParameterField();
                    myparam13.ParameterFieldName = "SUM_YWL_SQ";
                    ParameterDiscreteValue mydiscretevalue13 = new ParameterDiscreteValue();
                    mydiscretevalue13.Value = (newRow["FreightNum"].ToString().ToInt32(0) + newRow2["FreightNum"].ToString().ToInt32(0)).ToString();
                    myparam13.CurrentValues.Add(mydiscretevalue13);
                    embeddedParams.Add(myparam13);

                    ParameterFields embeddedParams14 = new ParameterFields();
                    ParameterField myparam14 = new ParameterField();
                    myparam14.ParameterFieldName = "TC_SR_SQ";
                    ParameterDiscreteValue mydiscretevalue14 = new ParameterDiscreteValue();
                    mydiscretevalue14.Value = newRow["Carriage"].ToString().ToDecimal(0).ToString();
                    myparam14.CurrentValues.Add(mydiscretevalue14);
                    embeddedParams.Add(myparam14);

                    ParameterFields embeddedParams15 = new ParameterFields();
                    ParameterField myparam15 = new ParameterField();
                    myparam15.ParameterFieldName = "YD_SR_SQ";
                    ParameterDiscreteValue mydiscretevalue15 = new ParameterDiscreteValue();
                    mydiscretevalue15.Value = newRow2["Carriage"].ToString().ToDecimal(0).ToString();
                    myparam15.CurrentValues.Add(mydiscretevalue15);
                    embeddedParams.Add(myparam15);

                    ParameterFields embeddedParams16 = new ParameterFields();
                    ParameterField myparam16 = new ParameterField();
                    myparam16.ParameterFieldName = "SUM_SR_SQ";
                    ParameterDiscreteValue mydiscretevalue16 = new ParameterDiscreteValue();
                    mydiscretevalue16.Value = (newRow["Carriage"].ToString().ToDecimal(0) + newRow2["Carriage"].ToString().ToDecimal(0)).ToString();
                    myparam16.CurrentValues.Add(mydiscretevalue16);
                    embeddedParams.Add(myparam16);

                    ParameterFields embeddedParams17 = new ParameterFields();
                    ParameterField myparam17 = new ParameterField();
                    myparam17.ParameterFieldName = "DS_FWF_SQ";
                    ParameterDiscreteValue mydiscretevalue17 = new ParameterDiscreteValue();
                    // The previous month's fee uses the same 0.003 rate and whole-number
                    // formatting as DS_FWF.
                    mydiscretevalue17.Value = ((newRow["Commision"].ToString().ToDecimal(0) + newRow2["Commision"].ToString().ToDecimal(0)) * 0.003M).ToString("f0");
                    myparam17.CurrentValues.Add(mydiscretevalue17);
                    embeddedParams.Add(myparam17);

                    ParameterFields embeddedParams18 = new ParameterFields();
                    ParameterField myparam18 = new ParameterField();
                    myparam18.ParameterFieldName = "FT_YWL_SQ";
                    ParameterDiscreteValue mydiscretevalue18 = new ParameterDiscreteValue();
                    mydiscretevalue18.Value = (newRow["FTFreightNum"].ToString().ToDecimal(0) + newRow2["FTFreightNum"].ToString().ToDecimal(0)).ToString();
                    myparam18.CurrentValues.Add(mydiscretevalue18);
                    embeddedParams.Add(myparam18);

                    ParameterFields embeddedParams19 = new ParameterFields();
                    ParameterField myparam19 = new ParameterField();
                    myparam19.ParameterFieldName = "ZL_SQ";
                    ParameterDiscreteValue mydiscretevalue19 = new ParameterDiscreteValue();
                    // Like ZL, ZL_SQ repeats the combined FreightNum total of SUM_YWL_SQ.
                    mydiscretevalue19.Value = (newRow["FreightNum"].ToString().ToInt32(0) + newRow2["FreightNum"].ToString().ToInt32(0)).ToString();
                    myparam19.CurrentValues.Add(mydiscretevalue19);
                    embeddedParams.Add(myparam19);
                }

                // The parameters are assigned only after both queries have finished. ReportSource
                // is set after this line.
                this.crystalReportViewer1.ParameterFieldInfo = embeddedParams;
            }
            else
            {
                // Warns that no data was found for the month.
                MessageDxUtil.ShowWarning("当月未查询到数据!");
                return;
            }

            // The report document is attached last, after its parameter values are already on the
            // viewer.
            this.crystalReportViewer1.ReportSource = m_reportDoc;
        }
    }
}
