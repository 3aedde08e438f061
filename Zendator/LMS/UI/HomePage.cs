/*
 * Builds a station's home page from SQL queries: a task panel for the current month, an amount
 * derived from yesterday's report and today's remittances, two grids of freight bills and truck
 * runs, and two volume charts. The constructor fills the task panel once through InitDictItem.
 * Every activation recomputes the amount labels from the database clock and then calls BindData,
 * which rebuilds both charts through CreateData and CreateSeries and reloads both grids. Station
 * and user values are passed through SqlValue before being put into SQL text. When IsOnlyFillBill
 * is "1", panels are hidden and the grid queries are narrowed to the user's own entries.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 首页
    /// </summary>
    public partial class HomePage : MELNEMEX.Framework.BaseUI.BaseDock
    {
        private string moduleName = "网点首页";

        /// <summary>
        /// InitDictItem runs only here, so the task panel is computed once per form instance, while
        /// the other figures are refreshed on each activation. The grid switches below replace
        /// values the designer set to true, and both grids get a handler that formats date columns.
        /// </summary>
        public HomePage()
        {
            InitializeComponent();

            //初始化字典项
            InitDictItem();

            winGridView1.ShowCheckBox = false;
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.BestFitColumnWith = false;

            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);

            winGridView2.ShowCheckBox = false;
            winGridView2.ShowAddMenu = false;
            winGridView2.ShowEditMenu = false;
            winGridView2.BestFitColumnWith = false;

            this.winGridView2.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView2_CustomColumnDisplayText);
        }

        /// <summary>
        /// Doubles every single quote so the value can sit between quotes in the SQL text built in
        /// this class; for example a'b becomes a''b. Null stays null, and string concatenation
        /// turns it into an empty piece.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        //表格时间格式控制
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only DateTime columns are changed, and a null value keeps the grid's own text.
            // DBNull and any date on or before 1900-01-01 show as blank. Other dates show as date
            // plus hours and minutes, dropping seconds.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
        }
        //表格时间格式控制
        private void gridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Applies the same date rule as the first grid's handler, here to the second grid.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
        }

        /// <summary>
        /// 菜单打开后加载数据
        /// </summary>
        public override void FormOnLoad()
        {

        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitDictItem()
        {
            // The task panel is filled only for users whose IsOnlyFillBill is not "1". Those users
            // instead lose the task panel, the amount panel and both charts, as the else branch
            // shows.
            if (LoginUserInfo.IsOnlyFillBill != "1")
            {
                // Only the first returned row is read below, so one row per station and year is
                // assumed.
                DataTable dtCity = CallerFactory<IKH_CityStandardService>.Instance.FindToDataTable("StationID='" + SqlValue(LoginUserInfo.StationID) + "' and Year='" + DateTime.Now.ToString("yyyy") + "'");

                if (dtCity != null && dtCity.Rows.Count > 0)
                {
                    // Parsing and reprinting removes the leading zero, so "03" becomes "3" and the
                    // column read is Month3Task.
                    string nowMonth = DateTime.Now.ToString("MM").ToInt16(0).ToString();//当前月份
                    // When this month's task is zero, nothing is set and the panel stays visible
                    // with the designer's default 0 texts.
                    if (dtCity.Rows[0]["Month" + nowMonth + "Task"].ToString().ToDecimal(0) != 0)
                    {
                        lblTaskTitle.Text = nowMonth + "月任务指标:";
                        // ReportDate is matched on its first seven characters against the current
                        // yyyy-MM, so only rows from this month are summed. The isnull wrappers
                        // make the query return 0 instead of NULL when there are no rows.
                        DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select isnull(Sum(FCCarriage),0) FCCarriage,isnull(Sum(CBCarriage),0) CBCarriage from T_KH_CityDayStat where left(ReportDate,7) = '" + DateTime.Now.ToString("yyyy-MM") + "' and StationID='" + SqlValue(LoginUserInfo.StationID) + "'");

                        lblTask.Text = dtCity.Rows[0]["Month" + nowMonth + "Task"].ToString().ToDecimal(0).ToString("f0");
                        lblFinish.Text = dt.Rows[0]["FCCarriage"].ToString().ToDecimal(0).ToString("f0");
                        // Compares the rounded label texts, not the raw sums. The finish figure
                        // turns green once it reaches the task.
                        if (lblFinish.Text.ToDecimal(0) >= lblTask.Text.ToDecimal(0))
                        {
                            lblFinish.ForeColor = System.Drawing.Color.Green;
                        }
                        // The ratio also uses the rounded texts: a task of 5000 and a finish of
                        // 1234 give 1234 / 5000 * 100 = 24.68%.
                        lblFinishRatio.Text = (lblFinish.Text.ToDecimal(0) / lblTask.Text.ToDecimal(0) * 100).ToString("f2") + "%";
                    }

                }
                else
                {
                    // With no row for this station and year, the task panel is hidden.
                    pTask.Visible = panelControl7.Visible = false;
                }
            }
            else
            {
                pTask.Visible = panelControl7.Visible = false;
                // Both charts are hidden here, but BindData still fills them on every activation.
                panelControl1.Visible = chartControl1.Visible = chartControl2.Visible = false;
            }
        }

        private void BindData()
        {
            // Charts are rebuilt first, and then each grid gets its columns, aliases and a fresh
            // query result.
            DataBindPict();

            #region 绑定未入库明细
            winGridView1.DisplayColumns = "StationOutDate,BillID,EAddress,SName,FreightName";
            winGridView1.AddColumnAlias("StationOutDate", "发车日期");
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("EAddress", "到达网点");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("FreightName", "货物名称");

            string strSql1 = "select b.StationOutDate,BillID,c.StationName EAddress,SName,FreightName,a.State from TF_FreightBill a left join TF_FreightTransfer b on a.ID=b.BillPKID left join TM_CityList c on a.EndStation=c.StationID where (1=1)";
            // Users whose IsOnlyFillBill is "1" see only bills from their station that carry their
            // FullName. Other users see bills from their station and, when set, from every station
            // in RelationStationIDs.
            if (LoginUserInfo.IsOnlyFillBill == "1")
            {
                strSql1 += " and a.StartStation='" + SqlValue(LoginUserInfo.StationID) + "'";
                strSql1 += " and a.FillName='" + SqlValue(LoginUserInfo.FullName) + "'";
            }
            else
            {
                if (this.LoginUserInfo.RelationStationIDs == "")
                {
                    strSql1 += " and a.StartStation='" + SqlValue(LoginUserInfo.StationID) + "'";
                }
                else
                {
                    // The comma list is turned into quoted SQL items. RelationStationIDs "12,15"
                    // with StationID "10" gives in ('12','15','10').
                    strSql1 += " and a.StartStation in ('" + SqlValue(this.LoginUserInfo.RelationStationIDs).Replace(",", "','") + "','" + SqlValue(LoginUserInfo.StationID) + "')";
                }
            }

            // Keeps only bills whose State is the fixed prefix followed by BelongHQName, oldest
            // StationOutDate first.
            strSql1 += " and State='发往" + SqlValue(this.LoginUserInfo.BelongHQName) + "' order by StationOutDate ";
            DataTable dt1 = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql1);

            winGridView1.DataSource = dt1;
            this.winGridView1.gridView1.BestFitColumns();
            #endregion 绑定未入库明细

            #region 绑定未签收车次表
            winGridView2.DisplayColumns = "Ldate,TruckNum,TruckCard,WRKCount";
            winGridView2.AddColumnAlias("Ldate", "发车日期");
            winGridView2.AddColumnAlias("TruckNum", "车次号");
            winGridView2.AddColumnAlias("TruckCard", "车牌号");
            winGridView2.AddColumnAlias("WRKCount", "未入库单数");

            // Groups each truck run of the last two months with its detail rows and counts the
            // details whose ReciveState is 'N'. Because of the left join, a run with no detail
            // rows gets a count of 0. The ID column is not displayed, but the second grid's
            // double-click handler reads it.
            string strSql2 = @"select * from (
select a.ID,Ldate,TruckNum,TruckCard,sum(case ReciveState when 'N' then 1 else 0 end) as WRKCount
from tf_Stationtruck a  
left join TF_StationTruckDetail d on d.mpkid=a.id 
    where 1=1 and ldate>dateadd(Month,-2,getdate())";
            // Uses the same station rules as the first grid, except that the user filter is on
            // OperName.
            if (LoginUserInfo.IsOnlyFillBill == "1")
            {
                strSql2 += " and SendStation='" + SqlValue(LoginUserInfo.StationID) + "'";
                strSql2 += " and a.OperName='" + SqlValue(LoginUserInfo.FullName) + "'";
            }
            else
            {
                if (this.LoginUserInfo.RelationStationIDs == "")
                {
                    strSql2 += " and SendStation='" + SqlValue(LoginUserInfo.StationID) + "'";
                }
                else
                {
                    strSql2 += " and SendStation in ('" + SqlValue(this.LoginUserInfo.RelationStationIDs).Replace(",", "','") + "','" + SqlValue(LoginUserInfo.StationID) + "')";
                }
            }
            // The outer WHERE keeps only runs with at least one 'N' detail, and IsSend must be
            // '1'.
            strSql2 += @" and ldate>'2020-02-25' and IsSend in('1') group by a.id,Ldate,TruckNum,TruckCard) a where WRKCount>0 order by ldate ";
            DataTable dt2 = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql2);

            this.winGridView2.DataSource = dt2;
            this.winGridView2.gridView1.BestFitColumns();
            #endregion 绑定未签收车次表
        }

        private DataTable CreateData(string type)
        {
            // By default this builds one row per month over a window that excludes the month
            // twelve months back, so twelve months including the current one. Each row has the
            // month number taken from yyyy-MM, then the summed signcarriage of TF_StationTruck
            // sent from this station, then the summed FeeTotal of TF_HqTruck arriving at it. The
            // left join is by day, so only days with a station-truck row contribute.
            string strSql = "select right(convert(varchar(7),zhdate,121),2) zhdate,sum(zhl) zhl,sum(fhl) fhl from  (select convert(varchar(10),ldate,121) zhdate,SendStation,sum(signcarriage) ZHL from TF_StationTruck where IsSend='2' and SendStation='" + SqlValue(LoginUserInfo.StationID)
                + "' and convert(varchar(7),ldate,121)>convert(varchar(7),dateadd(month,-12,getdate()),121) group by SendStation,convert(varchar(10),ldate,121)) a left join (select convert(varchar(10),ldate,121) fhdate,ArriveStation,sum(FeeTotal) FHL from TF_HqTruck where IsSend='2' and ArriveStation='" + SqlValue(LoginUserInfo.StationID)
                + "' and convert(varchar(7),ldate,121)>convert(varchar(7),dateadd(month,-12,getdate()),121) group by ArriveStation,convert(varchar(10),ldate,121)) b on a.zhdate=b.fhdate and a.SendStation=b.ArriveStation group by convert(varchar(7),zhdate,121) order by convert(varchar(7),zhdate,121)";
            if (type.ToLower() == "month")
            {
                // The "month" variant uses the same sources, limited to the current month, with
                // one row per day keyed by the two-digit day number.
                strSql = "select right(zhdate,2) zhdate,sum(isnull(zhl,0)) zhl,sum(isnull(fhl,0)) fhl from (select convert(varchar(10),ldate,121) zhdate,SendStation,sum(signcarriage) ZHL from TF_StationTruck where IsSend='2' and SendStation='" + SqlValue(LoginUserInfo.StationID)
                    + "' and convert(varchar(7),ldate,121)=convert(varchar(7),getdate(),121) group by SendStation,convert(varchar(10),ldate,121)) a left join (select convert(varchar(10),ldate,121) fhdate,ArriveStation,sum(FeeTotal) FHL from TF_HqTruck where IsSend='2' and ArriveStation='" + SqlValue(LoginUserInfo.StationID)
                    + "' and convert(varchar(7),ldate,121)=convert(varchar(7),getdate(),121) group by ArriveStation,convert(varchar(10),ldate,121)) b on a.zhdate=b.fhdate and a.SendStation=b.ArriveStation group by zhdate order by zhdate";
            }

            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(strSql);

            // Holds a text column followed by one decimal column for each period key, in query
            // order. Twelve consecutive months, or the days of one month, never repeat a key, and
            // Columns.Add rejects duplicate names.
            DataTable dtTable = new DataTable();
            dtTable.Columns.Add(new System.Data.DataColumn("类型", typeof(string)));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dtTable.Columns.Add(new System.Data.DataColumn(dt.Rows[i][0].ToString(), typeof(decimal)));
            }
            // With a single period, an extra column named after next month's number is added unless
            // that name is already taken, for example "12" in November. CreateSeries reads only as
            // many columns as there are rows.
            if (dt.Rows.Count == 1 && !dtTable.Columns.Contains((DateTime.Now.AddMonths(1)).Month.ToString()))
            {
                dtTable.Columns.Add(new System.Data.DataColumn((DateTime.Now.AddMonths(1)).Month.ToString(), typeof(decimal)));
            }
            // Each period becomes one row that fills only the first three columns: key, first sum,
            // second sum. This is why a single period needs the extra column above, since a table
            // with fewer than three columns could not take three values.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string name = dt.Rows[i][0].ToString();
                decimal Count = dt.Rows[i][1].ToString().ToDecimal(0);
                decimal Fhl = dt.Rows[i][2].ToString().ToDecimal(0);
                // With keys "03" and "04", the columns are the text column, "03" and "04", and the
                // rows are ("03", first sum, second sum) and ("04", first sum, second sum).
                dtTable.Rows.Add(name, Count, Fhl);
            }

            return dtTable;
        }

        private void DataBindPict()
        {
            // Clearing first keeps repeated activations from stacking new series on top of old
            // ones.
            this.chartControl1.Series.Clear();
            this.chartControl2.Series.Clear();

            DataTable table = CreateData("");

            DataTable tablemonth = CreateData("month");

            // Column 1 of the table holds the TF_StationTruck sums and column 2 the TF_HqTruck
            // sums. Each chart therefore gets two line series over the same period keys.
            DevExpress.XtraCharts.Series s = CreateSeries(table, DevExpress.XtraCharts.ViewType.Line, "发货", 1);
            DevExpress.XtraCharts.Series s2 = CreateSeries(table, DevExpress.XtraCharts.ViewType.Line, "到货", 2);

            List<Series> list = new List<Series>() { s, s2 };
            this.chartControl1.Series.AddRange(list.ToArray());
            this.chartControl1.Legend.Visible = true;
            this.chartControl1.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;

            DevExpress.XtraCharts.Series s1 = CreateSeries(tablemonth, DevExpress.XtraCharts.ViewType.Line, "发货", 1);
            DevExpress.XtraCharts.Series s21 = CreateSeries(tablemonth, DevExpress.XtraCharts.ViewType.Line, "到货", 2);

            List<Series> lists1 = new List<Series>() { s1, s21 };
            this.chartControl2.Series.AddRange(lists1.ToArray());
            this.chartControl2.Legend.Visible = true;
            this.chartControl2.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
        }

        private DevExpress.XtraCharts.Series CreateSeries(DataTable dt, ViewType viewType, string caption, int columnIndex)
        {
            // Qualitative scale keeps keys such as "03" as text labels in query order, instead of
            // treating them as numbers.
            Series series = new Series(caption, viewType);
            series.ArgumentScaleType = ScaleType.Qualitative;//标签
            // Point i takes its argument from the name of column i and its value from row i-1.
            // This works because CreateData adds those columns in the same order as the rows. The
            // cast holds because CreateData stores these cells as decimal.
            for (int i = 1; i <= dt.Rows.Count; i++)
            {
                string argument = dt.Columns[i].ColumnName;
                decimal value = (decimal)dt.Rows[i - 1][columnIndex];
                series.Points.Add(new SeriesPoint(argument, new object[] { value }));
            }
            series.PointOptions.PointView = PointView.Argument;
            return series;
        }

        private DevExpress.XtraCharts.Series CreateSeries(DataTable dt, DevExpress.XtraCharts.ViewType viewType, DevExpress.XtraCharts.NumericFormat format)
        {
            // Unlike the other overload, this one does not add points itself. It binds the series
            // to the table's "argument" and "datavalue" columns, applies the given number format
            // and hides the labels.
            Series series = new Series("Serices1 ", viewType);
            series.DataSource = dt;
            series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series.ArgumentDataMember = "argument";
            series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series.ValueDataMembers.AddRange(new string[] { "datavalue" });
            series.PointOptions.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            series.PointOptions.ValueNumericOptions.Format = format;
            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            return series;
        }

        //然后计算应打和已打
        private void HomePage_Activated(object sender, EventArgs e)
        {
            // Resets the labels so the figures from a previous activation do not remain if the
            // queries return no rows.
            lblZRYD.Text = "0";
            lblJRYD.Text = "0";
            // Takes the date from the database server's clock, not the local one. Formatting and
            // parsing back drops the time, so subtracting one day gives yesterday's date.
            DateTime nowTime = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
            string nowDate = nowTime.ToString("yyyy-MM-dd");
            nowTime = nowDate.ToDateTime();
            nowTime = nowTime.AddDays(-1);
            string yesterdayTime = nowTime.ToString("yyyy-MM-dd");

            DataTable ydTable = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select top 1 LeftMoney from TFin_DailyStationReportFact where convert(varchar(10),ReportDate,121)='" + yesterdayTime + "' and StationID='" + SqlValue(this.LoginUserInfo.StationID) + "'");
            if (ydTable.Rows.Count > 0)
            {
                // Shows LeftMoney with its sign flipped: a stored -350.00 displays as 350.00.
                lblZRYD.Text = (0.00M - ydTable.Rows[0]["LeftMoney"].ToString().ToDecimal(0)).ToString("f2");
            }

            //已打款
            DataTable jrYdTable = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select sum(RCarriage) from TFin_CityRemitance where convert(varchar(10),AuditDate,121)='" + nowDate + "' and StationID='" + SqlValue(this.LoginUserInfo.StationID) + "' and State='1' ");
            // A SUM with no GROUP BY returns one row even when nothing matches. This check then
            // passes, and the cell holds NULL.
            if (jrYdTable.Rows.Count > 0)
            {
                lblJRYD.Text = jrYdTable.Rows[0][0].ToString().ToDecimal(0).ToString("f2");
            }

            // For example, 350.00 for yesterday minus 200.00 remitted today shows 150.00. Any
            // positive result turns red.
            lblYDYE.Text = (lblZRYD.Text.ToDecimal(0) - lblJRYD.Text.ToDecimal(0)).ToString("f2");
            if (lblYDYE.Text.ToDecimal(0) > 0)
                lblYDYE.ForeColor = Color.Red;

            // Grids and charts are reloaded every time the form is activated, including when it
            // regains focus after a dialog closes.
            BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means the focus is not on a data row.
            int focusedRowHandle = winGridView1.gridView1.FocusedRowHandle;
            if (focusedRowHandle < 0)
            {
                return;
            }
            // The hit test makes sure the click landed on a row cell rather than a header or empty
            // space, since only then is the focused row the one clicked.
            Point point = winGridView1.PointToClient(MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = winGridView1.gridView1.CalcHitInfo(point);
            if (!hitInfo.InRowCell)
                return;

            // The bill is looked up by the name "BILLID". An empty value opens nothing.
            string billID = winGridView1.gridView1.GetRowCellValue(focusedRowHandle, "BillID".ToUpper()).ToString();
            if (billID == "") return;
            FrmFreightBillDirects frm = new FrmFreightBillDirects();
            frm.billid = billID;
            frm.ShowDialog();
        }

        private void winGridView2_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int focusedRowHandle = winGridView2.gridView1.FocusedRowHandle;
            if (focusedRowHandle < 0)
            {
                return;
            }
            Point point = winGridView2.PointToClient(MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = winGridView2.gridView1.CalcHitInfo(point);
            if (!hitInfo.InRowCell)
                return;

            // Uses the hidden ID column from the second grid's query to load the full truck record
            // before opening the view.
            DataRow drwDetail = winGridView2.gridView1.GetDataRow(focusedRowHandle);
            StationTruckInfo truckInfo = CallerFactory<IStationTruckService>.Instance.FindByID(drwDetail["ID".ToUpper()].ToString());

            FrmStationLoadView frm = new FrmStationLoadView(truckInfo, 2);
            // The grids and charts are reloaded only when the dialog returns OK.
            if (DialogResult.OK == frm.ShowDialog())
            {
                BindData();
            }
        }
    }
}
