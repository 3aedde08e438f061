/*
 * Looks up freight bills by bill number, narrows them to waybills that have a card number, a
 * positive commission, bill type 0 and freight type 'SNZD', and then marks the focused row as
 * white-ticket audited or reverses that audit through IFreightBillService.BillStateChange. The
 * constructor builds the controls, fills the station pickers, the state lookup and a default
 * seven-day date range, and wires the grid events; FormOnLoad then shows an empty grid with the
 * right headers. Every query path ends in BindData, which builds SQL text from GetConditionSql
 * plus fixed filters and the chosen state, and switches which of the audit and cancel buttons is
 * enabled. After a successful audit or cancel the form clears the bill number and resets to the
 * empty grid, so the next bill must be looked up again. advanceCondition is shared state: while it
 * is set, it replaces the on-screen filter fields in GetConditionSql.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.XtraEditors.Controls;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using System.IO;
using System.Windows.Forms;
namespace Zendator.LMS.UI
{
    public partial class FrmWhiteAudit : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Used only by btnImport_Click to build the import template file name, "运单主表-模板.xls".
        /// </summary>
        private String moduleName = "运单主表";
        /// <summary>
        /// When non-null, GetConditionSql uses this condition instead of the bill, station and date
        /// fields; dlg_ConditionChanged sets it, and btnSearch_Click and Enter in the bill box
        /// clear it.
        /// </summary>
        private SearchCondition advanceCondition;    //对应AdvanceSearch无控件查询方式
        /// <summary>
        /// Created on the first advanced search and then reused, so its ConditionChanged handler is
        /// attached only once.
        /// </summary>
        private FrmAdvanceSearch dlg;                //对应AdvanceSearch无控件查询方式        
        public FrmWhiteAudit()
        {
            this.InitializeComponent();
            // Must run after InitializeComponent, because it binds the station, state and date
            // controls created there.
            this.InitDictItem();
            this.winGridView1.OnStartExport += new EventHandler(this.winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new EventHandler(this.winGridView1_OnRefresh);   //绑定数据事件;
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;//显示前面的行号
            this.winGridView1.BestFitColumnWith = false;
            // Each time a table is bound, this handler sets every column back to width 100.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(this.gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);  //日期格式处理
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);  //每行指定不同字体
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
        }
        
         /// <summary>
         /// Gives every grid cell a 12-point Tahoma font, the same size as the filter editors.
         /// </summary>
         private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
         {
            Font font = new System.Drawing.Font("Tahoma", 12.0F);
            e.Appearance.Font = font;    
         }
         /// <summary>
         /// Only DateTime or DateTime? columns are changed; other columns keep the grid's own text.
         /// </summary>
         private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
         {
             if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
             {
                 string strName = e.Column.FieldName;
                 if (e.Value != null)
                 {
                     // DBNull, or any date on or before 1900-01-01, is shown blank, so an unset
                     // date does not appear as 1900 or 0001.
                     if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                     {
                         e.DisplayText = "";
                     }
                     else
                     {
                         // Drops the time part, e.g. 2014-07-03 08:30 is shown as "2014-07-03".
                         e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                     }
                 }
             }

         }
         private void gridView1_DataSourceChanged(object sender, EventArgs e)
         {
             if (this.winGridView1.gridView1.Columns.Count > 0)
             {
                 foreach (DevExpress.XtraGrid.Columns.GridColumn colunm in this.winGridView1.gridView1.Columns)
                 {
                     colunm.Width = 100;
                 }
             }
         }
         /// <summary>
         /// Finds the column by field name, not by its alias caption.
         /// </summary>
         private void SetGridColumWidth(string columnName, int width)
         {
             DevExpress.XtraGrid.Columns.GridColumn column = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
             if (column != null) // Column can be missing if the data source doesn't contain the column.
                 column.Width = width;
         }
        #region 窗体加载
        /// <summary>
        /// Shows an empty grid with headers until the user searches.
        /// </summary>
        public override void FormOnLoad()
        {
            //初始化数据列清单
            BindNull();
        }
        private void GetHead()
        {
            // This list sets which bound columns are shown and in what order; ID is left out, so
            // it stays hidden even though the queries select it.
            this.winGridView1.DisplayColumns = "BillID,BillCode,SendDate,ScardNum,SName,SPhone,Payment,Carriage,Commision,Saddress,Eaddress,EName,EPhone,FreightName,Memo";
            //1.设置移动物品明细表列头别名列
            this.winGridView1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            // The caption "票号" is also what winGridView1_OnGridViewMouseDoubleClick checks before
            // it opens the bill detail form.
            this.winGridView1.AddColumnAlias("BillID", "票号");
            this.winGridView1.AddColumnAlias("BillCode", "货号");
            this.winGridView1.AddColumnAlias("SendDate", "发货日期");
            this.winGridView1.AddColumnAlias("ScardNum", "卡号");
            this.winGridView1.AddColumnAlias("SName", "发货人");
            this.winGridView1.AddColumnAlias("SPhone", "发货电话");
            this.winGridView1.AddColumnAlias("Payment", "运费方式");
            this.winGridView1.AddColumnAlias("Carriage", "运费");
            this.winGridView1.AddColumnAlias("Commision", "货款");
            this.winGridView1.AddColumnAlias("Saddress", "起运站");
            this.winGridView1.AddColumnAlias("Eaddress", "到达站");
            this.winGridView1.AddColumnAlias("EName", "收货人");
            this.winGridView1.AddColumnAlias("EPhone", "收货电话");
            this.winGridView1.AddColumnAlias("FreightName", "货名");
            this.winGridView1.AddColumnAlias("Memo", "备注");
        }

        //根据查询条件字段生成空的表格，
        private void BindNull()
        {
            // GetHead runs first so the empty table already shows the aliased captions.
            GetHead();
            // A schema-only table with no rows; columns left out of DisplayColumns, such as ID and
            // TakeDate, are bound but not shown.
            DataTable dt = new DataTable();  //内存表
            DataColumn dc = new DataColumn("ID", Type.GetType("System.String"));  //创建一列          
            dt.Columns.Add(dc);
            dc = new DataColumn("BillID", Type.GetType("System.Decimal"));  //创建一列          
            dt.Columns.Add(dc);
            dc = new DataColumn("SAddress", Type.GetType("System.Decimal"));  //创建一列          
            dt.Columns.Add(dc);
            dc = new DataColumn("EAddress", Type.GetType("System.Decimal"));  //创建一列          
            dt.Columns.Add(dc);
            dc = new DataColumn("SendDate", Type.GetType("System.Decimal"));  //创建一列          
            dt.Columns.Add(dc);
            dc = new DataColumn("TakeDate", Type.GetType("System.String"));  //创建一列          
            dt.Columns.Add(dc);
            dc = new DataColumn("SName", Type.GetType("System.String"));  //创建一列          
            dt.Columns.Add(dc);
            dc = new DataColumn("SPhone", Type.GetType("System.String"));  //创建一列          
            dt.Columns.Add(dc);
            dc = new DataColumn("Payment", Type.GetType("System.String"));  //创建一列          
            dt.Columns.Add(dc);
            dc = new DataColumn("Carriage", Type.GetType("System.String"));  //创建一列          
            dt.Columns.Add(dc);
            dc = new DataColumn("Commision", Type.GetType("System.String"));  //创建一列          
            dt.Columns.Add(dc);
            dc = new DataColumn("EName", Type.GetType("System.String"));  //创建一列          
            dt.Columns.Add(dc);
            dc = new DataColumn("EPhone", Type.GetType("System.String"));  //创建一列          
            dt.Columns.Add(dc);
            dc = new DataColumn("FreightName", Type.GetType("System.String"));  //创建一列          
            dt.Columns.Add(dc);
            dc = new DataColumn("Memo", Type.GetType("System.String"));  //创建一列          
            dt.Columns.Add(dc);
            this.winGridView1.DataSource = dt;
        }
        private void InitDictItem()
        {
            List<CListItem> Items = new List<CListItem>();
            Items = base.CityListDropBind;
            // The same station type filter "0,1,3" is set on both pickers before each one loads
            // its data.
            this.txtSAddress.CustomSType = "0,1,3";
            this.txtSAddress.BindData();
            this.txtEAddress.CustomSType = "0,1,3";
            this.txtEAddress.BindData();
            // The values "0" and "1" are the strings BindData and txtBillId_KeyDown compare
            // txtState.EditValue against.
            CListItem[] SO_State = { new CListItem("未审核", "0"), new CListItem("已审核", "1") };
            this.txtState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, SO_State, null, "", "", "状态", false, "", true, "0", 70);
            // The default range runs from seven days ago to today, e.g. from the 3rd to the 10th
            // when today is the 10th.
            this.txtSendDate1.Text = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd"); //第一笔数据的日期
            this.txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // Puts the cursor in the bill number box, the one field a query needs.
            this.txtBillId.Focus();
            
        }
        #endregion

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Exports the whole bound DataTable rather than only the rows the grid shows.
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            //所有结果导出Excel
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
        
        //翻页查询事件;
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            // Paging runs the whole query again through BindData.
            this.BindData();
        }
        //得到查询条件,在绑定数据和导出按钮中均会使用
        private String GetConditionSql()
        {
            #region 1.第一种方式,使用拼接查询条件
            SearchCondition searchCondition = this.advanceCondition;
            // With no advanced condition, the filter is built from the bill number, both stations
            // and the send date range.
            if (searchCondition == null)
            {
                searchCondition = new SearchCondition();
                searchCondition.AddCondition("BillID", this.txtBillId.Text.Trim(), SqlOperator.Equal);//票号
                searchCondition.AddCondition("EndStation", this.txtEAddress.CustomStationValue, SqlOperator.Equal);//到达站
                searchCondition.AddCondition("StartStation", this.txtSAddress.CustomStationValue, SqlOperator.Equal);//起运站
                searchCondition.AddDateCondition("SendDate", this.txtSendDate1, this.txtSendDate2);//日期                          
            }
            // The keyword is removed so BindData can write its own " where " and then add more "
            // and" clauses.
            string condition = searchCondition.BuildConditionSql().Replace("Where", "");
            #endregion
            return condition;
        }

        private void BindData()
        {
            // The bill number is required on every path, including advanced search and import
            // refresh; without it no query runs.
            if (string.IsNullOrEmpty(this.txtBillId.Text.Trim()))
            {
                MessageDxUtil.ShowWarning("请输入票号");
                return;
            }
            this.GetHead();
            string whereSql = GetConditionSql(); //查询条件
            string SelectSql = "select ID,BillID,BillCode,SendDate,ScardNum,SName,SPhone,Payment,Carriage,Commision,Saddress,Eaddress,EName,EPhone,FreightName,Memo from V_freightInfo ";
            // These filters are always added, whatever the user entered.
            whereSql += " and  len(Isnull(Scardnum,''))>0 and Commision>0 and BillType=0 and FreightType='SNZD'";
            // With no state chosen there is no state filter, and both buttons keep the enabled
            // state they had before.
            if (this.txtState.EditValue != null)
            {
                if (this.txtState.EditValue.ToString() == "0")
                {
                    // Unaudited rows can only be audited, so cancel is disabled.
                    whereSql += " and WhiteAuditState= 0 and isnull(CommisionState,'0')<2";//未审核
                    this.btnCancel.Enabled = false;
                    this.btnAudit.Enabled = true;
                }
                else if (this.txtState.EditValue.ToString() == "1")
                {
                    // Audited rows can only be reversed, so audit is disabled.
                    whereSql += " and WhiteAuditState= 1 and isnull(CommisionState,'0')<2";//已审核
                    this.btnAudit.Enabled = false;
                    this.btnCancel.Enabled = true;
                }
            }
            SelectSql = SelectSql + " where " + whereSql;
            // The service runs the finished SQL text, and the result replaces the grid's source;
            // this also fires DataSourceChanged, which resets column widths.
            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(SelectSql);
            this.winGridView1.DataSource = dt;
            // On zero rows the grid is left empty and the print title is not changed.
            if (dt.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
                this.winGridView1.PrintTitle = "白票有卡审核";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears any advanced condition so the fields on screen are used again.
            this.advanceCondition = null; //查询进行重置
            this.BindData();
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter here has the same effect as clicking the search button.
                this.btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            string templetFilename = String.Format("{0}-模板.xls", this.moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            // The template file is looked for in the application's startup folder.
            dlg.SetTemplate(templetFilename, Path.Combine(Application.StartupPath, templetFilename));
            // After the import finishes, the grid is queried again through BindData.
            dlg.OnRefreshData += new EventHandler(this.ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }
        //高级查询
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog and its field lists are set up only once; later clicks show the same
            // instance.
            if (this.dlg == null)
            {
                this.dlg = new FrmAdvanceSearch();
                this.dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                this.dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                this.dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,"
                                                + "SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,"
                                                + "RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,"
                                                + "Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(this.dlg_ConditionChanged);
            }
            this.dlg.ShowDialog();
        }
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The condition is stored first so that GetConditionSql uses it, and it stays in use
            // until a plain search clears it.
            this.advanceCondition = condition;
            this.BindData();
        }
        #region 白票审核
        /// <summary>
        /// Handles the audit button. It sends the focused row's ID with state argument "0", while
        /// btnCancel_Click sends "1".
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("确认执行审核操作吗？") == DialogResult.No)
            {
                return;
            }
            // Uses the hidden ID column of the focused row, not the BillID that is shown.
            string billid = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            Zendator.LMS.Entity.FreightEventInfo eventinfo = new FreightEventInfo();
            // Joins company, department, station and user name with '-' to form the operator's
            // full name.
            eventinfo.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + '-' + base.LoginUserInfo.StationName + '-' + base.LoginUserInfo.FullName;
            eventinfo.OperStation = base.LoginUserInfo.StationID;
            eventinfo.DirectName = "白票有卡审核";
            eventinfo.Description = "白票有卡审核";
            int changeResult = CallerFactory<IFreightBillService>.Instance.BillStateChange(billid, eventinfo, "0", base.LoginUserInfo.FullName);
            // A result of zero or less counts as failure, and the grid is left as it was.
            if (changeResult <= 0)
            {
                MessageDxUtil.ShowTips("操作失败");
                return;
            }
            else
            {
                this.txtBillId.Text = "";
                this.txtBillId.Focus();
                // On success the grid is emptied, so the same bill cannot be acted on twice
                // without a new lookup.
                this.BindNull();
                MessageDxUtil.ShowTips("审核成功");
            }
        }
        #endregion

        #region 打印运单
        private void btnPrint_Click(object sender, EventArgs e)
        {

        }
        #endregion
        private void txtBillId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in an empty box does nothing, so no warning from BindData is shown.
                if (this.txtBillId.Text.Trim() != "")
                {
                    this.advanceCondition = null; //查询进行重置
                    this.BindData();
                    // After the query, focus moves to the button that matches the chosen state, so
                    // the next action is on that button.
                    if (this.txtState.EditValue != null)
                    {
                        if (this.txtState.EditValue.ToString() == "0")
                            this.btnAudit.Focus();
                        else if (this.txtState.EditValue.ToString() == "1")
                            this.btnCancel.Focus();
                    }
                }
            }
        }

        #region 撤消运单
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("确认执行撤消操作吗？") == DialogResult.No)
            {
                return;
            }
            // Reverses the audit for the focused row's ID in the same way as btnAdd_Click, but
            // with state argument "1" and the cancel wording.
            string billid = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            Zendator.LMS.Entity.FreightEventInfo eventinfo = new FreightEventInfo();
            eventinfo.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + '-' + base.LoginUserInfo.StationName + '-' + base.LoginUserInfo.FullName;
            eventinfo.OperStation = base.LoginUserInfo.StationID;
            eventinfo.DirectName = "白票有卡审核撤消";
            eventinfo.Description = "白票有卡审核撤消";
            int changeResult = CallerFactory<IFreightBillService>.Instance.BillStateChange(billid, eventinfo, "1", base.LoginUserInfo.FullName);
            if (changeResult <= 0)
            {
                MessageDxUtil.ShowTips("操作失败");
                return;
            }
            else
            {
                this.txtBillId.Text = "";
                this.txtBillId.Focus();
                // After a successful reversal the form resets in the same way as after an audit.
                this.BindNull();
                MessageDxUtil.ShowTips("操作成功");
            }

        }
        #endregion

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int focuseindex = this.winGridView1.gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused, for example when the grid is empty.
            if (focuseindex < 0)
                return;
            Point pt = winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(pt);
            // Double-clicks on headers, empty space or other non-cell areas are ignored.
            if (!info.InRowCell)
            {
                return;
            }

            DataRow drv = this.winGridView1.gridView1.GetDataRow(focuseindex);
            string vstempbillid = drv["BillID"].ToString();

            // Only a double-click in the column captioned "票号" (the BillID alias from GetHead)
            // with a non-empty bill number opens the bill detail dialog.
            if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (vstempbillid != "")
                {

                    FrmFreightBillDirects frm = new FrmFreightBillDirects();
                    frm.billid = vstempbillid;
                    frm.ShowDialog();

                }
            }
        }
    }
}
