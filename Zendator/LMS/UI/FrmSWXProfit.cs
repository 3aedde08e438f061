/*
 * Builds a profit report for freight between out-of-province stations and the rest of the network
 * and shows the sums in read-only boxes. A search first builds a filter on S_YSDate, either from
 * the two date editors or from a condition picked in the advanced search dialog. BindData then
 * runs a series of aggregate SQL queries and writes one row of sums into each group of boxes. It
 * finally adds selected boxes into txtProfit, so those boxes must be filled before the profit line
 * runs. The advanceCondition field is the only state shared between the handlers: null means the
 * quick date filter is used.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using Zendator;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;

using DevExpress.XtraGrid.Columns;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using Point = System.Drawing.Point;

namespace Zendator.LMS.UI
{
    public partial class FrmSWXProfit : BaseDock
    {
        /// <summary>
        /// Today's date as read from the database server, not from the local clock, so the default
        /// date range follows the server.
        /// </summary>
        private DateTime systime;
        /// <summary>
        /// Condition from the advanced search dialog. While it is null, GetConditionSql builds a
        /// date filter from txtS_YSDate1 and txtS_YSDate2 instead.
        /// </summary>
        private SearchCondition advanceCondition = null;
        /// <summary>
        /// Created on first use and then reused, so its handler is attached only once.
        /// </summary>
        private FrmAdvanceSearch dlg;
        private string moduleName = "省外线利润表";

        public FrmSWXProfit()
        {
            // Must run before InitDictItem, because InitDictItem writes into date editors that
            // this call creates. It replaces the designer's fixed default values.
            InitializeComponent();

            this.InitDictItem();
        }

        public override void FormOnLoad()
        {
        }

        private void InitDictItem()
        {
            // Style 121 cut to ten characters gives a yyyy-MM-dd string, which ToDateTime parses
            // back into a date.
            this.systime = (CallerFactory<ICityListService>.Instance.SqlTable("select convert(varchar(10),getdate(),121) ").Rows[0][0].ToString()).ToDateTime();

            // The default range is the whole previous month. If today is in month M, this line
            // gives the first day of M-1.
            txtS_YSDate1.Text = systime.AddMonths(-1).ToString("yyyy-MM-01");
            // Taking the first day of the current month and stepping back one day gives the last
            // day of the previous month, whatever its length.
            txtS_YSDate2.Text = systime.ToString("yyyy-MM-01").ToDateTime().AddDays(-1).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Returns a WHERE body without the keyword, so each query can append it after its own
        /// "where". The advanced condition wins over the date boxes when one is set.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition sc = advanceCondition;
            if (sc == null)
            {
                sc = new SearchCondition();
                #region 快速查询
                sc.AddDateCondition("S_YSDate", txtS_YSDate1, txtS_YSDate2);

                #endregion
            }
            // Replace removes every exact, case-sensitive "Where" in the built text, not only a
            // leading one.
            string condition = sc.BuildConditionSql().Replace("Where", "");
            return condition;

        }

        /// <summary>
        /// Fills three row groups of boxes and then the profit, fine income and poundage boxes. An
        /// aggregate query without GROUP BY returns one row even when no bill matches. In that case
        /// the columns are NULL, and boxes filled with a raw ToString end up empty.
        /// </summary>
        private void BindData(bool FormLoad = false)
        {
            string condition = this.GetConditionSql();

            // Bills whose end station is out of province and whose start station is not. The
            // suffix-1 columns hold sums for start stations with stype '0', and the suffix-2
            // columns hold sums for stype '1'. Weight and volume count only allocation rows with
            // isvalid '1', while money columns count every joined row. A bill with no allocation
            // row adds nothing to weight or volume.
            string sql = @"
select SUM(case when c.isvalid='1' then Weight else 0 end) 重量,SUM(case when c.isvalid='1' then [bulk] else 0 end) 体积,SUM(c.Carriage) 运费,SUM(isnull(c.SFee,0)+isnull(c.BackSFee,0)) 发站分成,SUM(c.HQMFeeValue) 管理费,SUM(CorpFee) 公司分成
,SUM(EFee) 到达站分成,SUM(c.ZZCostValue) 中转成本,sum(c.UnloadFee) XCF,sum(c.LoadFee) ZCF,
SUM(case when e.stype='0' and c.isvalid='1' then Weight else 0 end) 重量1,SUM(case when e.stype='0' and c.isvalid='1' then [bulk] else 0 end) 体积1,SUM(case when e.stype='0' then c.Carriage else 0 end) 运费1,SUM(case when e.stype='0' then isnull(c.SFee,0)+isnull(c.BackSFee,0) else 0 end) 发站分成1,SUM(case when e.stype='0' then c.HQMFeeValue else 0 end) 管理费1,SUM(case when e.stype='0' then CorpFee else 0 end) 公司分成1,SUM(case when e.stype='0' then EFee else 0 end) 到达站分成1,SUM(case when e.stype='0' then c.UnloadFee else 0 end) XCF1,SUM(case when e.stype='0' then c.LoadFee else 0 end) ZCF1,
SUM(case when e.stype='1' and c.isvalid='1' then Weight else 0 end) 重量2,SUM(case when e.stype='1' and c.isvalid='1' then [bulk] else 0 end) 体积2,SUM(case when e.stype='1' then c.Carriage else 0 end) 运费2,SUM(case when e.stype='1' then isnull(c.SFee,0)+isnull(c.BackSFee,0) else 0 end) 发站分成2,SUM(case when e.stype='1' then c.HQMFeeValue else 0 end) 管理费2,SUM(case when e.stype='1' then CorpFee else 0 end) 公司分成2,SUM(case when e.stype='1' then EFee else 0 end) 到达站分成2,SUM(case when e.stype='1' then c.UnloadFee else 0 end) XCF2,SUM(case when e.stype='1' then c.LoadFee else 0 end) ZCF2
FROM TF_FreightBill a 
left join TFin_PreAllocationData c on a.id=c.BillPkid 
LEFT join TM_CityList d on a.EndStation=d.StationID
LEFT JOIN dbo.TM_CityList e ON a.StartStation = e.StationID
where " + condition + @" and d.IsOutSide='1' AND e.IsOutSide = '0'";
            DataTable dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                // Weight, volume, carriage and management-fee boxes get the raw text. Share and
                // fee boxes are formatted to two decimals.
                txtZHWeight1.Text = dr["重量1"].ToString();
                txtZHBulk1.Text = dr["体积1"].ToString();
                txtZHCarriage1.Text = dr["运费1"].ToString();
                txtZHSFee1.Text = dr["发站分成1"].ToString().ToDecimal().ToString("f2");
                txtZHHQFee1.Text = dr["管理费1"].ToString();
                txtZHCorpFee1.Text = dr["公司分成1"].ToString().ToDecimal().ToString("f2");
                txtZHEFee1.Text = dr["到达站分成1"].ToString().ToDecimal().ToString("f2"); ;
                txtZHXCF1.Text = dr["XCF1"].ToString().ToDecimal().ToString("f2");
                txtZHZCF1.Text = dr["ZCF1"].ToString().ToDecimal().ToString("f2");

                txtZHWeight2.Text = dr["重量2"].ToString();
                txtZHBulk2.Text = dr["体积2"].ToString();
                txtZHCarriage2.Text = dr["运费2"].ToString();
                txtZHSFee2.Text = dr["发站分成2"].ToString().ToDecimal().ToString("f2");
                txtZHHQFee2.Text = dr["管理费2"].ToString();
                txtZHCorpFee2.Text = dr["公司分成2"].ToString().ToDecimal().ToString("f2");
                txtZHEFee2.Text = dr["到达站分成2"].ToString().ToDecimal().ToString("f2"); ;
                txtZHXCF2.Text = dr["XCF2"].ToString().ToDecimal().ToString("f2");
                txtZHZCF2.Text = dr["ZCF2"].ToString().ToDecimal().ToString("f2");
                //正货合计
                txtZHWeight.Text = dr["重量"].ToString();
                txtZHBulk.Text = dr["体积"].ToString();
                txtZHCarriage.Text = dr["运费"].ToString();
                txtZHSFee.Text = dr["发站分成"].ToString().ToDecimal().ToString("f2");
                txtZHHQFee.Text = dr["管理费"].ToString();
                txtZHCorpFee.Text = dr["公司分成"].ToString().ToDecimal().ToString("f2");
                txtZHEFee.Text = dr["到达站分成"].ToString().ToDecimal().ToString("f2"); ;
                txtZHXCF.Text = dr["XCF"].ToString().ToDecimal().ToString("f2");
                txtZHZCF.Text = dr["ZCF"].ToString().ToDecimal().ToString("f2");
            }

            #region 正货退卸车费

            // LDate is compared as a yyyy-MM-dd string against the box text. This works only
            // because both sides use the same fixed-width format. This query and the later
            // poundage and fine queries read the date boxes directly, so an advanced condition
            // does not filter them.
            sql = @"select SUM(ReturnsMoney) ReturnsMoney from TF_StationTruck a,TF_StationTruckDetail b
 where a.ID=b.mpkid and ReturnsType is not null and ReturnsMoney>0 and 
Convert(varchar(10),LDate,121) >= '" + txtS_YSDate1.Text.Replace("'", "''") + @"' and Convert(varchar(10),LDate,121) <= '" + this.txtS_YSDate2.Text.Replace("'", "''") + @"' and ReturnsType='3' ";
            dt = CallerFactory<IHQTruckService>.Instance.SqlTable(sql);
            if (dt.Rows.Count > 0)
            {
                // The same sum goes into both the first row box and the total box of this group.
                txtZHUnloadFee1.Text = txtZHUnloadFee.Text = dt.Rows[0]["ReturnsMoney"].ToString();
            }
            #endregion

            // Here d joins the start station and e the end station, the reverse of the first
            // query. The group covers bills starting out of province, split by the end station's
            // stype. The end station's province flag is not checked.
            sql = @"
select SUM(case when c.isvalid='1' then Weight else 0 end) 重量,SUM(case when c.isvalid='1' then [bulk] else 0 end) 体积,SUM(c.Carriage) 运费,SUM(isnull(c.SFee,0)+isnull(c.BackSFee,0)) 发站分成,SUM(c.HQMFeeValue) 管理费,SUM(CorpFee) 公司分成
,SUM(EFee) 到达站分成,SUM(c.ZZCostValue) 中转成本,sum(c.UnloadFee) XCF,sum(c.LoadFee) ZCF,
SUM(case when e.stype='0' and c.isvalid='1' then Weight else 0 end) 重量1,SUM(case when e.stype='0' and c.isvalid='1' then [bulk] else 0 end) 体积1,SUM(case when e.stype='0' then c.Carriage else 0 end) 运费1,SUM(case when e.stype='0' then isnull(c.SFee,0)+isnull(c.BackSFee,0) else 0 end) 发站分成1,SUM(case when e.stype='0' then c.HQMFeeValue else 0 end) 管理费1,SUM(case when e.stype='0' then CorpFee else 0 end) 公司分成1,SUM(case when e.stype='0' then EFee else 0 end) 到达站分成1,SUM(case when e.stype='0' then c.UnloadFee else 0 end) XCF1,SUM(case when e.stype='0' then c.LoadFee else 0 end) ZCF1,
SUM(case when e.stype='1' and c.isvalid='1' then Weight else 0 end) 重量2,SUM(case when e.stype='1' and c.isvalid='1' then [bulk] else 0 end) 体积2,SUM(case when e.stype='1' then c.Carriage else 0 end) 运费2,SUM(case when e.stype='1' then isnull(c.SFee,0)+isnull(c.BackSFee,0) else 0 end) 发站分成2,SUM(case when e.stype='1' then c.HQMFeeValue else 0 end) 管理费2,SUM(case when e.stype='1' then CorpFee else 0 end) 公司分成2,SUM(case when e.stype='1' then EFee else 0 end) 到达站分成2,SUM(case when e.stype='1' then c.UnloadFee else 0 end) XCF2,SUM(case when e.stype='1' then c.LoadFee else 0 end) ZCF2
FROM TF_FreightBill a 
left join TFin_PreAllocationData c on a.id=c.BillPkid left join TM_CityList d on a.StartStation=d.StationID
LEFT JOIN dbo.TM_CityList e ON a.EndStation = e.StationID
where " + condition + @" and d.IsOutSide='1'";
            dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                txtFHWeight1.Text = dr["重量1"].ToString();
                txtFHBulk1.Text = dr["体积1"].ToString();
                txtFHCarriage1.Text = dr["运费1"].ToString();
                txtFHSFee1.Text = dr["发站分成1"].ToString().ToDecimal().ToString("f2");
                txtFHHQFee1.Text = dr["管理费1"].ToString();
                txtFHCorpFee1.Text = dr["公司分成1"].ToString().ToDecimal().ToString("f2");
                txtFHEFee1.Text = dr["到达站分成1"].ToString().ToDecimal().ToString("f2"); ;
                txtFHXCF1.Text = dr["XCF1"].ToString().ToDecimal().ToString("f2");
                txtFHZCF1.Text = dr["ZCF1"].ToString().ToDecimal().ToString("f2");

                txtFHWeight2.Text = dr["重量2"].ToString();
                txtFHBulk2.Text = dr["体积2"].ToString();
                txtFHCarriage2.Text = dr["运费2"].ToString();
                txtFHSFee2.Text = dr["发站分成2"].ToString().ToDecimal().ToString("f2");
                txtFHHQFee2.Text = dr["管理费2"].ToString();
                txtFHCorpFee2.Text = dr["公司分成2"].ToString().ToDecimal().ToString("f2");
                txtFHEFee2.Text = dr["到达站分成2"].ToString().ToDecimal().ToString("f2");
                txtFHXCF2.Text = dr["XCF2"].ToString().ToDecimal().ToString("f2");
                txtFHZCF2.Text = dr["ZCF2"].ToString().ToDecimal().ToString("f2");

                txtFHWeight.Text = dr["重量"].ToString();
                txtFHBulk.Text = dr["体积"].ToString();
                txtFHCarriage.Text = dr["运费"].ToString();
                txtFHSFee.Text = dr["发站分成"].ToString().ToDecimal().ToString("f2");
                txtFHHQFee.Text = dr["管理费"].ToString();
                txtFHCorpFee.Text = dr["公司分成"].ToString().ToDecimal().ToString("f2");
                txtFHEFee.Text = dr["到达站分成"].ToString().ToDecimal().ToString("f2"); ;
                txtFHXCF.Text = dr["XCF"].ToString().ToDecimal().ToString("f2");
                txtFHZCF.Text = dr["ZCF"].ToString().ToDecimal().ToString("f2");
            }

            // Bills starting at an out-of-province station of SType '0' and ending at a station
            // whose flag is not '1'. A NULL flag or a missing station fails the <> test, so such
            // bills are not counted.
            sql = @"
select SUM(case when c.isvalid='1' then Weight else 0 end) 重量,SUM(case when c.isvalid='1' then [bulk] else 0 end) 体积,SUM(c.Carriage) 运费,SUM(isnull(c.SFee,0)+isnull(c.BackSFee,0)) 发站分成,SUM(c.HQMFeeValue) 管理费,SUM(CorpFee) 公司分成
,SUM(EFee) 到达站分成,SUM(c.ZZCostValue) 中转成本,sum(c.UnloadFee) XCF,sum(c.LoadFee) ZCF
FROM TF_FreightBill a  
left join TFin_PreAllocationData c on a.id=c.BillPkid left join TM_CityList d on a.StartStation=d.StationID
LEFT JOIN dbo.TM_CityList e ON a.EndStation = e.StationID
where " + condition + @" and  (d.IsOutSide='1' and d.SType='0') and (e.IsOutSide<>'1') ";
            dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                txtSWFBWeight.Text = dr["重量"].ToString();
                txtSWFBBulk.Text = dr["体积"].ToString();
                txtSWFBCarriage.Text = dr["运费"].ToString();
                txtSWFBSFee.Text = dr["发站分成"].ToString().ToDecimal().ToString("f2");
                txtSWFBHQFee.Text = dr["管理费"].ToString();
                txtSWFBCorpFee.Text = dr["公司分成"].ToString().ToDecimal().ToString("f2");
                txtSWFBEFee.Text = dr["到达站分成"].ToString().ToDecimal().ToString("f2"); ;
                txtSWFBXCF.Text = dr["XCF"].ToString().ToDecimal().ToString("f2");
                txtSWFBZCF.Text = dr["ZCF"].ToString().ToDecimal().ToString("f2");
            }
            // The mirror case: an out-of-province station of SType '0' at the end and a start
            // station whose flag is not '1'. These sums are added to the boxes filled just above.
            sql = @"
select SUM(case when c.isvalid='1' then Weight else 0 end) 重量,SUM(case when c.isvalid='1' then [bulk] else 0 end) 体积,SUM(c.Carriage) 运费,SUM(isnull(c.SFee,0)+isnull(c.BackSFee,0)) 发站分成,SUM(c.HQMFeeValue) 管理费,SUM(CorpFee) 公司分成
,SUM(EFee) 到达站分成,SUM(c.ZZCostValue) 中转成本,sum(c.UnloadFee) XCF,sum(c.LoadFee) ZCF
FROM TF_FreightBill a  
left join TFin_PreAllocationData c on a.id=c.BillPkid left join TM_CityList d on a.StartStation=d.StationID
LEFT JOIN dbo.TM_CityList e ON a.EndStation = e.StationID
where " + condition + @" and  (e.IsOutSide='1' and e.SType='0') and (d.IsOutSide<>'1') ";
            dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                // Each sum is added to the box's current text. For example, carriage of 120.50
                // from the previous query and 79.50 here gives 200.00. Weight is rounded to a
                // whole number and volume keeps its default decimal text.
                txtSWFBWeight.Text = (txtSWFBWeight.Text.ToDecimal() + dr["重量"].ToString().ToDecimal()).ToString("f0");
                txtSWFBBulk.Text = (txtSWFBBulk.Text.ToDecimal() + dr["体积"].ToString().ToDecimal()).ToString();
                txtSWFBCarriage.Text = (txtSWFBCarriage.Text.ToDecimal() + dr["运费"].ToString().ToDecimal()).ToString("f2");
                txtSWFBSFee.Text = (txtSWFBSFee.Text.ToDecimal() + dr["发站分成"].ToString().ToDecimal()).ToString("f2");
                txtSWFBHQFee.Text = (txtSWFBHQFee.Text.ToDecimal() + dr["管理费"].ToString().ToDecimal()).ToString("f2");
                txtSWFBCorpFee.Text = (txtSWFBCorpFee.Text.ToDecimal() + dr["公司分成"].ToString().ToDecimal()).ToString("f2");
                txtSWFBEFee.Text = (txtSWFBEFee.Text.ToDecimal() + dr["到达站分成"].ToString().ToDecimal()).ToString("f2");
                txtSWFBXCF.Text = (txtSWFBXCF.Text.ToDecimal() + dr["XCF"].ToString().ToDecimal()).ToString("f2");
                txtSWFBZCF.Text = (txtSWFBZCF.Text.ToDecimal() + dr["ZCF"].ToString().ToDecimal()).ToString("f2");
            }

            // Profit adds the management fee, company share and unload fee of the two total rows
            // and of the third group. For example, 100 + 200 + 10 in the first, 50 + 60 + 0 in the
            // second and 5 + 5 + 0 in the third give 430.00. It must run after all four allocation
            // queries.
            txtProfit.Text = (txtZHHQFee.Text.ToDecimal() + txtZHCorpFee.Text.ToDecimal() + txtZHUnloadFee.Text.ToDecimal()            
                + txtFHHQFee.Text.ToDecimal() + txtFHCorpFee.Text.ToDecimal() + txtFHUnloadFee.Text.ToDecimal() 
                + txtSWFBHQFee.Text.ToDecimal() + txtSWFBCorpFee.Text.ToDecimal() + txtSWFBUnloadFee.Text.ToDecimal()).ToString("f2");

            // Sums, per signed detail row in the date range, the total charge minus the station's
            // part and the third-party part. The b.FP_Type <> '1' test also drops detail rows that
            // have no matching bill.
            sql = @"
select sum(a.TPoundage-a.StationPoundage-a.TThirdPoundage) '公司得手续费'
from  TFin_SCardDownloadDetail a with(nolock) left join tf_Freightbill b with(nolock) on a.billpkid = b.id
where convert(varchar(10),a.SignDate,121)>='" + txtS_YSDate1.Text.Replace("'", "''") + @"' and convert(varchar(10),a.SignDate,121)<='" + txtS_YSDate2.Text.Replace("'", "''") + @"' and a.SignState='Y' and b.FP_Type <> '1' ";
            dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);
            if (dt.Rows.Count > 0)
            {
                txtPoundage.Text = dt.Rows[0]["公司得手续费"].ToString();
            }

            // Adds up ticket amounts audited in the date range at out-of-province stations.
            sql = @"
select sum(TicketMoney) TicketMoney from TFin_Ticket a left join tm_citylist b on a.StationID=b.StationID 
where  Convert(varchar(10),AuditTime,121) >= '" + txtS_YSDate1.Text.Replace("'", "''") + @"' and Convert(varchar(10),AuditTime,121) <= '" + txtS_YSDate2.Text.Replace("'", "''") + @"' and b.IsOutSide='1'";
            dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(sql);
            if (dt.Rows.Count > 0)
            {
                txtFKIncome.Text = dt.Rows[0]["TicketMoney"].ToString();
            }
        }


        /// <summary>
        /// Clears any advanced condition so that a plain search always uses the date boxes.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            advanceCondition = null;

            this.BindData();
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button. The null arguments are fine because the
            // click handler does not read them.
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog's field list, column aliases and display columns are set only the first
            // time, on creation.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IPreAllocationDataService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IPreAllocationDataService>.Instance.GetColumnNameAlias();
                // Columns of c (TFin_PreAllocationData) that a (TF_FreightBill) and d, e (TM_CityList) do not have too, so a condition names one column.
                dlg.DisplayColumns = "BillPkid,TakeStation,CustomID,SFee,EFee,CorpFee,IfAllocation,S_YSDate,E_YSDate,YF_VoucherID,FP_Date,FP_VoucherID,RedWordType,AddTime,CorpFee2,LoadFee,UnloadFee";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            // ShowDialog blocks until the dialog closes. Any ConditionChanged raised while it is
            // open triggers a rebind through dlg_ConditionChanged.
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The condition is kept until the next plain search clears it, so later rebinds keep
            // using it.
            this.advanceCondition = condition;
            BindData();
        }
    }
}
