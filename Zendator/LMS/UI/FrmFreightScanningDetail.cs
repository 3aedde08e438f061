/*
 * Shows the detail records of one scan batch, picked by the public scid field, split across three
 * grids: rows with upload state 0, rows with upload state 2 or 3, and rows with upload state 1 and
 * scan state 1. FormOnLoad calls BindData, which runs the three queries, and SetCheck then ticks
 * rows of the first grid from their cfstate. The user unticks rows, writes a memo for each
 * unticked row and enters an amount. btnEdit_Click sends the row ids, tick flags and memos as
 * parallel lists, plus the amount, to the freight service. A shared display-text handler turns
 * station ids, dates and upload states into readable text, and double-clicking a BillID cell in
 * any grid opens that bill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using System.Diagnostics;
using System.Data.OleDb;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
	/// <summary>
	/// 监察部盘点明细
	/// </summary>
	public partial class FrmFreightScanningDetail : BaseDock
	{
     

        /// <summary>
        /// Only winGridView1 gets the export, edit, add and delete hooks. All three grids send
        /// OnRefresh to winGridView1_OnRefresh, so refreshing any one grid reloads all three
        /// through BindData. All three share one display-text handler and one cell-style handler.
        /// </summary>
        public FrmFreightScanningDetail()
        {
            InitializeComponent();

            InitDictItem();
            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnEditSelected += winGridView1_OnEditSelected;
            winGridView1.OnAddNew += winGridView1_OnAddNew;
            winGridView1.OnDeleteSelected += winGridView1_OnDeleteSelected;
            winGridView1.OnRefresh += winGridView1_OnRefresh;
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            
          
            // BestFitColumnWith is set to false on each grid, and the DataSourceChanged handlers
            // set fixed column widths instead.
            winGridView1.BestFitColumnWith = false;
            // Each grid gets its own DataSourceChanged handler because each handler resizes the
            // columns of its own view.
            winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            winGridView2.OnRefresh += winGridView1_OnRefresh;
            winGridView2.AppendedMenu = contextMenuStrip2;
            winGridView2.ShowLineNumber = true;


            winGridView2.BestFitColumnWith = false;
            winGridView2.gridView1.DataSourceChanged += gridView2_DataSourceChanged;
            winGridView2.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridView2.gridView1.RowCellStyle += gridView1_RowCellStyle;

            winGridView3.OnRefresh += winGridView1_OnRefresh;
            winGridView3.AppendedMenu = contextMenuStrip3;
            winGridView3.ShowLineNumber = true;


            winGridView3.BestFitColumnWith = false;
            winGridView3.gridView1.DataSourceChanged += gridView3_DataSourceChanged;
            winGridView3.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridView3.gridView1.RowCellStyle += gridView1_RowCellStyle;
        }

        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
          
           
        }

        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // In date columns a null value is left alone. DBNull and any date on or before the
            // 1900-1-1 threshold show as empty text. Other dates show only year and month, so two
            // dates in the same month look the same in the grid.
            if (e.Column.ColumnType == typeof(System.DateTime))
            {
                if (e.Value != null)
                {

                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value)<=Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM");
                    }
                }
            }
            // Field names are compared with upper-case strings, so the grid columns are expected
            // under upper-case names such as STARTSTATION and ENDSTATION. The cell's id is found
            // by a linear scan of CityListDataTable's StationID column and replaced by the
            // matching StationName; an id with no match keeps its raw text.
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
            else if(e.Column.FieldName == "uploadstate".ToUpper())
            {
                // Upload states 2 and 3 each get their own label. Every other non-null value,
                // including 0 and 1, gets the third label, so rows in winGridView3 (state 1) and
                // winGridView1 (state 0) show the same label.
                if (e.Value != null)
                    if (e.Value.ToString() == "2")
                    {
                           e.DisplayText = "串货";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "漏单";
                    }
                    else
                    {
                        e.DisplayText = "货差";
                    }
            }
        }

       
        /// <summary>
        /// 设置列表列宽
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Widths are reset only when the new source has both columns and rows, so an empty
            // result keeps the view's previous widths. Otherwise every column is set to 100 wide.
            if (winGridView1.gridView1.Columns.Count > 0 && winGridView1.gridView1.RowCount > 0)
            {
                foreach (GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 100;
                }
            }
        }
        void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView2.gridView1.Columns.Count > 0 && winGridView2.gridView1.RowCount > 0)
            {
                foreach (GridColumn column in winGridView2.gridView1.Columns)
                {
                    column.Width = 100;
                }
            }
        }
        void gridView3_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView3.gridView1.Columns.Count > 0 && winGridView3.gridView1.RowCount > 0)
            {
                foreach (GridColumn column in winGridView3.gridView1.Columns)
                {
                    column.Width = 100;
                }
            }
        }

        /// <summary>
        /// Looks up a winGridView1 column by field name and sets its width; a name with no matching
        /// column is ignored.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// 加载窗体时绑定数据
        /// </summary>
        public override void FormOnLoad()
        {
            // The public fields scid, cfstate and money are read here, so the opener must set them
            // before FormOnLoad runs. BindData uses scid in all three queries.
            BindData();
            // Saving is disabled when cfstate is "1", or when the logged-in user's SType is
            // anything other than -1 or 2; either condition alone is enough.
            if (cfstate == "1")
            {
                btnEdit.Enabled = false;
            }
            if (LoginUserInfo.SType != -1 && LoginUserInfo.SType != 2)
                btnEdit.Enabled = false;
            // Shows the opener's amount; money starts at 0, which displays as "0".
            txtMoney.Text = money.ToString();
        }

        private void InitDictItem()
        {
           

        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            //重新绑定数据到列表
            BindData();
        }

        /// <summary>
        /// 删除所选中的记录
        /// </summary>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
              
          
        }

        /// <summary>
        /// 编辑所选中的记录
        /// </summary>
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// 处理数据保存后的刷新GridView
        /// </summary>
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            // After a save, all three grids are rebound.
            BindData();
        }
        /// <summary>
        /// 新增记录
        /// </summary>
        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            // Adding a record from the grid goes through the same path as the add button.
            btnAddNew_Click(null,null);
        }

        /// <summary>
        /// 导出查询记录
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            //导出Excel全部数据集
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        //得到查询条件字符串
        private string GetConditionSql()
        {
            // With no advanced condition, a fresh SearchCondition is used. Every case-sensitive
            // occurrence of "Where" is removed from the built SQL, leaving only the condition part
            // for Find.
            SearchCondition sc = advanceCondition;
            if (sc == null)
                sc = new SearchCondition();

            string sCondition = sc.BuildConditionSql().Replace("Where", "");
            return sCondition;
        }

        /// <summary>
        ///  绑定服务器数据到GridView
        /// </summary>
        void BindData()
        {
            WinGridView grid1 = winGridView1;
            WinGridView grid2 = winGridView2;
            WinGridView grid3 = winGridView3;
            // The chained assignment gives all three grids the same column list; winGridView3 and
            // grid3 are the same object.
            winGridView3.DisplayColumns = grid1.DisplayColumns = grid2.DisplayColumns = grid3.DisplayColumns = "memo,BillID,SendDate,StartStation,endstation,EName,EPhone,FreightName,FreightNum,payment,carriage,commision,state,uploadstate";
            // Each grid keeps its own alias map, so the same fourteen aliases are added to each
            // one. The double-click handlers compare the focused column's caption with the alias
            // given to BillID here.
            winGridView1.AddColumnAlias("memo", "备注");
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("StartStation", "起运站");
            winGridView1.AddColumnAlias("endstation", "到达站");
            winGridView1.AddColumnAlias("EName", "收货人");
            winGridView1.AddColumnAlias("EPhone", "收货人电话");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("FreightNum", "件数");
            winGridView1.AddColumnAlias("payment", "运费方式");
            winGridView1.AddColumnAlias("carriage", "运费");
            winGridView1.AddColumnAlias("commision", "货款");
            winGridView1.AddColumnAlias("state", "货物状态");
            winGridView1.AddColumnAlias("uploadstate", "上传状态");
            
            winGridView2.AddColumnAlias("memo", "备注");
            winGridView2.AddColumnAlias("BillID", "票号");
            winGridView2.AddColumnAlias("SendDate", "发货日期");
            winGridView2.AddColumnAlias("StartStation", "起运站");
            winGridView2.AddColumnAlias("endstation", "到达站");
            winGridView2.AddColumnAlias("EName", "收货人");
            winGridView2.AddColumnAlias("EPhone", "收货人电话");
            winGridView2.AddColumnAlias("FreightName", "货物名称");
            winGridView2.AddColumnAlias("FreightNum", "件数");
            winGridView2.AddColumnAlias("payment", "运费方式");
            winGridView2.AddColumnAlias("carriage", "运费");
            winGridView2.AddColumnAlias("commision", "货款");
            winGridView2.AddColumnAlias("state", "货物状态");
            winGridView2.AddColumnAlias("uploadstate", "上传状态");
            
            
            winGridView3.AddColumnAlias("memo", "备注");
            winGridView3.AddColumnAlias("BillID", "票号");
            winGridView3.AddColumnAlias("SendDate", "发货日期");
            winGridView3.AddColumnAlias("StartStation", "起运站");
            winGridView3.AddColumnAlias("endstation", "到达站");
            winGridView3.AddColumnAlias("EName", "收货人");
            winGridView3.AddColumnAlias("EPhone", "收货人电话");
            winGridView3.AddColumnAlias("FreightName", "货物名称");
            winGridView3.AddColumnAlias("FreightNum", "件数");
            winGridView3.AddColumnAlias("payment", "运费方式");
            winGridView3.AddColumnAlias("carriage", "运费");
            winGridView3.AddColumnAlias("commision", "货款");
            winGridView3.AddColumnAlias("state", "货物状态");
            winGridView3.AddColumnAlias("uploadstate", "上传状态");

            // Single quotes in scid are doubled so the value stays inside the quoted literal of
            // the queries below; a null scid becomes an empty string.
            string safeScid = (scid ?? "").Replace("'", "''");

            // First grid: rows of this scid with upload state '0'. The query also returns id and
            // cfstate, which are not in DisplayColumns but are read by SetCheck and btnEdit_Click.
            string sql = "select id,memo,BillID,SendDate,StartStation,endstation,EName,EPhone,FreightName,FreightNum,payment,carriage,commision,state,uploadstate,cfstate from TF_FreightScanningDetail where scid='" + safeScid + "' and uploadstate='0'";
            DataTable dt = CallerFactory<IOilTaskService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dt;
            // The footer shows sums of the CARRIAGE and COMMISION columns. Indexing Columns by
            // those names needs the query result to contain them.
            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
            this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

             // Second grid: upload state '2' or '3', the two values the display handler labels
             // separately.
             sql = "select id,memo,BillID,SendDate,StartStation,endstation,EName,EPhone,FreightName,FreightNum,payment,carriage,commision,state,uploadstate,cfstate from TF_FreightScanningDetail where scid='" + safeScid + "' and uploadstate in('2','3')";
             DataTable dt2 = CallerFactory<IOilTaskService>.Instance.SqlTable(sql);
            winGridView2.DataSource = dt2;
            this.winGridView2.gridView1.OptionsView.ShowFooter = true;
            this.winGridView2.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView2.gridView1.Columns["commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            
             // Third grid: upload state '1' together with scan state '1'.
             sql = "select id,memo,BillID,SendDate,StartStation,endstation,EName,EPhone,FreightName,FreightNum,payment,carriage,commision,state,uploadstate,cfstate from TF_FreightScanningDetail where scid='" + safeScid + "' and uploadstate='1' and scstate='1'";
             DataTable dt3 = CallerFactory<IOilTaskService>.Instance.SqlTable(sql);
            winGridView3.DataSource = dt3;
            this.winGridView3.gridView1.OptionsView.ShowFooter = true;
            this.winGridView3.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView3.gridView1.Columns["commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            
            // Every column except the last is made read-only. The last column stays editable
            // because SetCheck and btnEdit_Click treat it as the check column.
            for(int i=0;i<winGridView1.gridView1.Columns.Count-1;i++)
            {
                winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // Memo is made editable again so the user can fill it in for unticked rows.
            winGridView1.gridView1.Columns["memo".ToUpper()].OptionsColumn.AllowEdit = true;

            // SetCheck runs after binding because it reads CFSTATE from the rows now in
            // winGridView1.
            SetCheck();

           
            winGridView1.PrintTitle = "监察部盘点表";
        }
        private void SetCheck()
        {
            // For each row of winGridView1, a cfstate of "0" or "1" ticks the last column and any
            // other value unticks it. For example, rows with cfstate 0, 1 and 2 come out ticked,
            // ticked and unticked.
            for (int i = 0; i < winGridView1.GridView1.RowCount; i++)
            {
                
                string id = winGridView1.gridView1.GetRowCellValue(i, "cfstate".ToUpper()).ToString();
                if (id == "0" || id == "1")
                {
                    this.winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], true);
                }
                else
                {
                    this.winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], false);
                }
            }
        }
        /// <summary>
        /// 查询按钮事件
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes GetConditionSql fall back to an empty
            // SearchCondition.
            advanceCondition = null;

            BindData();
        }

        /// <summary>
        /// 跳转到新增页面
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// 捕获回车键盘事件，方便快速查询
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // The Enter key runs the same search as the search button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 批量导入
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template name is built from moduleName, and the file is expected in the
            // application's startup folder.
            string tempFileName = string.Format("{0}-模板.xls", moduleName);

            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(tempFileName, Path.Combine(Application.StartupPath, tempFileName));
            // OnDataSave is called for each imported row and returns whether that row was saved.
            frm.OnDataSave += ExcelData_OnDataSave;
            frm.OnRefreshData += ExcelData_OnRefreshData;

            frm.ShowDialog();
        }

        /// <summary>
        /// 批量导入完成之后刷新视图
        /// </summary>
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 定义逐行数据保存事件
        /// </summary>
        bool ExcelData_OnDataSave(DataRow dr)
        {
         
            bool result = false;

            OilTaskInfo sys = new OilTaskInfo();
         
            //提交添加模型到服务端
            
            result = CallerFactory<IOilTaskService>.Instance.Insert(sys);
            // Returns the service's Insert result for this row.
            return result;
        }

        /// <summary>
        /// Excel格式数据导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty path from the save dialog means the user cancelled, and nothing is
            // exported.
            string localFilePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(localFilePath))
            {
                //根据条件得到服务器端全部数据
                string sCondition = GetConditionSql();
                List<OilTaskInfo> list = CallerFactory<IOilTaskService>.Instance.Find(sCondition);
                // The column spec makes the first column an int. One output row is added for each
                // record in the list, numbered from 1 by index.
                System.Data.DataTable allData = DataTableHelper.CreateTable("序号|int,油卡编号,类型 0储值操作 1消费操作,操作日期,存入现金,消费金额,备注,消费后余额,操作员");
                DataRow dtRow;
                int index = 1;
              
                for (int i = 0; i < list.Count; i++)
                {
                    dtRow = allData.NewRow();
                    dtRow["序号"] = index++;
                  
                    
                    allData.Rows.Add(dtRow);
                }

                try
                {
                    string err = "";
                    // Export errors come back in err. A non-empty err shows a message and returns
                    // before the open-file prompt.
                    AsposeExcelTools.DataTableToExcel2(allData, localFilePath, out err);

                    if (!string.IsNullOrEmpty(err))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", err));
                        return;
                    }

                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        // Process.Start opens the file with the program the system associates with
                        // it.
                        Process.Start(localFilePath);
                    }
                }
                catch (Exception ex)
                {
                    // An exception is logged and its message is shown.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built and subscribed only once and then reused. Later clicks keep the
            // earlier settings and don't add a second ConditionChanged handler.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IOilTaskService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IOilTaskService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "OilCard,ConsumeType,ConsumeDate,Cash,ConsumeFee,Remark,Balance,OperName";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);

            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// 高级查询返回查询的条件参数
        /// </summary>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stores the new condition for GetConditionSql and rebinds the grids.
            advanceCondition = condition;
            BindData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
           
            // Answering No stops before any row is read or sent.
            if (MessageDxUtil.ShowYesNoAndTips("您确定保存么？") == System.Windows.Forms.DialogResult.No)
            {
                return;

            }
            // The three lists are parallel: index i of each holds the ID, the tick flag and the
            // memo for row i of winGridView1.
            List<string> idlist= new List<string>();
            List<string> sclist = new List<string>();
            List<string> memolist = new List<string>();
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                DataRow dr = winGridView1.gridView1.GetDataRow(i);
                // The last column's value is turned into text and compared with "True", so a null
                // or false value counts as unticked.
                string chk = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                string memo = "";
                // Each unticked row needs a non-blank memo. The first blank one stops the save
                // with its one-based row number, and nothing is sent. Ticked rows send an empty
                // memo even if one was typed.
                if (chk != "True")
                {
                    memo = winGridView1.GridView1.GetRowCellDisplayText(i, "memo".ToUpper());
                    if (memo.Trim() == "")
                    {
                        MessageDxUtil.ShowTips("第" + (i + 1) + "行必须填写备注");
                        return;
                    }
                    // Flag "0" marks an unticked row and "1" a ticked one.
                    sclist.Add("0");
                }
                else
                {
                    sclist.Add("1");
                }
                // The ID comes from the bound DataRow, that is, the id column of the query.
                idlist.Add(dr["ID"].ToString());
                memolist.Add(memo);

                
            }
            // The amount text is converted with ToDecimal, given 0 as its default. An empty string
            // from the service means success; any other value means failure.
            string result = CallerFactory<IFreightBillService>.Instance.FreightSCUpdate(scid, idlist, sclist, memolist, (txtMoney.Text).ToDecimal(0));
            if (result == "")
            {
                MessageDxUtil.ShowTips("保存成功");
            }
            else
            {
                // On failure the form stays open with the user's edits in place.
                MessageDxUtil.ShowTips("保存失败");
                return;
            }

            // These lines run only after a successful save, so the form closes with OK only then.
            this.DialogResult = DialogResult.OK;
            Close();

        }

        /// <summary>
        /// A fixed border and no maximise or minimise buttons keep the form at its designed size.
        /// </summary>
        private void FrmFreightScanningDetail_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// Filters keys typed into the amount box. A '.' is rejected when the text already has one,
        /// and any character other than a digit, '.' or backspace (char 8) is rejected. For
        /// example, with "12.5" typed, a second '.' or a letter is dropped but '0' is accepted.
        /// </summary>
        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtMoney.Text.IndexOf(".") != -1)
            {
                e.Handled = true;
            }
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the clicked row's bill only when the focused row handle is not negative, the mouse
        /// is over a data cell, the focused column's caption is the BillID alias and BillID is not
        /// empty.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
           

            try
            {
                int rowIndex = winGridView1.gridView1.FocusedRowHandle;

                // Negative row handles belong to non-data rows, which have no DataRow behind them.
                if (rowIndex < 0)
                    return;

                // The screen mouse position is converted to client coordinates before hit-testing,
                // since CalcHitInfo expects control coordinates.
                Point point = Control.MousePosition;
                point = winGridView1.PointToClient(point);

                GridHitInfo ghi = winGridView1.gridView1.CalcHitInfo(point);
                if (!ghi.InRowCell)
                    return;

                DataRow row = winGridView1.gridView1.GetDataRow(rowIndex);

                if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    string billid = row["BillID"].ToString();
                    if(billid!="")
                    {
                        (new FrmFreightBillDirects() { billid = billid }).ShowDialog();
                    }
                }
            }
            catch (Exception)
            {

            }

          


        }

        /// <summary>
        /// Closes without setting DialogResult to OK, so the opener can tell a plain close from a
        /// successful save.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Follows the same steps as winGridView1's handler, applied to winGridView2.
        /// </summary>
        private void winGridView2_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
          

            try
            {
                int rowIndex = winGridView2.gridView1.FocusedRowHandle;

                if (rowIndex < 0)
                    return;

                Point point = Control.MousePosition;
                point = winGridView2.PointToClient(point);

                GridHitInfo ghi = winGridView2.gridView1.CalcHitInfo(point);
                if (!ghi.InRowCell)
                    return;

                DataRow row = winGridView2.gridView1.GetDataRow(rowIndex);

                if (winGridView2.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    string billid = row["BillID"].ToString();
                    if(billid!="")
                    {
                        (new FrmFreightBillDirects() { billid = billid }).ShowDialog();
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Follows the same steps as winGridView1's handler, applied to winGridView3.
        /// </summary>
        private void winGridView3_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
        

            try
            {
                int rowIndex = winGridView3.gridView1.FocusedRowHandle;

                if (rowIndex < 0)
                    return;

                Point point = Control.MousePosition;
                point = winGridView3.PointToClient(point);

                GridHitInfo ghi = winGridView3.gridView1.CalcHitInfo(point);
                if (!ghi.InRowCell)
                    return;

                DataRow row = winGridView3.gridView1.GetDataRow(rowIndex);

                if (winGridView3.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    string billid = row["BillID"].ToString();
                    if (billid != "")
                    {
                        (new FrmFreightBillDirects() { billid = billid }).ShowDialog();
                    }
                }
            }
            catch (Exception)
            {

            }

        }


	}
}
