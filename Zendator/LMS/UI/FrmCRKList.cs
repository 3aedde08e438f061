/*
 * Shows day-by-day totals of shipped or received freight in a paged grid, with an Excel export and
 * an Excel import. The type box picks the table: TF_StationTruck for "发货" and TF_HQTruck for "到货".
 * GetConditionSql builds the WHERE part from the filter editors, or from a saved advanced-search
 * condition, and BindData puts it after a grouped SELECT and binds the result. That result is kept
 * in dtinfo, and export reads it, so export only has data after a search has run. The Search
 * button clears advanceCondition, so the simple filters apply again after an advanced search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using System.Linq;
using System.IO;
using Zendator.LMS.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Zendator.LMS.UI
{
    public partial class FrmCRKList : BaseDock
    {
        #region 成员变量

        /// <summary>
        /// Condition from the advanced-search dialog; while it is not null, GetConditionSql uses it
        /// as it is and ignores the filter editors.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Last table loaded by BindData; btnExport_Click copies from it, and it stays null until
        /// the first search.
        /// </summary>
        DataTable dtinfo;
        /// <summary>
        /// Advanced-search dialog, made on first use and then reused, so the conditions entered in
        /// it stay between openings.
        /// </summary>
        FrmAdvanceSearch dlg;

        /// <summary>
        /// Filled in InitDictItem with DriverCode and DriverName from TT_HQDriver.
        /// </summary>
        DataTable driverdt = new DataTable();
        DataTable userdt = new DataTable();

        /// <summary>
        /// Used to name the import template file and the default export file.
        /// </summary>
        string moduleName = "出(入)库统计";

        #endregion

        #region 构造函数


        /// <summary>
        /// InitializeComponent must run before InitDictItem, because that method writes to the
        /// editors the designer creates.
        /// </summary>
        public FrmCRKList()
        {
            InitializeComponent();
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;

            // These three handlers are attached to the inner grid view, not the wrapper, so they
            // fire for every data source the wrapper binds.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // The designer turns the checkbox column on; this line turns it off again when the
            // form runs.
            winGridView1.ShowCheckBox = false;




            // Only the direct children of layoutControl1 get the handler: the type, date,
            // station-type and station editors. Enter in any of them runs a search.
            foreach (Control c in this.layoutControl1.Controls)
            {
                c.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Changes only the displayed text, not the stored value, so the footer sums and the export
        /// still see the raw numbers.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string field;

            // LDate comes back from SQL as a varchar(10) string, so this date branch does not
            // apply to it.
            if (e.Column.ColumnType == typeof(System.DateTime) ||e.Column.ColumnType == typeof(DateTime?))
            {
                field = e.Column.FieldName;
                if (e.Value != null)
                {
                    // A DBNull value, or a date on or before 1900-01-01, shows as blank. Any other
                    // date shows to the minute; for example 2014-07-01 08:05:00 shows as
                    // "2014-07-01 08:05".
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
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                field = e.Column.FieldName;
                if (e.Value != null)
                {
                    // A zero total, such as a sum of 0.00, shows as an empty cell, so only days
                    // with an amount stand out.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }


        }

        /// <summary>
        /// Each rebind sets every column to 100 pixels, which replaces any width set earlier.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 100;
                }
            }
        }

        /// <summary>
        /// Finds the column by field name and does nothing when no such column is bound.
        /// </summary>
        private void SetGridColumWidth(String columnName, int width)
        {
            GridColumn col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
                col.Width = width;
        }

        #endregion

        #region 窗体

        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// Sets the default date range from the first day of this month to today; run on the 15th,
        /// it gives the 1st to the 15th.
        /// </summary>
        private void InitDictItem()
        {
            this.txtLDate1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd");
            this.txtLDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // The station control has to be bound before CustomStationValue is assigned below.
            txtArriveStation.BindData();

            // Index 1 is "到货" in the designer's item list. A user whose SType is not -1 is fixed
            // to their own station, the station box is disabled, and the type switches to index 0,
            // "发货".
            txtType.SelectedIndex = 1;
            if (LoginUserInfo.SType != -1)
            {
                txtArriveStation.CustomStationValue = LoginUserInfo.StationID;
                txtArriveStation.Enabled = false;
                txtType.SelectedIndex = 0;
            }

            this.driverdt = CallerFactory<IHQDriverService>.Instance.SqlTable("select DriverCode,DriverName from TT_HQDriver");




            // The entry "所有" has an empty value, and GetConditionSql skips an empty station type,
            // so choosing it removes that filter.
            CListItem[] stypes = new CListItem[] { new CListItem("分理处", "0"), new CListItem("分公司", "1"), new CListItem("所有", "") };
            txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, stypes, null, "", "", "", false, "", true, "1", null);



        }

        #endregion
        #region 基本事件
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Asks for confirmation, then for each selected row calls Delete with the display text of
        /// its "ID" cell, and reloads the grid once at the end.
        /// </summary>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;
            int[] rows = winGridView1.GridView1.GetSelectedRows();
            foreach (int row in rows)
            {
                String strID = winGridView1.GridView1.GetRowCellDisplayText(row, "ID");
                CallerFactory<IHQTruckService>.Instance.Delete(strID);

            }
            BindData();
        }

        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            String strID = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");

            List<String> ids = new List<string>();
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                string id = this.winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                ids.Add(id);
            }
            if (!string.IsNullOrEmpty(strID))
            {

            }
        }


        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        /// <summary>
        /// Gives the grid's exporter the whole bound DataTable as its export set.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;

        }
        #endregion


        /// <summary>
        /// Returns only the condition text, with no leading keyword, because BindData's SELECT
        /// already ends with " where ".
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();


                // The station filter takes priority. Only when no station is chosen is the station
                // type used: b.Stype, from the arrival-station join, for "到货", and c.Stype, from
                // the sending-station join, for "发货". Those aliases must match the joins in
                // BindData.
                if (txtType.Text == "到货")
                {
                    if (txtArriveStation.CustomStationValue.ToString() != "")
                        condition.AddCondition("ArriveStation", txtArriveStation.CustomStationValue.ToString());
                    else
                    {
                        if (txtStype.EditValue != null && txtStype.EditValue.ToString() != "")
                            condition.AddCondition("b.Stype", txtStype.EditValue.ToString());
                    }
                }
                else if (txtType.Text == "发货")
                {
                    if (txtArriveStation.CustomStationValue.ToString() != "")
                        condition.AddCondition("SendStation", txtArriveStation.CustomStationValue.ToString());
                    else
                    {
                        if (txtStype.EditValue != null && txtStype.EditValue.ToString() != "")
                            condition.AddCondition("c.Stype", txtStype.EditValue.ToString());
                    }
                }
                // Added for both directions, whether or not a station filter was added above.
                condition.AddCondition("IsSend", "2");





                //日期段查询
                condition.AddDateCondition("LDate", txtLDate1, txtLDate2);

            }

            // Removes the "Where" keyword the builder puts in, so the text can follow the "where"
            // already in the SELECT.
            String strCondition = condition.BuildConditionSql().Replace("Where", "");
            return strCondition;
        }

        /// <summary>
        /// Sets the display columns and their aliases first, then builds the query, runs it and
        /// binds it. The footer summaries are set only when at least one row comes back.
        /// </summary>
        private void BindData()
        {
            // The display list and aliases use the SQL column aliases below, so the two have to be
            // renamed together.
            this.winGridView1.DisplayColumns = "LDate,SignFF,SignYJ,SignHDF,SignDK,SignTF,SignCZ,SignCarriage,SignCheckCarriage,SignSHFValue,SignBFValue,SignCommision";
            this.winGridView1.AddColumnAlias("LDate", "日期");
            this.winGridView1.AddColumnAlias("SignFF", "发付");
            this.winGridView1.AddColumnAlias("SignTF", "提付");
            this.winGridView1.AddColumnAlias("SignYJ", "月结");
            this.winGridView1.AddColumnAlias("SignHDF", "回单付");
            this.winGridView1.AddColumnAlias("SignDK", "代扣");
            this.winGridView1.AddColumnAlias("SignCZ", "储值");
            this.winGridView1.AddColumnAlias("SignCommision", "代收款");
            this.winGridView1.AddColumnAlias("SignSHFValue", "送货费");
            this.winGridView1.AddColumnAlias("SignBFValue", "保费");
            this.winGridView1.AddColumnAlias("SignCarriage", "运费合计");
            this.winGridView1.AddColumnAlias("SignCheckCarriage", "手核运费");
            String strCondition = GetConditionSql();

            string sql = "";
            if (txtType.Text == "发货")
            {
                // Groups by convert(varchar(10),ldate,121), which gives a yyyy-mm-dd string, so
                // there is one row per calendar day, newest first.
                sql += "select convert(varchar(10),ldate,121) LDate,sum(SignFF) SignFF,sum(SignYJ) SignYJ,sum(SignHDF) SignHDF,sum(SignDK) SignDK,sum(SignTF) SignTF,sum(SignCZ) SignCZ,sum(SignCarriage) SignCarriage,sum(SignCheckCarriage) SignCheckCarriage,sum(SignCommision) SignCommision,sum(SignSHFValue) SignSHFValue,sum(SignBFValue) SignBFValue from TF_StationTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where ";
            }
            else if (txtType.Text == "到货")
            {
                // The arrival table sums FeeTotal but returns it as SignCarriage, so both
                // directions give the same columns to the grid and to the export.
                sql += "select convert(varchar(10),ldate,121) LDate,sum(SignFF) SignFF,sum(SignYJ) SignYJ,sum(SignHDF) SignHDF,sum(SignDK) SignDK,sum(SignTF) SignTF,sum(SignCZ) SignCZ,sum(FeeTotal) SignCarriage,sum(SignCheckCarriage) SignCheckCarriage,sum(SignCommision) SignCommision,sum(SignSHFValue) SignSHFValue,sum(SignBFValue) SignBFValue from TF_HQTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where ";
            }
            sql = sql + strCondition + " group by convert(varchar(10),ldate,121) order by convert(varchar(10),ldate,121) desc ";
            dtinfo = CallerFactory<IHQTruckService>.Instance.SqlTable(sql);

            // The table is bound even when it is empty, which clears rows left from an earlier
            // search before the message is shown.
            winGridView1.DataSource = dtinfo;
            if (dtinfo.Rows.Count > 0)
            {
                for (int i = 0; i < winGridView1.gridView1.Columns.Count-1; i++)
                {
                    this.winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                // Each listed column gets a Sum in the footer that ShowFooter turned on above;
                // LDate is not summed.
                this.winGridView1.gridView1.Columns["SignCheckCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SignCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SignFF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SignTF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SignYJ".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SignHDF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                this.winGridView1.gridView1.Columns["SignDK".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SignCZ".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SignCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SignSHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SignBFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                this.winGridView1.PrintTitle = "出/入库统计";
            }
            else
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
        }

        /// <summary>
        /// Drops any advanced condition, so this search uses only the editors on the form.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            advanceCondition = null;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
           
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Looks for a template named after moduleName with "-模板.xls" in the application folder.
        /// Each imported row goes to ExcelData_OnDataSave, and the refresh event reloads the grid.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string fileTemplate = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(fileTemplate, Path.Combine(Application.StartupPath, fileTemplate));
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            frm.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frm.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Maps one spreadsheet row onto an HQTruckInfo by its Chinese column headers and returns
        /// what Insert returns. A header missing from the sheet makes the DataRow indexer throw an
        /// ArgumentException.
        /// </summary>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool inserted = false;

            bool isnumber = false;
            DateTime dtdefault = Convert.ToDateTime("1900-01-01");
            DateTime dt;

            HQTruckInfo o = new HQTruckInfo();

            o.TruckNum = dr["车次编号"].ToString();
            o.SendStation = dr["发车网点"].ToString();
            o.ArriveStation = dr["到达网点"].ToString();
            // A date is set only when it parses and is later than 1900-01-01; otherwise the
            // property keeps its default. The same rule applies to all four date columns.
            if (DateTime.TryParse(dr["发车时间"].ToString(), out dt) && dt > dtdefault)
            {
                o.LDate = dt;
            }
            o.TruckCard = dr["车牌号"].ToString();
            o.Driver = dr["司机"].ToString();
            o.DriverPhone = dr["电话"].ToString();
            // Amounts and counts go through the ToDecimal and ToInt32 string extensions, not
            // through the Convert class.
            o.FeeTotal = dr["总运值"].ToString().ToDecimal();
            o.Total = dr["总件数"].ToString().ToInt32();
            o.TruckFee = dr["车费"].ToString().ToDecimal();
            o.BalanceType = dr["车费结算(回付/提付)"].ToString();
            o.Remark = dr["备注"].ToString();
            o.OperName = dr["操作人"].ToString();
            if (DateTime.TryParse(dr["操作时间"].ToString(), out dt) && dt > dtdefault)
            {
                o.OperDate = dt;
            }
            o.IsSend = dr["是否发车"].ToString();
            o.WorkgroupID = dr["装车组编号"].ToString();
            o.IsSign = dr["是否签收"].ToString();
            o.Signer = dr["签收人"].ToString();
            if (DateTime.TryParse(dr["签收时间"].ToString(), out dt) && dt > dtdefault)
            {
                o.SignDate = dt;
            }
            o.IsBalance = dr["是否结算(车费为0，默认已结算)"].ToString();
            o.BalanceTruckFee = dr["结算车费(实际签收)"].ToString().ToDecimal();
            o.BalanceOperName = dr["结算人"].ToString();
            if (DateTime.TryParse(dr["结算时间"].ToString(), out dt) && dt > dtdefault)
            {
                o.BalanceDate = dt;
            }

            inserted = CallerFactory<IHQTruckService>.Instance.Insert(o);
            return inserted;
        }

        /// <summary>
        /// Suggests a file name of moduleName, a dash and today's date as yyyyMMdd, with .xls.
        /// Cancelling the dialog gives an empty path and nothing happens.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            string file = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(file))
            {
                // Only 序号 is typed as int; the other columns use the helper's default type and are
                // filled with the ToString text of each value.
                DataTable dt = DataTableHelper.CreateTable("序号|int,日期,发付,月结,回单付,代扣,提付,储值,运费,手核运费,送货费,保费,代收款");
                DataRow dr;
                int i = 1;

                // The null check on dtinfo means exporting before any search writes a file with
                // only the header row.
                for (int j = 0; this.dtinfo != null && j < this.dtinfo.Rows.Count; j++)
                {
                    dr = dt.NewRow();
                    // The row number starts at 1 and goes up by one for each row of dtinfo, in the
                    // order the query returned them, newest day first.
                    dr["序号"] = i++;
                    dr["日期"] =dtinfo.Rows[j]["LDate"].ToString();

                    dr["发付"] = dtinfo.Rows[j]["SignFF"].ToString();
                    dr["月结"] = dtinfo.Rows[j]["SignYJ"].ToString();
                    dr["回单付"] = dtinfo.Rows[j]["SignHDF"].ToString();
                    dr["代扣"] = dtinfo.Rows[j]["SignDK"].ToString();
                    dr["提付"] = dtinfo.Rows[j]["SignTF"].ToString();
                    dr["储值"] = dtinfo.Rows[j]["SignCZ"].ToString();

                    dr["手核运费"] = dtinfo.Rows[j]["SignCheckCarriage"].ToString();
                    dr["运费"] = dtinfo.Rows[j]["SignCarriage"].ToString();

                    dr["送货费"] = dtinfo.Rows[j]["SignSHFValue"].ToString();
                    dr["保费"] = dtinfo.Rows[j]["SignBFValue"].ToString();

                    dr["代收款"] = dtinfo.Rows[j]["SignCommision"].ToString();


                    dt.Rows.Add(dr);
                }

                try
                {
                    string msg = "";
                    // Writing errors come back in msg, not as exceptions; an exception is logged
                    // and also shown to the user.
                    AsposeExcelTools.DataTableToExcel2(dt, file, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips(("导出成功，是否打开文件？")) == DialogResult.Yes)
                        {
                            // Opens the saved file with the program the system has set for that
                            // file type.
                            System.Diagnostics.Process.Start(file);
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

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // Service metadata loads only the first time. ConditionChanged then stores each new
            // condition and reloads the grid.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IHQTruckService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "TruckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,FeeTotal,Total,TruckFee,BalanceType,Remark,OperName,OperDate,IsSend,WorkgroupID,IsSign,Signer,SignDate,IsBalance,BalanceTruckFee,BalanceOperName,BalanceDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

            // A negative row handle means no data row has focus, so the method returns without
            // printing.
            int row = this.winGridView1.gridView1.FocusedRowHandle;
            if (row < 0)
            {
                return;
            }

            DataRow dr = this.winGridView1.gridView1.GetDataRow(row);

            // The row is printed only when its table has a TruckNum column with a non-empty value.
            // The type box decides which report form opens.
            string truckNum = dr.Table.Columns.Contains("TruckNum") ? dr["TruckNum"].ToString() : "";
            if (truckNum != "")
            {
                if (txtType.Text == "发货")
                {
                    MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.Form1 frm = new MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.Form1();
                    frm.TruckNum = truckNum;

                    frm.ShowDialog();
                }
                else if (txtType.Text == "到货")
                {
                    MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.HQTruckPrint frm = new MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.HQTruckPrint();
                    frm.TruckNum = truckNum;

                    frm.ShowDialog();
                }
            }


        }
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {

        }
    }
}
