/*
 * Shows a grid of freight bills for one station, filtered by the public StationID, SearchType,
 * Sdate, Edate and Type fields that the opening code sets before the form loads. FormOnLoad,
 * refresh, search, the advanced-search callback and the import callback all end in BindData.
 * BindData gets a WHERE fragment from GetConditionSql, queries tf_freightbill through
 * IFreightBillService and binds the result with summed money columns. Grid events then format
 * dates and station codes, and reset column widths each time the data source changes. Export
 * re-runs the same condition, delete removes the selected rows by ID, and an Excel import turns
 * each template row into a FreightBillInfo insert.
 */
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    public class FrmHLYXReportDetail : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Both fields point to the last query result, and because they are static they are shared
        /// by every open instance of this form.
        /// </summary>
        private static DataTable dt, dbImport;
        /// <summary>
        /// Condition from the advanced-search dialog. While it is non-null it replaces the station
        /// filter in GetConditionSql, and btnSearch_Click resets it to null.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on first use and then reused, so the dialog keeps its settings between openings.
        /// </summary>
        private MELNEMEX.Framework.BaseUI.FrmAdvanceSearch dlg;
        private ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        /// <summary>
        /// Filter inputs that must be set before the form loads. An empty Sdate or Edate skips that
        /// bound, a SearchType of "S" filters on StartStation and any other value on EndStation,
        /// and Type selects one of five state filters.
        /// </summary>
        public string StationID = "";
        public string Type = "";
        public string Sdate = "";
        public string Edate = "";
        public string SearchType = "";
        /// <summary>
        /// Used only to build the name of the import template file.
        /// </summary>
        String moduleName = "报表明细";
        private System.ComponentModel.IContainer components = null;
        public FrmHLYXReportDetail()
        {

            InitializeComponent();

            // 初始化字典表
            InitDictItem();
            // Export, refresh and delete do real work. The add, edit and delete menu items are
            // hidden further down, although their handlers stay attached.
            winGridView1.OnStartExport += new System.EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new System.EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new System.EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new System.EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new System.EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // DataSourceChanged fires on every BindData, so column widths are reset after each
            // query.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;


        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// Changes only the displayed text, so sorting and footer sums still use the underlying
        /// values.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string columnName;

            if (e.Column.ColumnType == typeof(System.DateTime) ||
                e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))
            {
                columnName = e.Column.FieldName;

                if (e.Value != null)
                {
                    // DBNull and any date on or before 1900-01-01 display as blank, which hides
                    // placeholder dates. All other dates are shown to the minute.
                    if (e.Value == System.DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            // Field names are compared in upper case, matching the grid's column naming here. The
            // station code is searched linearly in CityListDataTable, and the first row with a
            // matching StationID supplies the display name. If no row matches, the raw code stays.
            if (e.Column.FieldName == "StartStation".ToUpper() || e.Column.FieldName == "EndStation".ToUpper())
            {
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column is first set to 70, and the two wider widths come afterwards. Reversing
            // the order would let the loop overwrite them.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridView1.gridView1.Columns)
                {

                    col.Width = 70;
                }
                SetGridColumWidth("SendDate".ToUpper(), 110);
                SetGridColumWidth("Memo".ToUpper(), 120);
            }
        }

        /// <summary>
        /// Does nothing when no column has that field name, so it is harmless for columns that are
        /// not in the current query.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        public override void FormOnLoad()
        {
            BindData();
        }
        private void InitDictItem()
        {
        }

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// After the user confirms, each selected row is deleted by the text in its ID cell, and
        /// the grid is reloaded once at the end.
        /// </summary>
        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int[] selectedRowHandles = winGridView1.GridView1.GetSelectedRows();
            foreach (int i in selectedRowHandles)
            {


                // Relies on BindData selecting id even though id is not listed in DisplayColumns.
                String keyID = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");

                CallerFactory<IFreightBillService>.Instance.Delete(keyID);
            }
            BindData();
        }

        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {

        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);

        }

        /// <summary>
        /// Export fetches every row matching the same condition through FindToDataTable, not just
        /// the rows bound to the grid.
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            string strWhere = GetConditionSql();
            winGridView1.AllToExport = CallerFactory<IFreightBillService>.Instance.FindToDataTable(strWhere);
        }

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a T-SQL string literal, and turns null
        /// into an empty string. For example, a'b becomes a''b.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns a condition fragment without a leading where, which BindData appends after its
        /// own where. For example, with no advanced condition, SearchType "S" and Type "fjz", the
        /// result is the station equality on StartStation followed by " and state in('…')" holding
        /// the FreightState description for 分拣中.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = null;
            if (this.advanceCondition == null)
            {
                condition = new SearchCondition();
                if (this.SearchType == "S")
                {
                    condition.AddCondition("StartStation", StationID, SqlOperator.Equal);
                }
                else
                {
                    condition.AddCondition("EndStation", StationID, SqlOperator.Equal);
                }
            }
            else
            {
                condition = this.advanceCondition;
            }
            // Removing "Where" lets the fragment follow the caller's where. Every clause added
            // below starts with " and", so the built condition must yield at least one predicate
            // for the final SQL to parse.
            string condit = condition.BuildConditionSql().Replace("Where", "");

            // Style 121 cut to varchar(10) leaves only the yyyy-mm-dd part of senddate, so these
            // are inclusive string comparisons. They follow date order only when Sdate and Edate
            // use the same yyyy-mm-dd form.
            if (Sdate != "")
                condit = condit + " and convert(varchar(10),senddate,121)>='" + EscapeSqlText(Sdate) + "' ";
            if (Edate != "")
                condit = condit + " and convert(varchar(10),senddate,121)<='" + EscapeSqlText(Edate) + "' ";
            // An empty Type or an unknown value adds no state filter.
            if (Type == "dy")
            {
                condit = condit + " and state in('" + FreightState.GetDescription(FreightState.States.待运) + "','" + FreightState.GetDescription(FreightState.States.站点收货) + "')";
            }
            else if (Type == "ztz")
            {
                // This state text is built from the user's BelongHQName with a fixed prefix, and
                // it is escaped because it comes from login data.
                condit = condit + " and state in('发往" + EscapeSqlText(LoginUserInfo.BelongHQName) + "')";
            }
            else if (Type == "fjz")
            {
                condit = condit + " and state in('" + FreightState.GetDescription(FreightState.States.分拣中) + "')";
            }
            else if (Type == "zfj")
            {
                condit = condit + " and state in('在" + EscapeSqlText(LoginUserInfo.BelongHQName) + "')";
            }
            else if (Type == "fjpz")
            {
                condit = condit + " and state in('" + FreightState.GetDescription(FreightState.States.配载中) + "')";
            }
            return condit;
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // DisplayColumns limits which columns are shown. The query below also returns id,
            // which stays hidden but is read by the delete handler.
            this.winGridView1.DisplayColumns = "transtype,senddate,billid,billcode,startstation,endstation,sname,ename,freightname,carriage,checkcarriage,commision,memo";
            //设置gridview列抬头
            this.winGridView1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();//设置单据编辑的列名
            // Adds captions for four columns on top of the alias map from the service.
            winGridView1.AddColumnAlias("StartStation", "起运站");
            winGridView1.AddColumnAlias("EndStation", "到达站");
            winGridView1.AddColumnAlias("transtype", "运输类别");
            winGridView1.AddColumnAlias("checkcarriage", "手核");
            string strWhere = GetConditionSql();

            // All filtering comes from strWhere, which is inserted directly after where.
            string strSelect = "select id,transtype,senddate,billid,billcode,startstation,endstation,sname,ename,freightname,carriage,checkcarriage,commision,memo from tf_freightbill where " + strWhere;
            dt = CallerFactory<IFreightBillService>.Instance.SqlTable(strSelect);
            // dbImport gets the same table reference, not a copy.
            dbImport = dt;
            this.winGridView1.DataSource = dt;//设置数据源

            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
            // These footer sums look up columns by upper-case field name through the indexer, so
            // Carriage, CheckCarriage and Commision must stay in the select list above.
            this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["CheckCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            this.winGridView1.PrintTitle = "明细查看";

        }

        /// <summary>
        /// A plain search drops any advanced condition, so the station filter from the public
        /// fields applies again.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.advanceCondition = null;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter in a search control runs the same search as the button.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template file is expected in the application's startup folder under a name built
            // from moduleName.
            string excelFileName = string.Format("{0}-模板.xls", moduleName);
            MELNEMEX.Framework.BaseUI.FrmImportExcelData frmExcelData = new MELNEMEX.Framework.BaseUI.FrmImportExcelData();
            //模板文件名称和文件路径
            frmExcelData.SetTemplate(excelFileName, System.IO.Path.Combine(Application.StartupPath, excelFileName));

            // OnDataSave receives one DataRow at a time and reports whether that row was saved.
            // OnRefreshData reloads this grid.
            frmExcelData.OnDataSave += new MELNEMEX.Framework.BaseUI.FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            frmExcelData.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);

            frmExcelData.ShowDialog();

        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 数据保存
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool success = false;
            bool bolError = false;
            DateTime comparTime = Convert.ToDateTime("1900-01-01");
            DateTime tempTime;
            FreightBillInfo entity = new FreightBillInfo();
            // Every header read below must exist in the imported table, because the DataRow string
            // indexer throws for an unknown column name.
            entity.BillID = dr["票号"].ToString();
            entity.BillCode = dr["货号"].ToString();
            entity.ExtBillID = dr["外联单号"].ToString();
            // A send date is kept only when it parses and is later than 1900-01-01. Otherwise
            // SendDate keeps whatever value a new FreightBillInfo has.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out tempTime))
            {
                if (tempTime > comparTime)
                {
                    entity.SendDate = tempTime;
                }
            }
            entity.StartStation = dr["起运站编号"].ToString();
            entity.EndStation = dr["到达站编号"].ToString();
            entity.SubCity = dr["终到站"].ToString();
            entity.TransType = dr["运输类别(普运/快运)"].ToString();
            entity.SCardNum = dr["会员卡"].ToString();
            entity.ISBackTicket = dr["签回单"].ToString();
            entity.ISWaitInform = dr["等通知放货"].ToString();
            entity.SName = dr["发货人"].ToString();
            entity.SPhone = dr["发货电话"].ToString();
            entity.EName = dr["收货人"].ToString();
            entity.EPhone = dr["收货电话"].ToString();
            entity.FreightName = dr["货名"].ToString();
            entity.Pack = dr["包装"].ToString();
            // Numeric cells are converted with the ToInt32 and ToDecimal string helpers, which are
            // given 0 as their argument.
            entity.FreightNum = dr["件数"].ToString().ToInt32(0);
            entity.Weight = dr["重量"].ToString().ToDecimal(0);
            entity.Bulk = dr["体积"].ToString().ToDecimal(0);
            entity.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            entity.Memo = dr["备注"].ToString();
            entity.State = dr["货物状态"].ToString();
            entity.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            entity.BillType = dr["票种:0手工1微机,2移动"].ToString();
            entity.RelationBillID = dr["相关联票号"].ToString();
            entity.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            entity.Carriage = dr["运费"].ToString().ToDecimal(0);
            entity.Payment = dr["运费方式"].ToString();
            entity.SHFValue = dr["送货费"].ToString().ToDecimal(0);
            entity.SHFPay = dr["送货费方式"].ToString();
            entity.FreightValue = dr["保价"].ToString().ToDecimal(0);
            entity.BFRate = dr["保价率"].ToString().ToDecimal(0);
            entity.BFValue = dr["保费"].ToString().ToDecimal(0);
            entity.Commision = dr["代收款"].ToString().ToDecimal(0);
            entity.XXFValue = dr["短途费"].ToString().ToDecimal(0);
            entity.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            entity.TaxValue = dr["税金"].ToString().ToDecimal(0);
            entity.FillName = dr["制单员"].ToString();
            // Uses the same parse-and-threshold rule as the send date, applied to FillDate.
            if (DateTime.TryParse(dr["制单日期"].ToString(), out tempTime))
            {
                if (tempTime > comparTime)
                {
                    entity.FillDate = tempTime;
                }
            }
            entity.PrivateCode = dr["内部号"].ToString();
            entity.FillCorp = dr["开票公司"].ToString();
            entity.FillDept = dr["开票部门"].ToString();
            entity.FillStation = dr["开票网点"].ToString();

            // The Insert result is passed back to the import dialog as this row's outcome.
            success = CallerFactory<IFreightBillService>.Instance.Insert(entity);
            return success;

        }

        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            //高级查询(通用的Dialog|如果需要做成可停靠的窗体形式则相应修改)
            if (this.dlg == null)
            {
                // The field types, aliases, column list and event hookup are set only on first
                // creation. Later clicks just show the same dialog again.
                this.dlg = new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch();

                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();//过滤可以排序的字段
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias(); //从数据库直接获取列(字段)名和别名
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// Stores the new condition and reloads the grid. While this condition is set the station
        /// filter is not applied, but the date bounds and the Type state filter still are.
        /// </summary>
        private void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            this.advanceCondition = condition;
            BindData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 双击进入详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example a group or filter row,
            // so nothing opens.
            int row = winGridView1.gridView1.FocusedRowHandle;
            if (row < 0)
                return;
            // The cursor is converted to the control's coordinates and hit-tested, so
            // double-clicks on headers or empty space are ignored.
            System.Drawing.Point p = winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(p);
            if (!info.InRowCell)
                return;

            DataRow rowData = winGridView1.gridView1.GetDataRow(row);
            string sBillID = rowData["BillID"].ToString();
            // The detail dialog opens only when the focused column's caption is 票号 and the row has
            // a non-empty BillID. It is shown modally with that BillID.
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (sBillID != "")
                {

                    FrmFreightBillDirects frm = new FrmFreightBillDirects();
                    frm.billid = sBillID;
                    frm.ShowDialog();
                }
            }

        }
        /// <summary>
        /// Fixes the window size and removes the maximize and minimize buttons.
        /// </summary>
        private void FrmHLYXReportDetail_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHLYXReportDetail));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 40);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1118, 426);
            this.winGridView1.TabIndex = 37;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(1060, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 22);
            this.btnClose.TabIndex = 51;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmHLYXReportDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 478);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmHLYXReportDetail";
            this.Text = "明细查看";
            this.Load += new System.EventHandler(this.FrmHLYXReportDetail_Load);
            this.ResumeLayout(false);
        }
    }
}
