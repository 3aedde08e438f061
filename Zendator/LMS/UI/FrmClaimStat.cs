/*
 * Fills one grid with either claim counts per region manager or responsibility sums per payment
 * type, and feeds month-by-month responsibility sums to a chart dialog. Every query goes through
 * the claims service's SqlTableByValues, with @p0 and @p1 bound from the two date boxes. The
 * region counts bind them as dates, and the money sums bind them as "yyyy-MM" month strings. The
 * column field names set by the search decide what a later double-click opens, so a search must
 * run before drilling down. The drill-down rereads the date boxes at the moment of the click.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 理赔统计：理赔明细（FrmClaimsStatisticalDetail）、考核报表明细（FrmClaimStatDetail）和图形统计（FrmClaimGraphStat）的上级报表。
    /// 责任方统计：期间内（付款确认日期 AuditDate 所在月份）理赔结束（State 2）的理赔，按赔付类型（行）和责任方（列）汇总责任金额，
    /// 双击金额打开该赔付类型、责任方的理赔明细；
    /// 区域负责人考核：按区域负责人（RegionFZR）统计受理早于期间、仍未结案（上期未结案）、期间内受理（本期受理）和其中仍未结案（本期未结案）的理赔单数，
    /// 双击数量打开考核报表明细；
    /// 图形统计：期间内逐月的责任方（网点/分拣中心/装卸班组/运输车辆/其他）和赔付类型（货损/货丢/其他）责任金额，按责任方或理赔类型画线图。
    /// </summary>
    public partial class FrmClaimStat : BaseDock
    {
        // 未结案：调查中，或调查结束但未定赔付金额（与考核报表明细的条件相同）
        private const string Open = "((isnull(DCOverTime,'1900-01-01')<>'1900-01-01' and State='0' and (isnull(ClaimCost,0)+isnull(ReverseMoney,0))=0) or (isnull(DCOverTime,'1900-01-01')='1900-01-01' and State='0'))";

        /// <summary>
        /// Sets the default period from the first day of the current month through today, and hooks
        /// the grid double-click that opens the detail forms.
        /// </summary>
        public FrmClaimStat()
        {
            InitializeComponent();
            txtDate1.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txtDate2.DateTime = DateTime.Today;
            // Selects the first stat type entry. btnSearch_Click compares the box text, so every
            // entry other than 区域负责人考核 runs the responsibility query.
            txtStatType.SelectedIndex = 0;
            winGridView1.ShowLineNumber = true;
            winGridView1.ShowAddMenu = winGridView1.ShowEditMenu = winGridView1.ShowDeleteMenu = false;
            winGridView1.OnGridViewMouseDoubleClick += winGridView1_OnGridViewMouseDoubleClick;
        }

        /// <summary>
        /// Zero-padded "yyyy-MM" text sorts in the same order as the dates, e.g. "-09" before
        /// "-10". That lets the SQL compare it as a string against the first seven characters of
        /// convert(varchar(7),AuditDate,121). Both ends are inclusive, so any day within a month
        /// selects the whole month.
        /// </summary>
        private string Month1 { get { return txtDate1.DateTime.ToString("yyyy-MM"); } }
        private string Month2 { get { return txtDate2.DateTime.ToString("yyyy-MM"); } }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataTable dt;
            if (txtStatType.Text == "区域负责人考核")
            {
                winGridView1.DisplayColumns = "RegionFZR,CURMONTH,LASTCOUNT,LASTWCL";
                winGridView1.AddColumnAlias("RegionFZR", "区域负责人");
                winGridView1.AddColumnAlias("CURMONTH", "上期未结案");
                winGridView1.AddColumnAlias("LASTCOUNT", "本期受理");
                winGridView1.AddColumnAlias("LASTWCL", "本期未结案");
                // The end bound is the end date plus one day with a strict less-than, so claims
                // accepted at any time on the last day still count; an end date of the 15th
                // becomes "< 16th 00:00". CURMONTH tests Open against the claim's current state,
                // not its state at the period end. Rows with an empty RegionFZR are left out.
                dt = CallerFactory<IClaimsService>.Instance.SqlTableByValues(
                    "select RegionFZR,sum(case when OverruledTime<@p0 and " + Open + " then 1 else 0 end) CURMONTH,"
                    + "sum(case when OverruledTime>=@p0 and OverruledTime<@p1 then 1 else 0 end) LASTCOUNT,"
                    + "sum(case when OverruledTime>=@p0 and OverruledTime<@p1 and " + Open + " then 1 else 0 end) LASTWCL"
                    + " from TC_Claims where isnull(RegionFZR,'')<>'' group by RegionFZR order by RegionFZR",
                    txtDate1.DateTime.Date, txtDate2.DateTime.Date.AddDays(1));
            }
            else
            {
                winGridView1.DisplayColumns = "ClaimType,WD,FJZX,ZXBZ,YSCL,HJ";
                winGridView1.AddColumnAlias("ClaimType", "赔付类型");
                winGridView1.AddColumnAlias("WD", "网点");
                winGridView1.AddColumnAlias("FJZX", "分拣中心");
                winGridView1.AddColumnAlias("ZXBZ", "装卸班组");
                winGridView1.AddColumnAlias("YSCL", "运输车辆");
                winGridView1.AddColumnAlias("HJ", "合计");
                // Only claims in State '2' count. HJ sums every detail row's DutyCost, including
                // duty types outside the four named columns. So 100 for 网点 plus 30 of another type
                // gives WD 100 and HJ 130.
                dt = CallerFactory<IClaimsService>.Instance.SqlTableByValues(
                    "select a.ClaimType,sum(case when b.DutyType='网点' then isnull(b.DutyCost,0) else 0 end) WD,"
                    + "sum(case when b.DutyType='分拣中心' then isnull(b.DutyCost,0) else 0 end) FJZX,"
                    + "sum(case when b.DutyType='装卸班组' then isnull(b.DutyCost,0) else 0 end) ZXBZ,"
                    + "sum(case when b.DutyType='运输车辆' then isnull(b.DutyCost,0) else 0 end) YSCL,sum(isnull(b.DutyCost,0)) HJ"
                    + " from TC_Claims a inner join TC_ClaimsDetail b on a.ID=b.CliamsId"
                    + " where a.State='2' and convert(varchar(7),a.AuditDate,121)>=@p0 and convert(varchar(7),a.AuditDate,121)<=@p1"
                    + " group by a.ClaimType order by a.ClaimType", Month1, Month2);
            }
            // The new table replaces the old one even when it is empty, so a search with no rows
            // clears the grid before the tip appears.
            winGridView1.DataSource = dt;
            winGridView1.PrintTitle = "理赔统计-" + txtStatType.Text;
            if (dt.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Both checks are needed. A negative handle means no data row is focused, and the hit
            // test rejects header or blank-area clicks that still leave a row focused.
            int handle = winGridView1.gridView1.FocusedRowHandle;
            if (handle < 0) return;
            Point p = winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo hit = winGridView1.gridView1.CalcHitInfo(p);
            if (!hit.InRowCell) return;
            DataRow row = winGridView1.gridView1.GetDataRow(handle);
            string field = winGridView1.gridView1.FocusedColumn.FieldName.ToUpper();
            if (field == "CURMONTH" || field == "LASTCOUNT" || field == "LASTWCL")
            {
                // Passes the region, both dates as yyyy-MM-dd, and the upper-cased field name,
                // which tells the detail form which of the three counts to list.
                new FrmClaimStatDetail(row["RegionFZR"].ToString(), txtDate1.DateTime.ToString("yyyy-MM-dd"), txtDate2.DateTime.ToString("yyyy-MM-dd"), field, "").ShowDialog();
            }
            else if (field == "WD" || field == "FJZX" || field == "ZXBZ" || field == "YSCL" || field == "HJ")
            {
                FrmClaimsStatisticalDetail frm = new FrmClaimsStatisticalDetail();
                frm.ClaimType = row["ClaimType"].ToString();
                // The caption comes from AddColumnAlias in btnSearch_Click, so it has to match the
                // stored DutyType text. A click on HJ passes "合计".
                frm.DutyType = winGridView1.gridView1.FocusedColumn.Caption;
                // The months are read from the date boxes at the click, so changing the dates
                // after a search makes the detail cover a different period from the grid.
                frm.Month = Month1;
                frm.Month2 = Month2;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 逐月的责任金额：YF（月份）, 按责任方 WD/FJZX/ZXBZ/YSCL/QT, 按赔付类型 HS/HD/LPLXQT（图形统计按此列序取数）
        /// </summary>
        private void ShowGraph(string type)
        {
            // QT and LPLXQT collect every duty type and claim type not named elsewhere, so within
            // a month both WD+FJZX+ZXBZ+YSCL+QT and HS+HD+LPLXQT equal that month's total
            // DutyCost. Months with no ended claims produce no row, so the chart's months can have
            // gaps.
            DataTable dt = CallerFactory<IClaimsService>.Instance.SqlTableByValues(
                "select convert(varchar(7),a.AuditDate,121) YF,"
                + "sum(case when b.DutyType='网点' then isnull(b.DutyCost,0) else 0 end) WD,"
                + "sum(case when b.DutyType='分拣中心' then isnull(b.DutyCost,0) else 0 end) FJZX,"
                + "sum(case when b.DutyType='装卸班组' then isnull(b.DutyCost,0) else 0 end) ZXBZ,"
                + "sum(case when b.DutyType='运输车辆' then isnull(b.DutyCost,0) else 0 end) YSCL,"
                + "sum(case when b.DutyType not in ('网点','分拣中心','装卸班组','运输车辆') then isnull(b.DutyCost,0) else 0 end) QT,"
                + "sum(case when a.ClaimType='货损' then isnull(b.DutyCost,0) else 0 end) HS,"
                + "sum(case when a.ClaimType='货丢' then isnull(b.DutyCost,0) else 0 end) HD,"
                + "sum(case when a.ClaimType not in ('货损','货丢') then isnull(b.DutyCost,0) else 0 end) LPLXQT"
                + " from TC_Claims a inner join TC_ClaimsDetail b on a.ID=b.CliamsId"
                + " where a.State='2' and convert(varchar(7),a.AuditDate,121)>=@p0 and convert(varchar(7),a.AuditDate,121)<=@p1"
                + " group by convert(varchar(7),a.AuditDate,121) order by convert(varchar(7),a.AuditDate,121)", Month1, Month2);
            if (dt.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            // The type string goes to the graph form unchanged; the two buttons below pass the
            // only two values used here.
            FrmClaimGraphStat frm = new FrmClaimGraphStat(type);
            frm.dtdata = dt;
            frm.ShowDialog();
        }

        private void btnGraphDuty_Click(object sender, EventArgs e)
        {
            ShowGraph("按责任方");
        }

        private void btnGraphType_Click(object sender, EventArgs e)
        {
            ShowGraph("按理赔类型");
        }
    }
}
