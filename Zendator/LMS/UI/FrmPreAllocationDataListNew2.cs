/*
 * Shows pre-allocation totals for a booking-date range, filling read-only fee boxes from SQL
 * aggregates run through the injected data services. The constructor reads the database server's
 * date and defaults both date pickers to the day before it. Clicking search clears any stored
 * advanced condition and calls BindData. BindData runs a summary query over
 * TFin_PreAllocationData, then one to three XXFZB queries depending on where the range falls
 * against a fixed cutoff date, then a grouped query for the FB and FGS shares. Some boxes are
 * derived from others already filled, so the order of steps in BindData matters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Facade;
using DevExpress.Utils;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Web;

namespace Zendator.LMS.UI
{
    public partial class FrmPreAllocationDataListNew2 : MELNEMEX.Framework.BaseUI.BaseDock
    {
        string moduleName = "预分配表";
        /// <summary>
        /// Server-side date read once at construction; only used to seed the default range.
        /// </summary>
        DateTime systime;
        /// <summary>
        /// When non-null, this condition replaces the date-picker filter in both condition
        /// builders; btnSearch_Click sets it back to null so a plain search always uses the
        /// pickers.
        /// </summary>
        private MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        private MELNEMEX.Framework.BaseUI.FrmAdvanceSearch dlg;

        public FrmPreAllocationDataListNew2()
        {
            InitializeComponent();
            InitDictItem();
        }

        public override void FormOnLoad()
        {
        }

        #region 事件

        private void InitDictItem()
        {
            // The date comes from the database server (style 121, first 10 characters,
            // yyyy-MM-dd), so the default range follows the server clock, not the client's.
            systime = (CallerFactory<ICityListService>.Instance.SqlTable("select convert(varchar(10),getdate(),121) ").Rows[0][0].ToString()).ToDateTime();
            // Both pickers get the same day, so the first search covers exactly one day: the day
            // before the server date.
            this.txtS_YSDate1.Text = this.txtS_YSDate2.Text = systime.AddDays(-1).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 组合查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            MELNEMEX.Framework.Commons.SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new MELNEMEX.Framework.Commons.SearchCondition();
                condition.AddDateCondition("S_YSDate", txtS_YSDate1, txtS_YSDate2);
            }
            // The Where keyword is removed because the callers append this text after their own
            // where.
            string s = condition.BuildConditionSql().Replace("Where", "");
            return s;
        }
        /// <summary>
        /// 组合查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql2()
        {
            MELNEMEX.Framework.Commons.SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new MELNEMEX.Framework.Commons.SearchCondition();
                // Same date range as GetConditionSql but on HQInDate, for the TF_FreightBill
                // queries; the split branches later rename this column to SortingDate to reuse the
                // same range.
                condition.AddDateCondition("HQInDate", txtS_YSDate1, txtS_YSDate2);
            }
            string s = condition.BuildConditionSql().Replace("Where", "");
            return s;
        }
        private void BindData(bool FormLoad = false)
        {
            string conditionsql = GetConditionSql();
            // One row of totals; FB and FGS columns split each fee by the SType of the start
            // station (unload fee, XXFValue) or of the end station (load fee, ZZCostValue).
            // OutSideLoadFee adds load and unload fees only where FP_Type is not '1'.
            string sql = @"select sum(d.Carriage) Carriage,sum(d.BFValue) BFValue,sum(d.XXFValue) XXFValue,sum(d.TaxValue) TaxValue,
sum(d.BalanceCarriage) BalanceCarriage,sum(LoadFee) LoadFee,sum(UnloadFee) UnloadFee,sum(CorpFee) CorpFee
,SUM(case when a.SType=0 then UnloadFee else 0 end) FBUnloadFee,SUM(case when a.SType=1 then UnloadFee else 0 end) FGSUnloadFee
,SUM(case when b.SType=0 then LoadFee else 0 end) FBLoadFee,SUM(case when b.SType=1 then LoadFee else 0 end) FGSLoadFee
,SUM(case when a.SType=0 then d.XXFValue else 0 end) FBXXFValue,SUM(case when a.SType=1 then d.XXFValue else 0 end) FGSXXFValue
,SUM(case when b.SType=0 then d.ZZCostValue else 0 end) FBZZCostValue,SUM(case when b.SType=1 then d.ZZCostValue else 0 end) FGSZZCostValue
,sum(d.ZZCostValue) ZZCostValue,sum(d.HQMFeeValue) HQMFeeValue,sum(case when FP_Type<>'1' then LoadFee+UnloadFee else 0 end) OutSideLoadFee
 from TFin_PreAllocationData d left join TM_CityList a on d.StartStation=a.StationID
 left join TM_CityList b on d.EndStation=b.StationID
 left join TF_FreightBill c on d.BillID=c.BillID where " + conditionsql;
            DataTable dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);

            if (dt.Rows.Count > 0)
            {
                txtCarriage.Text = dt.Rows[0]["Carriage"].ToString();
                txtTaxValue.Text = dt.Rows[0]["TaxValue"].ToString();
                txtXXFValue.Text = dt.Rows[0]["XXFValue"].ToString();
                txtBFValue.Text = dt.Rows[0]["BFValue"].ToString();
                txtHQMFee.Text = dt.Rows[0]["HQMFeeValue"].ToString();
                txtZZCostValue.Text = dt.Rows[0]["ZZCostValue"].ToString();
                txtFBXXF.Text = dt.Rows[0]["FBXXFValue"].ToString();
                txtFBZZCost.Text = dt.Rows[0]["FBZZCostValue"].ToString();
                txtFGSXXF.Text = dt.Rows[0]["FGSXXFValue"].ToString();
                txtFGSZZCost.Text = dt.Rows[0]["FGSZZCostValue"].ToString();
                // The company box shows CorpFee plus OutSideLoadFee, e.g. 300 + 45 gives 345.00.
                txtCorpFee.Text = (dt.Rows[0]["CorpFee"].ToString().ToDecimal(0) + dt.Rows[0]["OutSideLoadFee"].ToString().ToDecimal(0)).ToString("f2");
                txtLoadFee.Text = dt.Rows[0]["LoadFee"].ToString().ToDecimal(0).ToString("f2");
                txtUnloadFee.Text = dt.Rows[0]["UnloadFee"].ToString().ToDecimal(0).ToString("f2");
                txtFBUnloadFee.Text = dt.Rows[0]["FBUnloadFee"].ToString().ToDecimal(0).ToString("f2");
                txtFGSUnloadFee.Text = dt.Rows[0]["FGSUnloadFee"].ToString().ToDecimal(0).ToString("f2");
                txtFBLoadFee.Text = dt.Rows[0]["FBLoadFee"].ToString().ToDecimal(0).ToString("f2");
                txtFGSLoadFee.Text = dt.Rows[0]["FGSLoadFee"].ToString().ToDecimal(0).ToString("f2");
            }
            string conditionsql2 = GetConditionSql2();
            ///分部获取(入库提成记账日期等于选择的时间)
            if (txtS_YSDate2.Text.ToDateTime().ToString("yyyy-MM-dd").ToDateTime() < "2021-05-14".ToDateTime())
            {
                // Whole range ends before the cutoff: one query, filtered only on HQInDate.
                sql = "select sum(XXFZB) XXFZB from TF_FreightBill a left join TF_FreightTransfer b on a.ID=b.BillPkid where " + conditionsql2;
                dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);

                // An aggregate with no group by yields exactly one row, so Rows[0] is present even
                // when nothing matches.
                this.txtXXFZB.Text = dt.Rows[0]["XXFZB"].ToString();
            }
            else if (txtS_YSDate1.Text.ToDateTime().ToString("yyyy-MM-dd").ToDateTime() >= "2021-05-14".ToDateTime())
            {
                // Whole range starts on or after the cutoff: rows with no SortingDate count by
                // HQInDate, then rows whose SortingDate falls in the range are added.
                sql = "select sum(XXFZB) XXFZB from TF_FreightBill a left join TF_FreightTransfer b on a.ID=b.BillPkid where " + conditionsql2 + " and SortingDate is null";
                dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);
                var xxf = dt.Rows[0]["XXFZB"].ToString().ToDecimal(0);
                sql = "select sum(XXFZB) XXFZB from TF_FreightBill a left join TF_FreightTransfer b on a.ID=b.BillPkid where " + conditionsql2.Replace("HQInDate", "SortingDate");
                dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);
                xxf = xxf + dt.Rows[0]["XXFZB"].ToString().ToDecimal(0);
                this.txtXXFZB.Text = xxf.ToString();
            }
            else
            {
                // Range straddles the cutoff, so three disjoint parts are summed: after-cutoff
                // rows without SortingDate by HQInDate, after-cutoff rows by SortingDate, and
                // before-cutoff rows by HQInDate alone. For a range from two days before to two
                // days after the cutoff, the first two days come from the third query and the rest
                // from the first two.
                sql = "select sum(XXFZB) XXFZB from TF_FreightBill a left join TF_FreightTransfer b on a.ID=b.BillPkid where " + conditionsql2 + " and SortingDate is null and HQInDate>='2021-05-14 00:00:01'";
                dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);
                var xxf = dt.Rows[0]["XXFZB"].ToString().ToDecimal(0);
                sql = "select sum(XXFZB) XXFZB from TF_FreightBill a left join TF_FreightTransfer b on a.ID=b.BillPkid where " + conditionsql2.Replace("HQInDate", "SortingDate") + " and SortingDate>='2021-05-14 00:00:01'";
                dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);
                xxf = xxf + dt.Rows[0]["XXFZB"].ToString().ToDecimal(0);
                sql = "select sum(XXFZB) XXFZB from TF_FreightBill a left join TF_FreightTransfer b on a.ID=b.BillPkid where " + conditionsql2 + " and HQInDate<'2021-05-14 00:00:01'";
                dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);
                xxf = xxf + dt.Rows[0]["XXFZB"].ToString().ToDecimal(0);
                this.txtXXFZB.Text = xxf.ToString();
            }

            // The carriage box is rewritten to include BFValue, e.g. 1000 + 20 gives 1020; this
            // must run after the summary query has filled both boxes.
            this.txtCarriage.Text = (this.txtCarriage.Text.ToDecimal(0) + this.txtBFValue.Text.ToDecimal(0)).ToString();
            // The DG boxes copy tax, XXFZB and HQM fee, so they must come after the XXFZB branch
            // above.
            this.txtDGTaxValue.Text = txtTaxValue.Text;
            this.txtDGXXFZB.Text = txtXXFZB.Text;
            this.txtDGHQMFee.Text = txtHQMFee.Text;
            // ZBDG is the sum of the three DG boxes, e.g. tax 10 + XXFZB 5 + HQM fee 2 gives 17.
            txtZBDG.Text = (txtDGTaxValue.Text.ToDecimal(0) + txtDGXXFZB.Text.ToDecimal(0) + txtDGHQMFee.Text.ToDecimal(0)).ToString();
            ///分公司总部分成
            sql = @"select b.SType,sum(SFee) SFee,c.SType  EType,sum(EFee) EFee,sum(isnull(BackSFee,0)) BackSFee from TFin_PreAllocationData a left join tm_citylist b on a.StartStation=b.stationid left join tm_citylist c on a.EndStation=c.stationid where " + conditionsql + @" group by b.SType,c.SType";
            dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);
            // FB share adds SFee and BackSFee from groups whose start SType is '0' plus EFee from
            // groups whose end SType is '0'. With groups (0,1): SFee 100, BackSFee 10, EFee 40 and
            // (1,0): SFee 50, BackSFee 0, EFee 30, FB gives 110 + 30 = 140.00.
            this.txtFBFee.Text = (dt.Compute("sum(SFee) + sum(BackSFee)", "SType='0'").ToString().ToDecimal(0) + dt.Compute("sum(EFee)", "EType='0'").ToString().ToDecimal(0)).ToString("f2");
            // Same rule for SType '1'; with the groups above, FGS gives 50 + 40 = 90.00.
            this.txtFGSFee.Text = (dt.Compute("sum(SFee) + sum(BackSFee)", "SType='1'").ToString().ToDecimal(0) + dt.Compute("sum(EFee)", "EType='1'").ToString().ToDecimal(0)).ToString("f2");
        }

        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {
            advanceCondition = null;
            BindData();
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }
    }
}
