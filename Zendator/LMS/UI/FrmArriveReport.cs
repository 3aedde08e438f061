/*
 * Shows an arrival report: freight bill charges summed per destination station and arrival day,
 * split by payment method, filtered by sorting centre, station type, station and date range.
 * BindData builds one SQL statement from the filter controls, plus any condition from the
 * advanced-search dialog. It runs the statement through IFreightBillService, binds the result to
 * winGridView1 and fills the totals labels. The result is kept in the static fields dt and
 * dbImport, which the Excel export copies row by row. Double-clicking an amount cell opens
 * FrmStateDetail for that station, day and payment kind. Changing the station type reloads the
 * station picker, and an Excel import path maps spreadsheet columns to FreightBillInfo and inserts
 * each row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Diagnostics;
namespace Zendator.LMS.UI
{
    public partial class FrmArriveReport : BaseDock
    {
        /// <summary>
        /// Base name for both the import template file ("发货统计-模板.xls") and the default export file
        /// name ("发货统计.xls").
        /// </summary>
        string moduleName = "发货统计";
        /// <summary>
        /// Result of the last BindData query; being static, it is shared by every instance of this
        /// form. btnExport_Click reads its rows.
        /// </summary>
        static DataTable dt;
        /// <summary>
        /// Set to the same table as dt by BindData; btnExport_Click takes the row count from it and
        /// treats null as "no search has run yet".
        /// </summary>
        static DataTable dbImport;
        /// <summary>
        /// Condition from the advanced-search dialog; null means only the on-screen filters apply.
        /// Set by dlg_ConditionChanged, cleared by btnSearch_Click.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Advanced-search dialog, created on first use and reused afterwards, so its
        /// ConditionChanged handler is attached only once.
        /// </summary>
        FrmAdvanceSearch dlg;
        public FrmArriveReport()
        {
            // Must run first, because InitDictItem and the event wiring below use the
            // designer-created controls.
            InitializeComponent();
            // Fills the lookups and sets both date editors to today, replacing the fixed dates
            // from the designer.
            InitDictItem();
            //注意：部分界面如果是DataTable，则无法访问	FieldTypeTable 、ColumnNameAlias 、DisplayColumns   、Form_RegeditKey
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected); ;
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            //列显示样式
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            // Line numbers on and automatic best-fit off; column widths are set instead in
            // gridView1_DataSourceChanged.
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);  //设置headtext,width
            // Blanks placeholder dates and formats real ones; see
            // gridView1_CustomColumnDisplayText.
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            //权限管理
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

        }
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// Acts only on columns typed DateTime or DateTime?. DBNull and any date on or before
        /// 1900-01-01 show as empty; other dates show to the minute, e.g. 2014-06-26 14:30:00 shows
        /// "2014-06-26 14:30". SelectDate in this report is text built by SQL, so this handler does
        /// not change it.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                // A null value leaves the grid's default text untouched.
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                }
            }
        }
        /// <summary>
        /// Runs whenever a new table is bound, so every BindData resets the widths: each column
        /// gets 100 px, then a Memo column, if there is one, gets 200.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            //设置宽度
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 100;
                }
                SetGridColumWidth("Memo", 200);
            }
        }
        /// <summary>
        /// Looks the column up by field name, not by caption; when no column has that field name,
        /// nothing changes.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        public override void FormOnLoad()
        {
        }

        private void TxtBind()
        {
            // CustomSType is set before BindData, which then fills the sorting-centre picker.
            txtBelong.CustomSType = "-1";
            txtBelong.BindData();
            // The values are the station types used by the Stype filter. "所有" has an empty value,
            // which BindData treats as no type filter and txtSType_EditValueChanged turns into
            // "0,1,3".
            CListItem[] sLists = new CListItem[] {
                new CListItem("分理处","0"),new CListItem("分公司","1"),new CListItem("所有","")
            };
            txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, sLists, null, "", "", "网点类型", false);
            // Text is set in the same "yyyy-MM-dd" form that BindData writes into the SQL date
            // bounds.
            txtSendDate1.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }

        private void InitDictItem()
        {
            TxtBind();

        }

        /// <summary>
        /// A refresh from the grid reruns the query with the current filters and keeps any advanced
        /// condition.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 删除当前选定行数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            //得到选择的行索引
            int[] rows = winGridView1.GridView1.GetSelectedRows();
            int rowindex;
            string id;
            foreach (int row in rows)
            {
                rowindex = row;
                // The ID is taken from the cell's display text, so it is whatever the grid shows
                // for the "ID" field.
                id = winGridView1.GridView1.GetRowCellDisplayText(rowindex, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }
            // Rebinds once, after all the selected rows have gone through the service.
            BindData();
        }
        /// <summary>
        /// 编辑选定的行数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 添加新纪录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        /// <summary>
        /// 执行导出到Excel的动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // AllToExport receives the rows shown in the grid, the per-station totals or the
            // details.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
            
        }

        /// <summary>
        /// 当分页改变时出发该事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 获得查询条件SQL
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // This condition is used by BindData for an advanced search. A condition set through
            // the advanced search replaces the date and station filters. It stays in effect until
            // btnSearch_Click clears it.
            SearchCondition sc = this.advanceCondition;
            // With no advanced condition, a fresh condition is built from the date editors and the
            // station picker.
            if (sc == null)
            {
                sc = new SearchCondition();
                //条件
                sc.AddDateCondition("StationInDate", txtSendDate1, txtSendDate2);
                // This filters on EndStation and StationInDate, the same fields the report itself
                // filters on.
                sc.AddCondition("EndStation", txtStation.CustomStationValue, SqlOperator.Equal);

            }
            //绑定数据
            string conditionSql = sc.BuildConditionSql().Replace("Where", "");


            // The Replace above strips the "Where" keyword, so BindData can put this text after
            // its own "where" inside a subquery.
            return conditionSql;
        }

        /// <summary>
        /// Doubles every single quote so that a value can sit inside a '...' SQL literal, e.g.
        /// O'Brien becomes O''Brien; null becomes an empty string.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        //绑定数据
        private void BindData()
        {
            //设置显示的字段，必须设置
            winGridView1.DisplayColumns = " StationName, SelectDate,FFCarriage,TFCarriage,YJCarriage,HDCarriage,DKCarriage,CZCarriage,Carriage,Commision,SHFValue,BFValue,XXFValue";

            // Aliases become the grid captions. winGridView1_OnGridViewMouseDoubleClick picks the
            // detail page by comparing the focused column's caption with fixed texts, so renaming
            // an alias changes which drill-down opens, if any.
            winGridView1.AddColumnAlias("StationName", "网点");
            winGridView1.AddColumnAlias("SelectDate", "到货日期");
            winGridView1.AddColumnAlias("FFCarriage", "发付");
            winGridView1.AddColumnAlias("TFCarriage", "提付");
            winGridView1.AddColumnAlias("DKCarriage", "代扣");
            winGridView1.AddColumnAlias("YJCarriage", "月结");
            winGridView1.AddColumnAlias("HDCarriage", "回单");
            winGridView1.AddColumnAlias("CZCarriage", "储值");
            winGridView1.AddColumnAlias("Carriage", "运费合计");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("SHFValue", "送货费");
            winGridView1.AddColumnAlias("BFValue", "保值费");
            winGridView1.AddColumnAlias("XXFValue", "短途费");
            
            //获得查询条件
            string conditionSql = GetConditionSql();
            //绑定数据
            string strSql = "";
            // Outer query: sums the per-bill columns into one row per StationId, StationName and
            // SelectDate, that is, one row per destination station per arrival day. StationId is
            // selected but is not in DisplayColumns: it stays hidden, yet the double-click handler
            // reads it.
            strSql = "SELECT       StationId, StationName, SelectDate,  SUM(ffCarriage) AS FFCarriage, SUM(tfCarriage) AS TFCarriage, SUM(yjCarriage) AS YJCarriage, SUM(hdCarriage) AS HDCarriage,SUM(dkCarriage) AS DKCarriage, SUM(czCarriage) AS CZCarriage,";
                   strSql = strSql + "SUM(Carriage) AS Carriage, SUM(Commision) AS Commision, SUM(SHFValue) AS SHFValue, SUM(BfValue) AS BfValue,Sum(XXFValue) as XXFValue FROM ";
                   // SelectDate is the arrival time as style-121 text cut to 10 characters, e.g.
                   // 2014-06-26 14:30 becomes "2014-06-26", which is what groups the bills by day.
                   strSql = strSql + "(SELECT     EndStation as StationId,StationName, Convert(varchar(10),StationInDate,121) as SelectDate,  CASE payment WHEN '发付' THEN carriage ELSE 0 END AS ffCarriage,  CASE payment WHEN '提付' THEN carriage ELSE 0 END AS tfCarriage, ";
                   // Each CASE puts a bill's carriage in exactly one payment column: carriage 50
                   // with payment '提付' gives tfCarriage 50 and 0 in the other five. Carriage keeps
                   // the full 50 in every case, so a payment value outside these six adds to
                   // Carriage only. '回单付' is also the PageType the double-click handler sends for
                   // the 回单 column.
                   strSql = strSql + " CASE payment WHEN '月结' THEN carriage ELSE 0 END AS yjCarriage,  CASE payment WHEN '回单付' THEN carriage ELSE 0 END AS hdCarriage,  CASE payment WHEN '代扣'";
                   strSql = strSql + " THEN carriage ELSE 0 END AS dkCarriage, CASE payment WHEN '储值' THEN carriage ELSE 0 END AS czCarriage,Carriage,";
                   // The transfer records are grouped per bill first, so a bill with two transfer
                   // rows is still summed once, on its latest arrival time.
                   strSql = strSql + " Commision, SHFValue,BfValue,XXFValue  FROM TF_FreightBill a with(nolock) left join TM_CityList b with(nolock) on a.EndStation=b.StationID left join (select BillPkid, max(StationInDate) as StationInDate from TF_FreightTransfer with(nolock) group by BillPkid) c on a.ID=c.BillPkid where (1=1)";
            // This query is built from the on-screen filters. When an advanced search is set, its
            // condition from GetConditionSql is added as well, on TF_FreightBill alone (TransType is
            // also a TM_CityList column).
            if (txtBelong.CustomStationValue != "")
            {
                // Filters on BelongHQ, the sorting centre chosen in txtBelong; an empty
                // CustomStationValue means all centres.
                strSql = strSql + " and BelongHQ='" + SqlEscape(txtBelong.CustomStationValue) + "'";
            }
            // Both null and the empty "所有" value skip the type filter.
            if (txtSType.EditValue != null)
            {
                if (txtSType.EditValue.ToString() != "")
                {
                    strSql = strSql + " and Stype='" + SqlEscape(txtSType.EditValue.ToString()) + "'";
                }
            }
            // txtStation narrows the report to one destination station; empty means all.
            if (txtStation.CustomStationValue != "")
            {
                strSql = strSql + " and EndStation='" + SqlEscape(txtStation.CustomStationValue) + "'";
            }
            // An empty lower date leaves out the lower bound.
            if (txtSendDate1.Text != "")
            {
                // The date editors show "yyyy-MM-dd", so the bound compares against midnight. The
                // upper bound is compared against the next midnight, so with an upper bound of
                // "2014-06-26", a bill arriving at 2014-06-26 14:30 is kept in that day.
                strSql = strSql + " and StationInDate>='" + SqlEscape(txtSendDate1.Text) + "'";
            }
            // An empty upper date leaves the range open at the top.
            if (txtSendDate2.Text != "")
            {
                strSql = strSql + " and StationInDate<DATEADD(day,1,'" + SqlEscape(txtSendDate2.Text) + "')";
            }
            // The advanced condition is applied as an ID subquery on TF_FreightBill, so its field
            // names refer to that table; a condition that builds to blank text adds nothing.
            if (advanceCondition != null && conditionSql.Trim() != "")
            {
                strSql = strSql + " and a.ID in (select ID from TF_FreightBill where " + conditionSql + ")";
            }
            // Closes the derived table and groups it; the GROUP BY must list every column of the
            // outer SELECT that is not summed.
            strSql += ") AS tbl GROUP BY  StationId, StationName, SelectDate";

            // dt and dbImport refer to the same table object, so the export sees the same rows as
            // the grid.
            dt = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
            dbImport = dt;
            winGridView1.DataSource = dt;
            // Totals are computed only when rows exist; with no rows a message is shown and the
            // labels keep the totals from the previous search.
            if (dt.Rows.Count > 0)
            {
                GetSumInfo(dt);
                winGridView1.PrintTitle = "发货统计表";
                // The grid is made read-only after each search that returns rows.
                winGridView1.gridView1.OptionsBehavior.Editable = false;
            }
            else
                MessageDxUtil.ShowTips("无查询记录！");
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition first makes the Search button use only the on-screen
            // filters.
            advanceCondition = null;
            BindData();
        }

        //统计总信息
        private void GetSumInfo(DataTable dt)
        {
            // Compute sums a column over every row of the parameter, which hides the static dt;
            // "f0" rounds to a whole number, e.g. 1234.4 shows "1234". Called only with a
            // non-empty table, because Sum over no rows gives DBNull and Convert.ToDecimal throws
            // on it.
            lblff.Text = "发付:" + Convert.ToDecimal(dt.Compute("Sum(FFCarriage)", "")).ToString("f0");
            lbltf.Text = "提付:" + Convert.ToDecimal(dt.Compute("Sum(TFCarriage)", "")).ToString("f0");
            lblyj.Text = "月结:" + Convert.ToDecimal(dt.Compute("Sum(YJCarriage)", "")).ToString("f0");
            lblhd.Text = "回单:" + Convert.ToDecimal(dt.Compute("Sum(HDCarriage)", "")).ToString("f0");
            lbldk.Text = "代扣:" + Convert.ToDecimal(dt.Compute("Sum(DKCarriage)", "")).ToString("f0");
            lblcz.Text = "储值:" + Convert.ToDecimal(dt.Compute("Sum(CZCarriage)", "")).ToString("f0");
            lblcarriage.Text = "运费合计:" + Convert.ToDecimal(dt.Compute("Sum(Carriage)", "")).ToString("f0");
            lblcommision.Text = "代收款:" + Convert.ToDecimal(dt.Compute("Sum(Commision)", "")).ToString("f0");
            lblshf.Text = "送货费:" + Convert.ToDecimal(dt.Compute("Sum(SHFValue)", "")).ToString("f0");
            lblbz.Text = "保值:" + Convert.ToDecimal(dt.Compute("Sum(BfValue)", "")).ToString("f0");
            lblxxf.Text = "信息费:" + Convert.ToDecimal(dt.Compute("Sum(XXFValue)", "")).ToString("f0");
        }


        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 查询控件回车问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button, which also clears any advanced condition.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Gives "发货统计-模板.xls", looked up in the application's startup folder.
            string fileName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dataImport = new FrmImportExcelData();
            //设置模板
            dataImport.SetTemplate(fileName, System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, fileName));
            // ExcelData_OnDataSave receives one DataRow at a time and returns whether it was
            // inserted; OnRefreshData rebinds the report.
            dataImport.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dataImport.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            // Modal: the import runs while the dialog is open.
            dataImport.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            // Rebinding after an import uses the current filters and any advanced condition.
            BindData();
        }

        /// <summary>
        /// Maps one spreadsheet row to a FreightBillInfo by its Chinese column headers and returns
        /// the result of the service's Insert. A header missing from the sheet makes the DataRow
        /// indexer throw.
        /// </summary>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool bl = false;
            bool isValid = false;
            DateTime defaultDate = Convert.ToDateTime("1900-01-01");
            DateTime tempDate;

            FreightBillInfo info = new FreightBillInfo();
            info.BillID = dr["票号"].ToString();
            info.BillCode = dr["货号"].ToString();
            info.ExtBillID = dr["外联单号"].ToString();
            // SendDate is set only when the cell parses as a date later than 1900-01-01; otherwise
            // it keeps FreightBillInfo's default.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out tempDate) && tempDate > defaultDate)
            {
                info.SendDate = tempDate;
            }
            info.StartStation = dr["起运站编号"].ToString();
            info.EndStation = dr["到达站编号"].ToString();
            info.SubCity = dr["终到站"].ToString();
            info.TransType = dr["运输类别(普运/快运)"].ToString();
            info.SCardNum = dr["会员卡"].ToString();
            info.ISBackTicket = dr["签回单"].ToString();
            info.ISWaitInform = dr["等通知放货"].ToString();
            info.SName = dr["发货人"].ToString();
            info.SPhone = dr["发货电话"].ToString();
            info.EName = dr["收货人"].ToString();
            info.EPhone = dr["收货电话"].ToString();
            info.FreightName = dr["货名"].ToString();
            info.Pack = dr["包装"].ToString();
            // Numeric cells go through the ToInt32 and ToDecimal string extensions.
            info.FreightNum = dr["件数"].ToString().ToInt32();
            info.Weight = dr["重量"].ToString().ToDecimal();
            info.Bulk = dr["体积"].ToString().ToDecimal();
            info.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            info.Memo = dr["备注"].ToString();
            info.State = dr["货物状态"].ToString();
            info.PrintTimes = dr["打印次数"].ToString().ToInt32();
            info.BillType = dr["票种:0手工1微机,2移动"].ToString();
            info.RelationBillID = dr["相关联票号"].ToString();
            info.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            info.Carriage = dr["运费"].ToString().ToDecimal();
            info.Payment = dr["运费方式"].ToString();
            info.SHFValue = dr["送货费"].ToString().ToDecimal();
            info.SHFPay = dr["送货费方式"].ToString();
            info.FreightValue = dr["保价"].ToString().ToDecimal();
            info.BFRate = dr["保价率"].ToString().ToDecimal();
            info.BFValue = dr["保费"].ToString().ToDecimal();
            info.Commision = dr["代收款"].ToString().ToDecimal();
            info.XXFValue = dr["短途费"].ToString().ToDecimal();
            info.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            info.TaxValue = dr["税金"].ToString().ToDecimal();
            info.FillName = dr["制单员"].ToString();
            // FillDate follows the same rule as 发货日期.
            if (DateTime.TryParse(dr["制单日期"].ToString(), out tempDate) && tempDate > defaultDate)
            {
                info.FillDate = tempDate;
            }
            info.PrivateCode = dr["内部号"].ToString();
            info.FillCorp = dr["开票公司"].ToString();
            info.FillDept = dr["开票部门"].ToString();
            info.FillStation = dr["开票网点"].ToString();



            bl = CallerFactory<IFreightBillService>.Instance.Insert(info);
            return bl;
        }



        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The user picks the target file, with "发货统计.xls" as the default name; an empty result
            // exports nothing.
            string sFileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(sFileName))
            {
                //根据实际情况修改列头，需要与数据库列对应，且不能有主键ID列
                DataTable dtTemp = DataTableHelper.CreateTable(
                    string.Concat("序号|int,网点,发货日期,发付,提付,月结,回单,代扣,储值,运费合计,代收款,送货费,保费,信息费"));
                // dtTemp's columns follow the header list above; each amount is copied in as its
                // string form.
                DataRow dr2;
                //把DtImp对DataTable(dtTemp)进行赋值
                int i = 1;
                // The loop counts rows from dbImport but reads from dt. Both refer to the same
                // table after BindData. If no search has run yet, both are null and no rows are
                // copied.
                for (int i2 = 0; dbImport != null && i2 < dbImport.Rows.Count; i2++)
                {
                    dr2 = dtTemp.NewRow();
                    // The running number starts at 1, so the third copied row gets 3.
                    dr2["序号"] = i++;
                    // Columns are read by their SQL alias names, so an alias renamed in BindData's
                    // query must be renamed here too.
                    dr2["网点"] = dt.Rows[i2]["StationName"].ToString();
                    dr2["发货日期"] = dt.Rows[i2]["SelectDate"].ToString();
                    dr2["发付"] = dt.Rows[i2]["FFCarriage"].ToString();
                    dr2["提付"] = dt.Rows[i2]["TFCarriage"].ToString();
                    dr2["月结"] = dt.Rows[i2]["YJCarriage"].ToString();
                    dr2["回单"] = dt.Rows[i2]["HDCarriage"].ToString();
                    dr2["代扣"] = dt.Rows[i2]["DKCarriage"].ToString();
                    dr2["储值"] = dt.Rows[i2]["CZCarriage"].ToString();
                    dr2["运费合计"] = dt.Rows[i2]["Carriage"].ToString();
                    dr2["代收款"] = dt.Rows[i2]["Commision"].ToString();
                    dr2["送货费"] = dt.Rows[i2]["SHFValue"].ToString();
                    dr2["保费"] = dt.Rows[i2]["BFValue"].ToString();
                    dr2["信息费"] = dt.Rows[i2]["XXFValue"].ToString();
                    dtTemp.Rows.Add(dr2);
                }

                try
                {
                    string errMsg = "";
                    // An error passed back through errMsg shows an error box; exceptions are
                    // logged and shown by the catch below.
                    AsposeExcelTools.DataTableToExcel2(dtTemp, sFileName, out errMsg);
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Opens the file with the program associated with its extension.
                            System.Diagnostics.Process.Start(sFileName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        /// <summary>
        /// 高级搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // Created once, so the handler below is attached once and later clicks reopen the same
            // dialog.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // Field types and aliases come from the freight bill service, so the dialog works
                // on TF_FreightBill fields, the table BindData's ID subquery reads.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                //需要显示出来的列如以下代码所示。如果是DataTable绑定数据的话，需要手动设置，因为DefaultHelper类无法监测
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            // Stored before rebinding, so GetConditionSql and BindData pick it up.
            this.advanceCondition = condition;
            BindData();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid as it is shown, under the title "收货统计".
            PrintDGV.Print_GridView(this.winGridView1.gridView1, "收货统计");
        }

        private void txtSType_EditValueChanged(object sender, EventArgs e)
        {
            // A null value leaves the station picker as it is.
            if (txtSType.EditValue != null)
            {
                // Limits the station picker to the chosen sorting centre and type, with "所有"
                // (empty value) widening it to types "0,1,3"; both properties are set before
                // txtStation.BindData reloads the list.
                txtStation.CustomBelongHQ = txtBelong.CustomStationValue;
                if (txtSType.EditValue.ToString() != "")
                    txtStation.CustomSType = txtSType.EditValue.ToString();
                else
                    txtStation.CustomSType = "0,1,3";
                txtStation.BindData();
            }
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Negative handles are not data rows, so they are ignored.
            int FocusedRowHandle = winGridView1.gridView1.FocusedRowHandle;
            if (FocusedRowHandle < 0)
            {
                return;
            }
            Point PPoint = winGridView1.PointToClient(Control.MousePosition);
            // Hit-tests the mouse position, so a double-click on a header or blank area does
            // nothing even when a row is focused.
            GridHitInfo info = winGridView1.gridView1.CalcHitInfo(PPoint);
            if (!info.InRowCell)
            {
                return;
            }
            DataRow row1 = winGridView1.gridView1.GetDataRow(FocusedRowHandle);
            // StationId comes from the underlying DataRow, since it is not a displayed column;
            // both keys are taken as text.
            string station = row1["StationId"].ToString();
            string senddate = row1["SelectDate"].ToString();
            // The dialog is created on every double-click but shown only when the focused column's
            // caption matches one of the texts below and both keys are non-empty.
            FrmStateDetail dlg = new FrmStateDetail();
            dlg.Station = station;
            dlg.Senddate = senddate;
            // Senddate and Sdate both get the same day string, e.g. "2014-06-26".
            dlg.Sdate = senddate;
            dlg.Type = "dhtj";
            // Each caption is compared with an alias set in BindData; a match sets PageType to the
            // payment or charge name passed to FrmStateDetail.
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "发付")
            {
                if (station != "" && senddate != "")
                {
                    dlg.PageType = "发付";
                    dlg.ShowDialog();
                }
            }
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "提付")
            {
                if (station != "" && senddate != "")
                {
                    dlg.PageType = "提付";
                    dlg.ShowDialog();
                }
            }
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "代扣")
            {
                if (station != "" && senddate != "")
                {
                    dlg.PageType = "代扣";
                    dlg.ShowDialog();
                }
            }
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "月结")
            {
                if (station != "" && senddate != "")
                {
                    dlg.PageType = "月结";
                    dlg.ShowDialog();
                }
            }
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "回单")
            {
                if (station != "" && senddate != "")
                {
                    // The "回单" caption maps to "回单付", the same payment text the SQL CASE tests
                    // for.
                    dlg.PageType = "回单付";
                    dlg.ShowDialog();
                }
            }
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "储值")
            {
                if (station != "" && senddate != "")
                {
                    dlg.PageType = "储值";
                    dlg.ShowDialog();
                }
            }
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "运费合计")
            {
                if (station != "" && senddate != "")
                {
                    // The 运费合计 column passes "运费" as PageType.
                    dlg.PageType = "运费";
                    dlg.ShowDialog();
                }
            }
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "代收款")
            {
                if (station != "" && senddate != "")
                {
                    dlg.PageType = "代收款";
                    dlg.ShowDialog();
                }
            }
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "送货费")
            {
                if (station != "" && senddate != "")
                {
                    dlg.PageType = "送货费";
                    dlg.ShowDialog();
                }
            }
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "保费")
            {
                if (station != "" && senddate != "")
                {
                    dlg.PageType = "保费";
                    dlg.ShowDialog();
                }
            }
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "信息费")
            {
                if (station != "" && senddate != "")
                {
                    dlg.PageType = "信息费";
                    dlg.ShowDialog();
                }
            }
        }
    }
}
