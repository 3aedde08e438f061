/*
 * Shows claim detail rows for a month range or a day range in a grid, with a summed footer on the
 * amount column, and lets the user export them or open a bill's details. The caller sets the
 * public filter fields first. FormOnLoad then calls BindData, which builds the SQL text, loads it
 * through the claims service into dtinfo and binds the grid. Refresh, import, search and
 * advanced-search events all run the same BindData path. Grid export and the Export button both
 * read dtinfo, so they always reflect the last load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using System.IO;


namespace Zendator.LMS.UI
{
    /// <summary>
    /// 客服理赔明细
    /// </summary>
    public class FrmClaimsStatisticalDetail : BaseDock
    {
        /// <summary>
        /// Condition from the advanced search dialog. Null means none is set, and the search button
        /// resets it to null.
        /// </summary>
        private SearchCondition advanceCondition = null;
        /// <summary>
        /// Created on first use and kept, so the dialog and its handler are set up only once.
        /// </summary>
        private FrmAdvanceSearch dlg = null;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private SimpleButton btnExport;
        /// <summary>
        /// The public filters are plain strings that default to empty and are read on every
        /// BindData call, so they must be assigned before the form loads.
        /// </summary>
        public String ClaimType = "";
        public String DutyType = "";
        public String Month = "";
        public String Month2 = "";
        public String Type = "";
        public String strBeginDate = "";
        public String strEndDate = "";
        public String strWorkGroup = "";
        /// <summary>
        /// Holds the last query result. The grid, the grid's export and btnExport_Click all share
        /// it.
        /// </summary>
        private DataTable dtinfo = new DataTable();
      
        string moduleName = "客服理赔明细";
        private System.ComponentModel.IContainer components = null;
        
        public FrmClaimsStatisticalDetail()
        {
            // Must run first, since winGridView1 and contextMenuStrip1 are created here and the
            // lines below hook into them.
            InitializeComponent();
            InitDictItem();
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            // Overrides the null menu that InitializeComponent assigns.
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
        }
        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
           
        }

        /// <summary>
        /// Date columns show as "yyyy-MM-dd HH:mm", and DBNull or any value not later than 1900-1-1
        /// midnight shows blank. A value exactly at that midnight is blanked, but one hour later is
        /// displayed.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                String key = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value != System.DBNull.Value && Convert.ToDateTime(e.Value) > Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // Decimal cells that are DBNull or exactly zero show blank, so 0.00 is empty while
            // 12.5 keeps its default text.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                String key = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == System.DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
           
        }

        /// <summary>
        /// Runs on every rebind. It resets every column to width 100 and then widens the claim
        /// number column.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 100;
                }

                // The field name is upper-cased, matching how the grid names its columns.
                SetGridColumWidth("ClaimId".ToUpper(), 110);
            }
        }

        /// <summary>
        /// ColumnByFieldName returns null for an unknown field, and then nothing changes.
        /// </summary>
        private void SetGridColumWidth(String columnName, Int32 width)
        {
            GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }

        }
        /// <summary>
        /// The first data load happens here rather than in the constructor, so the public filters
        /// are already set.
        /// </summary>
        public override void  FormOnLoad()
        {

            BindData();

      
        }
        private void InitDictItem()
        {
        }
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
          
            // Hands the full result table to the grid's export instead of only the visible page.
            winGridView1.AllToExport = dtinfo;
           
        }
        /// <summary>
        /// Falls back to an empty SearchCondition when none is stored. Replace is case-sensitive
        /// and removes every "Where" in the built text, not only the leading keyword.
        /// </summary>
        String GetConditionSql()
        {
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                //查询条件未初始化
                condition = new SearchCondition();
            }
            String strWhere = condition.BuildConditionSql().Replace("Where", "");
            return strWhere;
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted SQL literal. Null stays null,
        /// and concatenating it adds nothing.
        /// </summary>
        private static String EscapeSql(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
      
        private void BindData()
        {
            // Column list and aliases are reapplied on every bind, so each rebind keeps the same
            // headings.
            winGridView1.DisplayColumns = "ClaimId,BillId,ClaimType,DutyType,DutyId,DutyName,DutyCost,DutyPerson,DutyPersonName";
            winGridView1.AddColumnAlias("ClaimId", "理赔单号");
            winGridView1.AddColumnAlias("BillId", "票号");
            winGridView1.AddColumnAlias("ClaimType", "赔付类型");
            winGridView1.AddColumnAlias("DutyType", "责任方");
            winGridView1.AddColumnAlias("DutyId","责任单位");
            winGridView1.AddColumnAlias("DutyName", "责任单位名称");
            winGridView1.AddColumnAlias("DutyCost", "责任金额");
            winGridView1.AddColumnAlias("DutyPerson", "责任人");
            winGridView1.AddColumnAlias("DutyPersonName", "责任人姓名");

            // CONVERT style 121 yields "yyyy-mm-dd hh:mi:ss.mmm". Its first 7 characters are the
            // year and month, so string comparison against Month and Month2 follows calendar
            // order.
            String strWhere = "select ClaimId,BillId,ClaimType,DutyType,DutyId,DutyName,DutyCost,DutyPerson,DutyPersonName from TC_Claims a left join TC_ClaimsDetail b on a.ID=b.CliamsId left join tm_citylist c on b.DutyId=c.stationid left join tt_truckinfo d on b.DutyId=d.TruckCode where State='2' and CONVERT(varchar(7),AuditDate,121)>='" + EscapeSql(Month) + "' and CONVERT(varchar(7),AuditDate,121)<='" + EscapeSql(Month2) + "' and ClaimType='" + EscapeSql(ClaimType) + "'";
         
            // When both day bounds are set, the whole query is replaced. It filters by day (10
            // characters) and by DutyId equal to strWorkGroup, drops the ClaimType filter and
            // joins only the two claim tables.
            if (strBeginDate != "" && strEndDate != "")
            {
                strWhere = @"select ClaimId,BillId,ClaimType,DutyType,DutyId,DutyName,DutyCost,DutyPerson,DutyPersonName from TC_Claims a left join TC_ClaimsDetail b on a.ID=b.CliamsId  
                        where CONVERT(varchar(10),AuditDate,121)>='" + EscapeSql(strBeginDate) + "' and CONVERT(varchar(10),AuditDate,121)<='" + EscapeSql(strEndDate) + "' and State='2' and DutyId='" + EscapeSql(strWorkGroup) + "'";

            }
            // The 合计 value adds no DutyType filter, so every duty type is included.
            if (DutyType != "合计")
            {
                strWhere = strWhere + " and DutyType='" + EscapeSql(DutyType) + "'";
            }
            
            // Type picks the column: "0" or "1" filter stype, the three listed names filter
            // CarType, and any other value adds no filter. Only these fixed literals are ever
            // concatenated here.
            if (Type == "0" || Type == "1")
            {
                strWhere = strWhere + " and stype='" + Type + "' ";
            }
            else if (Type == "长途车" || Type == "盘货车" || Type == "长途车扣网点")
            {
                strWhere = strWhere + " and CarType='" + Type + "' ";
            }
            dtinfo = CallerFactory<IClaimsService>.Instance.SqlTable(strWhere);
            winGridView1.DataSource = dtinfo;
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            // Sets a sum summary on the amount column for the footer enabled just above.
            winGridView1.gridView1.Columns["DutyCost".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // An empty result still binds to the grid, so the previous rows disappear, and a tip
            // is also shown.
            if (dtinfo.Rows.Count > 0)
            {
                 winGridView1.PrintTitle = "客服理赔明细表";
              
            }
            else
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            
           
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {

            // A plain search discards any advanced condition before reloading.
            advanceCondition = null;
            BindData();
        }
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in a search control acts like the search button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is looked for in the application's startup folder under the module
            // name, and the grid reloads when the import dialog signals a refresh.
            string fileName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData frm = new FrmImportExcelData();
            //设置Excel模板(在程序运行目录里)，供下载
            frm.SetTemplate(fileName, Path.Combine(Application.StartupPath, fileName));
            //设置有数据的控件，例如GridView之类的，需要由服务器端返回数据来刷新的
            frm.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frm.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is configured with the service's field types and aliases only on first
            // open.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IClaimsService>.Instance.GetFieldTypeList();//结构中应包含了每个列的中英文名字，用于界面显示
                dlg.ColumnNameAlias = CallerFactory<IClaimsService>.Instance.GetColumnNameAlias();//需要支持搜索的字段,在高级查询界面中显示为下拉列表
                dlg.DisplayColumns = "BillId,ReportPerson,ReportTime,ReportContent,Recorder,CreateTime,State,ClaimReason,ClaimType,ClaimCost,ReceiveSide,ReceivePerson,ReceiveCost,ClaimResult,ClaimPerson,ClaimTime";//改变默认显示的列的顺序
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stores the new condition and reloads right away.
            advanceCondition = condition;
            BindData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmClaimsStatisticalDetail_Load(object sender, EventArgs e)
        {
            // Fixes the window size: no maximize, no minimize, fixed border.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example a group row.
            int curRowIndex = winGridView1.gridView1.FocusedRowHandle;
            if (curRowIndex < 0)
            {
                return;
            }


            Point pt = winGridView1.PointToClient(Control.MousePosition);
            // The mouse position is converted to grid coordinates so hit testing can reject clicks
            // on headers, the footer or empty space.
            GridHitInfo hitInfo = winGridView1.gridView1.CalcHitInfo(pt);

            if (!hitInfo.InRowCell)
            {
                return;//点击的不是单元格
            }
            DataRow CuRow = winGridView1.gridView1.GetDataRow(curRowIndex);
            String billId = CuRow["BillID"].ToString();
            String columName = winGridView1.gridView1.FocusedColumn.Caption.ToString();
            // Only a double-click in the 票号 column with a non-empty bill id opens the bill detail
            // dialog, passing that id.
            if (columName == "票号")
            {
                if (billId != "")
                {
                    FrmFreightBillDirects frm = new FrmFreightBillDirects();
                    frm.billid = billId;
                    frm.ShowDialog();
                }
            }
         }

       /// <summary>
        /// 导出
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Default file name is the module name plus today's date as yyyyMMdd. An empty result
            // from the save dialog means the user cancelled, and nothing is written.
            string file = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(file))
            {
                // Builds a separate table with display headings. 序号 is an int counter starting at
                // 1, and every other value, the amount included, is copied as a string.
                DataTable dataTable = DataTableHelper.CreateTable("序号|int,理赔单号,票号,赔付类型,责任方,责任单位,责任单位名称,责任金额,责任人,责任人姓名"
                  );
                int icount = 1;
                for (int i = 0; i < dtinfo.Rows.Count; i++)
                {
                    DataRow row = dataTable.NewRow();
                    row["序号"] = icount++;
                    row["理赔单号"] = dtinfo.Rows[i]["ClaimId"].ToString();
                    row["票号"] = dtinfo.Rows[i]["BillId"].ToString();
                    row["赔付类型"] = dtinfo.Rows[i]["ClaimType"].ToString();
                    row["责任方"] = dtinfo.Rows[i]["DutyType"].ToString();
                    row["责任单位"] = dtinfo.Rows[i]["DutyId"].ToString();
                    row["责任单位名称"] = dtinfo.Rows[i]["DutyName"].ToString();
                    row["责任金额"] = dtinfo.Rows[i]["DutyCost"].ToString();
                    row["责任人"] = dtinfo.Rows[i]["DutyPerson"].ToString();
                    row["责任人姓名"] = dtinfo.Rows[i]["DutyPersonName"].ToString();
                    dataTable.Rows.Add(row);
                }
                try
                {
                    string errorInfo = "";
                    // Failures arrive either through errorInfo or as an exception, and both are
                    // shown to the user. Exceptions are also logged.
                    AsposeExcelTools.DataTableToExcel2(dataTable,file, out errorInfo);
                    if (!string.IsNullOrEmpty(errorInfo))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorInfo));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with the shell's default program for its
                            // extension.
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

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container's components, then defers to the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: buttons anchored top-right, the grid anchored on all sides so it
        /// resizes with the form, and the Load and double-click handlers wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClaimsStatisticalDetail));
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(982, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 22);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = (System.Collections.Generic.Dictionary<string, string>)resources.GetObject("winGridView1.ColumnNameAlias");
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 40);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1040, 486);
            this.winGridView1.TabIndex = 39;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExport.Location = new System.Drawing.Point(906, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 22);
            this.btnExport.TabIndex = 40;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // FrmClaimsStatisticalDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 538);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmClaimsStatisticalDetail";
            this.Text = "客服理赔明细";
            this.Load += new System.EventHandler(this.FrmClaimsStatisticalDetail_Load);
            this.ResumeLayout(false);
        }
    }
}
