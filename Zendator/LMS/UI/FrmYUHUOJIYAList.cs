/*
 * Runs a backlog query for freight bills and shows it in a paged grid. GetConditionSql turns
 * either the advanced-search condition or the station-type lookups and station pickers into a
 * WHERE fragment. BindData wraps that fragment in two snapshot queries taken at 08:00 of the
 * chosen date, joins them with UNION and binds the result. The result is also kept in dtinfo, and
 * btnExport_Click writes that table to Excel. btnSearch_Click clears advanceCondition so that the
 * on-form controls drive the next query; an advanced search sets it and overrides them until then.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
namespace Zendator.LMS.UI
{
    /// <summary>
    ///FrmYUHUOJIYAList  余货积压查询
    /// </summary>
    public partial class FrmYUHUOJIYAList : MELNEMEX.Framework.BaseUI.BaseDock
    {  
        /// <summary>
        /// Set only by dlg_ConditionChanged. While it is non-null, GetConditionSql ignores every
        /// filter control on the form.
        /// </summary>
        MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced search and reused afterwards, so its ConditionChanged
        /// handler is attached only once.
        /// </summary>
        FrmAdvanceSearch dlg;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Holds the last table returned by BindData, and btnExport_Click exports it. Until the
        /// first query runs it is an empty table with no columns.
        /// </summary>
        DataTable dtinfo = new DataTable();
        /// <summary>
        /// Used only to build the import template file name in btnImport_Click.
        /// </summary>
        private string moduleName = "余货积压查询";
 
        public FrmYUHUOJIYAList()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because InitDictItem reads and binds controls
            // that InitializeComponent creates.
            InitDictItem();
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            // These three lines hide the add, edit and delete menus at runtime, overriding the
            // designer values.
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
          
        }

        /// <summary>
        /// Rewrites the cell text only. Date cells show as "yyyy-MM-dd HH:mm", so a value at
        /// 09:30:15 displays as "… 09:30". DBNull dates, and dates at or before 1900-01-01, show
        /// blank. Decimal cells that are DBNull or 0 show blank, while a value such as 12.5 keeps
        /// its default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string FieldName;
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                FieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test comes first, so the short-circuit keeps Convert.ToDateTime
                    // from being called on DBNull.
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
                FieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {                        
                        e.DisplayText = "";
                    }
                }
            }
            // Replaces a station ID with its name by scanning CityListDataTable in order and
            // comparing both sides as strings. The first match wins, and an ID with no match keeps
            // its default text.
            if (e.Column.FieldName == "EndStation".ToUpper())
            {
                for (int i = 0; i < this.CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == this.CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = this.CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Every column is first reset to 90, and then the named columns are widened. The reset
        /// must run first, or it would overwrite the specific widths.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in this.winGridView1.gridView1.Columns)
                {
                    col.Width = 90;
                }
                SetGridColumWidth("考核日期", 120);
                SetGridColumWidth("发货日期", 120);
                SetGridColumWidth("总部出库日期", 120);
                SetGridColumWidth("分拣日期", 120);
                SetGridColumWidth("入库日期", 120);


                SetGridColumWidth("票号", 100);
               
            }
        }
        /// <summary>
        /// ColumnByFieldName yields null for a field the current data source lacks, so names absent
        /// from the query are skipped silently.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        public override void FormOnLoad()
        {

        }
        //初始化字典数据
        private void InitDictItem()
        {
            // The default check date is today. The query later turns it into 08:00 of this day.
            this.txtSendDate1.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // The same option array feeds both type lookups. GetConditionSql interprets each value
            // code, and the empty value means no type filter.
            CListItem[] stype = new CListItem[]{
                                                  new CListItem("省内分理处", "9")
                                                  ,new CListItem("省内分公司", "5")
                                                  ,new CListItem("省外分理处", "7")
                                                  ,new CListItem("省外分公司", "8")
                                                  ,new CListItem("落货开发", "3")
                                                  ,new CListItem("所有", "")
                                             };
            this.txtStartStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, stype, null,
                                       "", "", "网点类型", false, "", true, "", null);

            this.txtEndStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, stype, null,
                                    "", "", "网点类型", false, "", true, "", null);
            // Called directly so that both station pickers receive their initial type filter
            // before the user changes anything. With an empty selection they get "0,1,3".
            txtStartStype_EditValueChanged(null, null);
            txtEndStype_EditValueChanged(null,null);

            // For any login whose SType is not -1, the destination station is fixed to the user's
            // own station and cannot be changed.
            if (this.LoginUserInfo.SType != -1)
            {
                this.txtEStation.CustomStationValue = this.LoginUserInfo.StationID;
                this.txtEStation.Enabled = false;
            }
        }
       
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// Asks for confirmation, then deletes each selected row by reading its "ID" cell as
        /// display text, and re-queries once after all the deletes.
        /// </summary>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;

            int[] rows = this.winGridView1.GridView1.GetSelectedRows();
            for (int i = 0; i < rows.Length; i++)
            {
                int i_Handle = rows[i];
                string keyValue = this.winGridView1.GridView1.GetRowCellDisplayText(i_Handle, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(keyValue);
            }
            this.BindData();
        }
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {

        }
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }
        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export through the grid's own menu uses the rows of the backlog query in BindData.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }
        /// <summary>
        /// Builds a WHERE body without the keyword. Alias c is the start station's TM_CityList row
        /// and d is the end station's row. The type codes map as follows: 9 to SType 0 and
        /// IsOutSide 0, 7 to SType 0 and IsOutSide 1, 5 to SType 1 and IsOutSide 0, 8 to SType 1
        /// and IsOutSide 1, and 3 to SType 3 with no IsOutSide test.
        /// </summary>
        private string GetConditionSql()
        {
            MELNEMEX.Framework.Commons.SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new MELNEMEX.Framework.Commons.SearchCondition();               

                if (this.txtStartStype.EditValue.ToString() != "")
                {
                    if (this.txtStartStype.EditValue.ToString() == "9")
                    {
                        condition.AddCondition("c.SType", "0", SqlOperator.Equal);
                        condition.AddCondition("c.IsOutSide", "0", SqlOperator.Equal);
                    }
                    else if (this.txtStartStype.EditValue.ToString() == "7")
                    {
                        condition.AddCondition("c.SType", "0", SqlOperator.Equal);
                        condition.AddCondition("c.IsOutSide", "1", SqlOperator.Equal);
                    }
                    else if (this.txtStartStype.EditValue.ToString() == "5")
                    {
                        condition.AddCondition("c.SType", "1", SqlOperator.Equal);
                        condition.AddCondition("c.IsOutSide", "0", SqlOperator.Equal);
                    }
                    else if (this.txtStartStype.EditValue.ToString() == "8")
                    {
                        condition.AddCondition("c.SType", "1", SqlOperator.Equal);
                        condition.AddCondition("c.IsOutSide", "1", SqlOperator.Equal);
                    }
                    else if (this.txtStartStype.EditValue.ToString() == "3")
                    {
                        condition.AddCondition("c.SType", "3", SqlOperator.Equal);
                    }
                }
                if (this.txtEndStype.EditValue.ToString() != "")
                {
                    if (this.txtEndStype.EditValue.ToString() == "9")
                    {
                        condition.AddCondition("d.SType", "0", SqlOperator.Equal);
                        condition.AddCondition("d.IsOutSide", "0", SqlOperator.Equal);
                    }
                    else if (this.txtEndStype.EditValue.ToString() == "7")
                    {
                        condition.AddCondition("d.SType", "0", SqlOperator.Equal);
                        condition.AddCondition("d.IsOutSide", "1", SqlOperator.Equal);
                    }
                    else if (this.txtEndStype.EditValue.ToString() == "5")
                    {
                        condition.AddCondition("d.SType", "1", SqlOperator.Equal);
                        condition.AddCondition("d.IsOutSide", "0", SqlOperator.Equal);
                    }
                    else if (this.txtEndStype.EditValue.ToString() == "8")
                    {
                        condition.AddCondition("d.SType", "1", SqlOperator.Equal);
                        condition.AddCondition("d.IsOutSide", "1", SqlOperator.Equal);
                    }
                    else if (this.txtEndStype.EditValue.ToString() == "3")
                    {
                        condition.AddCondition("d.SType", "3", SqlOperator.Equal);
                    }
                }              
                // Both station equality conditions are always added, whatever the type selections
                // are.
                condition.AddCondition("a.StartStation", this.txtSStation.CustomStationValue, SqlOperator.Equal);
                condition.AddCondition("a.EndStation", this.txtEStation.CustomStationValue, SqlOperator.Equal);
            }

            // Removes "Where" (case-sensitive) so that BindData can put its own " where " in front
            // of the fragment.
            string conditionSql = condition.BuildConditionSql().Replace("Where", "");
            return conditionSql;
        }
        private void BindData()
        {
            string strsql = GetConditionSql();
            // The designer creates this box hidden and checked, so this claims exclusion applies
            // to every query unless code changes it.
            if (this.chkNoLP.Checked)
            {
                strsql += " and a.BillID not in (select billid from tc_claims where state not in (0))";
            }
            string sql = "";
            // The names here match the Chinese aliases in the SELECT below.
            this.winGridView1.DisplayColumns = "考核日期,票号,起运站,到达网点,到达站,货名,包装,件数,运费,发货日期,分拣日期,入库日期,总部出库日期,超期时长";
            this.winGridView1.AddColumnAlias("StartStation", "发货网点");
            this.winGridView1.AddColumnAlias("StationName", "网点名称");
            this.winGridView1.AddColumnAlias("Carriage", "作废运费");
            this.winGridView1.AddColumnAlias("BillCount", "作废票数");
            // Both the snapshot moment and the displayed assessment date are the chosen day at
            // 08:00, formatted with the invariant culture so the SQL literal keeps a fixed form.
            string checkDate = txtSendDate1.DateTime.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + " 08:00";
            // Reads the radio value, either "24" or "48", as the minimum hours a bill must be
            // overdue.
            int overHours = Convert.ToInt32(txtSchType.EditValue, System.Globalization.CultureInfo.InvariantCulture);
            // Overdue time is measured from the sorting date, falling back to the warehouse-in
            // date when that is null. For example, a sorting time of 06:00 on the previous day
            // gives DATEDIFF(HOUR) = 26 against 08:00, so the bill passes the 24 threshold but not
            // the 48 one.
            sql = "SELECT  '" + checkDate + "' 考核日期"
                + ",a.BillID 票号,c.StationName 起运站,d.StationName 到达网点,a.SubCity 到达站,FreightName 货名,Pack 包装,FreightNum 件数,a.Carriage 运费,a.SendDate 发货日期"
                + ",b.SortingDate 分拣日期,b.HQInDate 入库日期,b.HQOutDate 总部出库日期"
                + ",DATEDIFF(HOUR,ISNULL(b.SortingDate,b.HQInDate),'" + checkDate + "') 超期时长"
            + " FROM dbo.TF_FreightBill a LEFT JOIN dbo.TF_FreightTransfer b ON a.ID = b.BillPkid LEFT JOIN dbo.TM_CityList c ON a.StartStation = c.StationID LEFT JOIN dbo.TM_CityList d ON a.EndStation = d.StationID";

            // The first set is bills still in the warehouse: no HQ out date, and a state other
            // than the three excluded ones.
            string strsql2 = sql + " where " + strsql + " and a.State NOT IN('作废','已提','异常处理') AND b.HQOutDate IS NULL";
            // The set is then narrowed to bills that left their station before the check time and
            // are overdue by at least the threshold.
            string strsql3 = strsql2 + " AND b.StationOutDate < '" + checkDate + "' AND DATEDIFF(HOUR,ISNULL(b.SortingDate,b.HQInDate),'" + checkDate + "')  >= " + overHours.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // The second set rebuilds the check-time picture for bills that were sorted or
            // received before the check time but shipped out after it. Only voided bills are
            // excluded here.
            string strsql4 = sql + " where " + strsql + " and a.State <> '作废'";
            strsql4 = strsql4 + " AND b.StationOutDate < '" + checkDate + "' AND ISNULL(b.SortingDate,b.HQInDate) < '" + checkDate + "' and b.HQOutDate > '" + checkDate + "' AND DATEDIFF(HOUR,ISNULL(b.SortingDate,b.HQInDate),'" + checkDate + "' )  >= " + overHours.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // UNION drops any rows that appear in both sets, and the longest-overdue bills come
            // first.
            sql = "select * from (" + strsql3 + " union " + strsql4 + ") a order by 超期时长 desc";
            dtinfo = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            this.winGridView1.DataSource = dtinfo;
            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
            // The footer sums freight and piece count. ToUpper leaves these Chinese names
            // unchanged.
            this.winGridView1.gridView1.Columns["运费".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["件数".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            // An empty result shows a tip and returns before the print title is set, but the empty
            // table is still bound and kept in dtinfo.
            if (dtinfo.Rows.Count > 0)
            {

            }
            else
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            this.winGridView1.PrintTitle = "余货积压查询";
       }



        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes GetConditionSql read the on-form filters
            // again.
            advanceCondition = null;
            BindData();
        }
        private void btnAddNew_Click(object sender, EventArgs e)
        {
           
        }
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter triggers the same search path as the button, including clearing the advanced
            // condition.
            if (e.KeyCode == Keys.Enter)
                this.btnSearch_Click(null, null);
        }
       
        private void btnImport_Click(object sender, EventArgs e)
        {
           
            // Produces "余货积压查询-模板.xls", which is looked for in the application start folder.
            string template = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg2 = new FrmImportExcelData();
            dlg2.SetTemplate(template, Path.Combine(Application.StartupPath, template));
            dlg2.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg2.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg2.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool Flag = false;
           
            return Flag;
        }

        /// <summary>
        /// Exports dtinfo, which is the last queried table rather than the grid's current view, so
        /// grid sorting and filtering are not reflected. The suggested file name embeds the date
        /// text.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            string filePath = FileDialogHelper.SaveExcel("余货积压查询-"+txtSendDate1.Text+".xls");

            if (!string.IsNullOrEmpty(filePath))
            {
                try
                {
                    string strMsg = "";

                    AsposeExcelTools.DataTableToExcel2(dtinfo, filePath, out strMsg);

                    // A non-empty strMsg from the export call counts as failure. Thrown exceptions
                    // are logged and shown instead.
                    if (!string.IsNullOrEmpty(strMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strMsg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with whatever program the shell associates with
                            // it.
                            System.Diagnostics.Process.Start(filePath);
                        }
                    }
                }
                catch (Exception err)
                {
                    LogTextHelper.Error(err);
                    MessageDxUtil.ShowError(err.Message);
                }
            }
        }
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();

                // Limits the advanced-search field list to these freight-bill fields.
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// Stores the condition so that later refreshes keep using it, then re-queries at once.
        /// </summary>
        private void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            this.advanceCondition = condition;
            BindData();
        }

       

        /// <summary>
        /// Opens the bill detail dialog only when a row is focused, the click landed on a row cell,
        /// and the focused cell text is not empty. The bill number comes from the row's "票号"
        /// column.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int selectedIndex = this.winGridView1.gridView1.FocusedRowHandle;
            if (selectedIndex < 0)
                return;
            System.Drawing.Point p = this.winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.winGridView1.gridView1.CalcHitInfo(p);
            if (!hitInfo.InRowCell)
            {
                return;
            }
            string cellValue = this.winGridView1.gridView1.GetFocusedDisplayText();
            if (cellValue == "")
            {
                return;
            }
            DataRow dr = this.winGridView1.gridView1.GetDataRow(selectedIndex);
            string billid = dr["票号"].ToString();

            if (billid != "")
            {
                FrmFreightBillDirects frmFreightBillDirects = new FrmFreightBillDirects();               
                frmFreightBillDirects.billid = billid;
                frmFreightBillDirects.ShowDialog();
            }

        }
        /// <summary>
        /// Passes the selected option code unchanged to the destination picker, or "0,1,3" when
        /// "所有" is chosen, then reloads the picker so its station list follows the type.
        /// </summary>
        private void txtEndStype_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtEndStype.EditValue.ToString() != "")
            {
                this.txtEStation.CustomSType = this.txtEndStype.EditValue.ToString();
            }
            else
            {
                this.txtEStation.CustomSType = "0,1,3";
            }
            this.txtEStation.BindData();
        }

        /// <summary>
        /// Does the same for the start station picker, driven by the start type lookup.
        /// </summary>
        private void txtStartStype_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtStartStype.EditValue.ToString() != "")
            {
                this.txtSStation.CustomSType = this.txtStartStype.EditValue.ToString();
            }
            else
            {
                this.txtSStation.CustomSType = "0,1,3";
            }
            this.txtSStation.BindData();
        }

    }
}
