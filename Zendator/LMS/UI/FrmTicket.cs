/*
 * Lists, filters, reviews, reverses, imports and exports penalty tickets in a paged grid. Search
 * fields or the advanced-search dialog feed GetConditionSql, which builds a WHERE fragment;
 * BindData adds it to a select over the ticket table joined to the station list and binds the
 * result to winGridView1. The review and reversal buttons first call GetSelectRow, which copies
 * the checked grid rows into the shared table dt and fills the counters and the ID list that those
 * handlers then check. The edit, add, import and advanced-search dialogs each end by calling
 * BindData, so the grid is reloaded after every change. While advanceCondition is set it takes the
 * place of every field-based filter except the complaint status; btnSearch_Click clears it again.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using System.IO;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using DevExpress.Data;
using MELNEMEX.WareHouseMis.UI;
namespace Zendator.LMS.UI
{
    /// <summary>
    /// 考核罚单UI
    /// </summary>
    public partial class FrmTicket : MELNEMEX.Framework.BaseUI.BaseDock
    {
        #region 界面设计

        /// <summary>
        /// Scratch row reused by GetSelectRow for each checked grid row it copies into dt.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// Scratch column reused by CreateTable while it defines the columns of dt.
        /// </summary>
        private DataColumn dc;
        /// <summary>
        /// Snapshot of the checked rows, refilled on each GetSelectRow call; its columns are added
        /// once by CreateTable during InitDictItem.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Set by GetSelectRow to the count returned by GetCheckedRows; the review handler compares
        /// it with iSumNoAudit and with the number of rows the update changed.
        /// </summary>
        int iSumCount = 0; //行总数
        /// <summary>
        /// Count of copied rows whose RemoveStatus is "已冲正"; any value above zero blocks a
        /// reversal.
        /// </summary>
        int iSumRemove = 0; //已冲正总数
        /// <summary>
        /// Count of copied rows whose Status is "0"; a review goes ahead only when this equals
        /// iSumCount.
        /// </summary>
        int iSumNoAudit = 0; //未审核总数
        /// <summary>
        /// Comma-separated IDs of the copied rows with no trailing comma, e.g. "7,9,12"; empty when
        /// nothing was copied. It is placed directly inside the SQL "in (...)" list and passed to
        /// the reversal dialog.
        /// </summary>
        string strIDs = "";
        /// <summary>
        /// 高级查询条件
        /// </summary>
        private SearchCondition advanceCondition;

        /// <summary>
        /// 高级查询对话框
        /// </summary>
        private FrmAdvanceSearch dlg;

        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtAddTime1;
        private DevExpress.XtraEditors.DateEdit txtAddTime2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.RadioGroup txtStatus;
        private UserStation txtStation;
        private CustomGridLookUpEdit txtTicketType;
        private CustomGridView customGridLookUpEdit1View;
        private CustomGridLookUpEdit txtTicketItem;
        private CustomGridView customGridView1;
        private SimpleButton btnAudit;
        private RadioGroup txtSchType;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.CheckEdit chkQCCZ;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private LookUpEdit txtStype;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private RadioGroup txtComplainStatus;
        private SimpleButton btnRemove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Used both as the base name of the import template file and as the default name of the
        /// export file.
        /// </summary>
        String moduleName = "考核罚单";

        public FrmTicket()
        {
            InitializeComponent();
            // Runs before the grid handlers are attached; it binds the lookups, sets today's date
            // range and creates the columns of dt.
            InitDictItem();

            this.winGridView1.OnStartExport += new EventHandler(this.winGridView1_OnStartExport);
            this.winGridView1.OnEditSelected += new EventHandler(this.winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew += new EventHandler(this.winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new EventHandler(this.winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new EventHandler(this.winGridView1_OnRefresh);

            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            winGridView1.gridView1.CustomColumnDisplayText += this.gridView1_CustomColumnDisplayText;
            // Date columns and the Status column get their display text from
            // gridView1_CustomColumnDisplayText rather than from the raw values.
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);

            this.winGridView1.ShowCheckBox = true;
            // Every control inside the search layout gets the same KeyUp handler, so pressing
            // Enter in any search field runs the search.
            foreach (Control control in this.layoutControl1.Controls)
            {
                control.KeyUp += new KeyEventHandler(this.SearchControl_KeyUp);
            }
        }

        /// <summary>
        /// Gives dt the six text columns that GetSelectRow fills. It must run only once, because
        /// adding a column name that already exists to a DataTable throws.
        /// </summary>
        private void CreateTable()
        {
            dc = new DataColumn("ID", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("TicketNo", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("BillID", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Status", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("RemoveStatus", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("ComplainStatus", Type.GetType("System.String"));
            dt.Columns.Add(dc);
        }

        /// <summary>
        /// 获取行数据
        /// </summary>
        private void GetSelectRow()
        {
            // Clears and refills dt and the three counters. A row is treated as checked when the
            // value in the grid's last column converts to the text "True", and only such rows are
            // copied. Example: three checked rows with Status "0", "0" and "1" and no reversal
            // give iSumNoAudit 2, iSumRemove 0 and strIDs "a,b,c".
            List<int> evenRows = winGridView1.GetCheckedRows();
            int sumCount = iSumCount = evenRows.Count;//选择条数
            int rowCount = winGridView1.gridView1.RowCount;//总行数
            iSumRemove = iSumNoAudit = 0;
            strIDs = "";
            dt.Clear();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string amoutPaid = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (amoutPaid == "True")
                {
                    DataRow dr2 = winGridView1.gridView1.GetDataRow(i);
                    dr = dt.NewRow();
                    dr["ID"] = Convert.ToString(dr2["ID"].ToString());
                    dr["TicketNo"] = Convert.ToString(dr2["TicketNo"].ToString());
                    dr["BillID"] = Convert.ToString(dr2["BillID"].ToString());
                    dr["Status"] = Convert.ToString(dr2["Status"].ToString());
                    dr["RemoveStatus"] = Convert.ToString(dr2["RemoveStatus"].ToString());
                    dr["ComplainStatus"] = Convert.ToString(dr2["ComplainStatus"].ToString());
                    dt.Rows.Add(dr);
                    if (dr["Status"].ToString() == "0")
                    {
                        iSumNoAudit++;
                    }
                    if (dr["RemoveStatus"].ToString() == "已冲正")
                    {
                        iSumRemove++;
                    }
                    strIDs += dr["ID"].ToString() + ",";
                }
            }
            // Removes the trailing comma added after the last ID; an empty string stays empty.
            strIDs = strIDs.TrimEnd(',');
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {


        }
        /// <summary>
        /// Shows dates as "yyyy-MM-dd HH:mm" and leaves null-like dates blank. A DBNull value, or
        /// any date on or before 1900-01-01 (such as a 1900-01-01 placeholder), shows as an empty
        /// cell.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //日期格式yyyy-MM-dd HH:mm
            if (e.Column.ColumnType == typeof(DateTime))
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
            else if (e.Column.FieldName == "Status".ToUpper())
            {
                if (e.Value != null)
                    e.DisplayText = string.Format("{0}", e.Value.ToString() == "0" ? "未复核" : "已复核");
            }
        }

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs only when the new source has both columns and rows, and then resets every
            // column to 100 pixels. BindData calls BestFitColumns after it assigns the data
            // source.
            if ((winGridView1.gridView1.Columns.Count > 0) && (winGridView1.gridView1.RowCount > 0))
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in winGridView1.gridView1.Columns)
                {
                    c.Width = 100;
                };
            }
        }

        /// <summary>
        /// 设置网格列宽
        /// </summary>
        /// <param name="columnName">设置列</param>
        /// <param name="width">设置宽度</param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // Does nothing when no column has that field name.
            DevExpress.XtraGrid.Columns.GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// Fills the station-type lookup; the 所有 entry has an empty value, which GetConditionSql
        /// treats as no station-type filter. Users whose SType is not -1 are fixed to 所有 and cannot
        /// change it. Only users with SType -1 get the add button enabled through the
        /// "FrmTicket/btnAddNew" permission; for others its state is left as designed.
        /// </summary>
        private void InitDictItem()
        {
            CListItem[] DictItem1 = new CListItem[]
                {
                    new CListItem("市内分理处", "0"),
                    new CListItem("省内分公司", "5"),
                    new CListItem("省外网点", "6"),
                    new CListItem("所有", ""),
                };
            txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, DictItem1, null);
            if (LoginUserInfo.SType != -1)
            {
                txtStype.EditValue = "";
                txtStype.Enabled = false;
            }
            if (LoginUserInfo.SType == -1)
            {
                btnAddNew.Enabled = HasFunction("FrmTicket/btnAddNew");
            }
            // Ticket type and item choices come from the dictionary types 罚单种类 and 罚单项目.
            // GetConditionSql filters on the selected text with Like.
            CListItem[] ticketType = MELNEMEX.WareHouseMis.UI.DictItemUtil.GetDictByDictType("罚单种类");
            txtTicketType.BindCustomGridLookUpEdit(ticketType);
            CListItem[] ticketItem = MELNEMEX.WareHouseMis.UI.DictItemUtil.GetDictByDictType("罚单项目");
            txtTicketItem.BindCustomGridLookUpEdit(ticketItem);

            // Both ends of the date range start as today, so the first search covers only the
            // current day for whichever time field txtSchType selects.
            txtAddTime1.Text = txtAddTime2.Text = DateTime.Now.ToShortDateString();
            CreateTable();
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }
        /// <summary>
        /// After a yes/no prompt, deletes each selected row one call at a time, using the ID
        /// column's display text as the key, and reloads the grid once at the end. If a call fails
        /// partway through, the earlier deletions are already done.
        /// </summary>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int[] selectedRows = winGridView1.GridView1.GetSelectedRows();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                int rownum = (int)selectedRows[i];
                string id = winGridView1.GridView1.GetRowCellDisplayText(rownum, "ID");
                CallerFactory<ITicketService>.Instance.Delete(id);
            }
            this.BindData();
        }
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            // Opens the edit dialog for the focused row's ID and does nothing when that ID is
            // empty. The grid is reloaded both from the dialog's OnDataSaved event and when the
            // dialog returns OK.
            string rowid = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> idlist = new List<string>();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string id = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                idlist.Add(id);
            }
            if (!string.IsNullOrEmpty(rowid))
            {
                FrmEditTicket dlg = new FrmEditTicket(null);
                dlg.ID = rowid;
                dlg.OnDataSaved += new EventHandler(dlg_OnDataSaved);
                dlg.InitFunction(this.LoginUserInfo, this.FunctionDict);
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    BindData();
                }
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
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Passes the grid's whole current DataTable as the export set, so an export holds the
            // rows the last BindData loaded.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;

        }
        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            this.BindData();
        }
        /// <summary>
        /// 解析查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // Returns a WHERE body without the keyword. If an advanced condition is stored, it is
            // used as is and none of the search fields below are read, apart from the complaint
            // status appended at the end.
            SearchCondition cdt = this.advanceCondition;
            if (cdt == null)
            {
                cdt = new SearchCondition();
                //条件解析
                cdt.AddCondition("Status", txtStatus.Text.Trim(), SqlOperator.Equal);
                //罚单种类
                cdt.AddCondition("TicketType", txtTicketType.Text.Trim(), SqlOperator.Like);
                //罚单项目
                cdt.AddCondition("TicketItem", txtTicketItem.Text.Trim(), SqlOperator.Like);

                //处罚网点
                if (LoginUserInfo.RelationStationIDs != "")
                {
                    if (txtStation.CustomStationValue != "")
                    {
                        cdt.AddCondition("a.StationID", txtStation.CustomStationValue, SqlOperator.Equal);
                    }
                    else
                    {
                        cdt.AddCondition("a.StationID", "'" + LoginUserInfo.RelationStationIDs.Replace(",", "','") + "','" + LoginUserInfo.StationID + "'", SqlOperator.In);
                    }
                }
                else
                {
                    if (txtStation.CustomStationValue != "")
                    {
                        cdt.AddCondition("a.StationID", txtStation.CustomStationValue, SqlOperator.Equal);
                    }
                }
                // The radio text selects which timestamp the date range applies to. Any other text
                // adds no date filter.
                if (txtSchType.Text == "录入时间")
                {
                    cdt.AddDateCondition("AddTime", txtAddTime1, txtAddTime2);
                }
                else if (txtSchType.Text == "复核时间")
                {
                    cdt.AddDateCondition("AuditTime", txtAddTime1, txtAddTime2);
                }
                else if (txtSchType.Text == "申诉时间")
                {
                    cdt.AddDateCondition("ComplainDate", txtAddTime1, txtAddTime2);
                }
                if (chkQCCZ.Checked)
                {
                    // With the checkbox ticked, tickets already marked 已冲正 are left out; isnull
                    // lets tickets with no reversal status through.
                    cdt.AddCondition("isnull(RemoveStatus,'')", "已冲正", SqlOperator.NotEqual);
                }
                // Maps the lookup value to columns of the joined station table b. "0" means SType
                // 0 and not reported outside, "5" means SType 1 and not reported outside, "6"
                // means reported outside, whatever the SType. The empty 所有 value adds nothing.
                // EditValue is dereferenced, so the lookup must hold a value.
                if (txtStype.EditValue.ToString() == "0")
                {
                    cdt.AddCondition("b.SType", "0", SqlOperator.Equal);
                    cdt.AddCondition("b.IsOutSideReport", "0", SqlOperator.Equal);
                }
                else if (txtStype.EditValue.ToString() == "5")
                {
                    cdt.AddCondition("b.SType", "1", SqlOperator.Equal);
                    cdt.AddCondition("b.IsOutSideReport", "0", SqlOperator.Equal);

                }
                else if (txtStype.EditValue.ToString() == "6")
                {
                    cdt.AddCondition("b.IsOutSideReport", "1", SqlOperator.Equal);


                }
            }
            // Strips the "Where" keyword so BindData can append the fragment after its own
            // "where".
            string str = cdt.BuildConditionSql().Replace("Where", "");
            if (this.advanceCondition != null)
            {
                //高级查询的字段是罚单的字段，网点表也有同名的字段
                str = "a.ID in (select ID from TFin_Ticket where " + str + ")";
            }
            // An empty EditValue means no complaint filter. 未冲正 keeps tickets that are not 已剔除 and
            // have a positive amount. 未申诉 keeps tickets with a null complaint status. Any other
            // value must match ComplainStatus exactly, with single quotes doubled before the value
            // goes into the SQL.
            if (txtComplainStatus.EditValue.ToString() != "")
            {
                if (txtComplainStatus.Text == "未冲正")
                {
                    str += " and (isnull(ComplainStatus,'')!='已剔除' and TicketMoney>0)";
                }
                else if(txtComplainStatus.Text == "未申诉")
                {
                    str += " and (ComplainStatus is null)";
                }
                else
                {
                    str += " and isnull(ComplainStatus,'')='" + this.txtComplainStatus.EditValue.ToString().Replace("'", "''") + "'";
                }
            }
            return str;
        }

        /// <summary>
        /// 用查询条件进行数据查询
        /// </summary>
        private void BindData()
        {
            //绑定网格
            winGridView1.DisplayColumns = "AuditTime,TicketNo,Status,ComplainStatus,TicketType,TicketItem,StationName,BillID,TicketMoney,Reason,ComplainContent,PlanDealDate,FactDealDate,AddOper,AddTime,AuditOper,RemoveStatus,OriTicketNo,RemoveOper,RemoveTime,ComplainDate,RejectDate";
            // The service supplies the default captions first, and the explicit aliases below then
            // set the captions this list shows.
            winGridView1.ColumnNameAlias = CallerFactory<ITicketService>.Instance.GetColumnNameAlias();
            winGridView1.AddColumnAlias("AuditTime", "复核时间");
            winGridView1.AddColumnAlias("TicketNo", "罚单号");
            winGridView1.AddColumnAlias("Status", "状态");
            winGridView1.AddColumnAlias("ComplainStatus", "申诉");
            winGridView1.AddColumnAlias("TicketType", "罚单种类");
            winGridView1.AddColumnAlias("TicketItem", "罚单项目");
            winGridView1.AddColumnAlias("StationName", "处罚网点");
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("TicketMoney", "罚款金额");
            winGridView1.AddColumnAlias("Reason", "处罚原因");
            winGridView1.AddColumnAlias("ComplainContent", "申诉过程");
            winGridView1.AddColumnAlias("PlanDealDate", "应完成时间");
            winGridView1.AddColumnAlias("FactDealDate", "实际完成时间");
            winGridView1.AddColumnAlias("AddOper", "录入人");
            winGridView1.AddColumnAlias("AddTime", "录入时间");
            winGridView1.AddColumnAlias("AuditOper", "复核人");
            winGridView1.AddColumnAlias("RemoveStatus", "冲正");
            winGridView1.AddColumnAlias("OriTicketNo", "冲正单号");
            winGridView1.AddColumnAlias("RemoveOper", "冲正操作人");
            winGridView1.AddColumnAlias("RemoveTime", "冲正时间");
            winGridView1.AddColumnAlias("ComplainDate", "申诉时间");
            winGridView1.AddColumnAlias("RejectDate", "驳回时间");
            string str = GetConditionSql();
            // The select joins tickets (a) to the station list (b) so that the b.SType and
            // b.IsOutSideReport filters from GetConditionSql can run. ID, StationName and AddOper
            // are qualified with "a." because those names could otherwise refer to either table.
            string sql = "select a.ID,AuditTime,TicketNo,Status,ComplainStatus,TicketType,TicketItem,a.StationName,BillID,TicketMoney,Reason,ComplainContent,PlanDealDate,FactDealDate,a.AddOper,AddTime,AuditOper,RemoveStatus,OriTicketNo,RemoveOper,RemoveTime,ComplainDate,RejectDate from TFin_Ticket a left join TM_CityList b on a.StationID=b.StationID where " + str;
            DataTable dtblTable = CallerFactory<ITicketService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dtblTable;
            winGridView1.gridView1.BestFitColumns();
            winGridView1.PrintTitle = "考核罚单报表";
            winGridView1.gridView1.OptionsBehavior.Editable = false;
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            // Puts a sum of the fine amount in the footer. The column is looked up by its
            // upper-case field name and must exist in the bound table.
            winGridView1.gridView1.Columns[("TicketMoney").ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;//求合计

        }
        #region 查询操作
        /// <summary>
        /// 查询功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Enables the action buttons to match the status being searched. Unreviewed ("0")
            // allows review, only for SType -1 users holding the permission; for other users
            // neither button is changed here. Reviewed ("1") allows reversal under its permission.
            // Any other status disables both buttons.
            if (txtStatus.EditValue.ToString() == "0")
            {
                if (LoginUserInfo.SType == -1)
                {
                    btnAudit.Enabled = HasFunction("FrmTicket/btnAudit");
                    btnRemove.Enabled = false;
                }
            }
            else if (txtStatus.EditValue.ToString() == "1")
            {
                btnAudit.Enabled = false;
                btnRemove.Enabled = HasFunction("FrmTicket/btnRemove");
            }
            else
            {
                btnAudit.Enabled = false;
                btnRemove.Enabled = false;
            }
            // Drops any advanced condition, so this search and later reloads use the search fields
            // again.
            this.advanceCondition = null;
            BindData();
        }
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // Opens the edit dialog with no ID set. It reloads the grid the same way as editing,
            // through OnDataSaved and on an OK result.
            FrmEditTicket dlg = new FrmEditTicket(null);
            dlg.OnDataSaved += new EventHandler(dlg_OnDataSaved);
            dlg.InitFunction(this.LoginUserInfo, this.FunctionDict);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                BindData();
            }
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 导入Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string templateName = String.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData fm = new FrmImportExcelData();
            // The import template is named after moduleName and is expected in the application's
            // startup folder. Each row is saved through ExcelData_OnDataSave, and the grid is
            // refreshed through ExcelData_OnRefreshData.
            fm.SetTemplate(templateName, Path.Combine(Application.StartupPath, templateName));
            fm.OnDataSave += ExcelData_OnDataSave;
            fm.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            fm.ShowDialog();

        }
        /// <summary>
        /// 刷新列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }
        /// <summary>
        /// 导入保存方法
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            // Maps one imported row to a TicketInfo by its Chinese column headers, plus the
            // StationID, RemoveOper, RemoveTime and OriTicketNo headers, and returns the service's
            // Insert result. Missing headers make the indexer throw.
            bool result = false;
            bool isValidTime = false;
            // Dates that fail to parse, or that fall on or before 1900-01-01, are not assigned and
            // keep the model's default value. Example: "1900-01-01" is skipped, while "2000-01-02"
            // is stored.
            DateTime conditionDate = Convert.ToDateTime("1900-01-01");
            DateTime temp;
            TicketInfo model = new TicketInfo();
            model.TicketNo = dr["罚单号"].ToString();
            model.Status = dr["状态"].ToString();
            model.TicketType = dr["罚单种类"].ToString();
            model.TicketItem = dr["罚单项目"].ToString();
            model.StationID = dr["StationID"].ToString();
            model.StationName = dr["处罚网点"].ToString();
            model.BillID = dr["票号"].ToString();
            // The amount text is converted with the ToInt32 extension, so fractional input is not
            // kept as a decimal value.
            model.TicketMoney = dr["罚款金额"].ToString().ToInt32();
            model.Reason = dr["处罚原因"].ToString();
            if (DateTime.TryParse(dr["应完成时间"].ToString(), out temp))
            {
                if (temp > conditionDate)
                    model.PlanDealDate = temp;
            }
            if (DateTime.TryParse(dr["实际完成时间"].ToString(), out temp))
            {
                if (temp > conditionDate)
                    model.FactDealDate = temp;
            }
            model.AddOper = dr["录入人"].ToString();
            if (DateTime.TryParse(dr["录入时间"].ToString(), out temp))
            {
                if (temp > conditionDate)
                    model.AddTime = temp;
            }
            model.AuditOper = dr["复核人"].ToString();
            if (DateTime.TryParse(dr["复核时间"].ToString(), out temp))
            {
                if (temp > conditionDate)
                    model.AuditTime = temp;
            }
            model.RemoveStatus = dr["冲正"].ToString();
            model.RemoveOper = dr["RemoveOper"].ToString();
            if (DateTime.TryParse(dr["RemoveTime"].ToString(), out temp))
            {
                if (temp > conditionDate)
                    model.RemoveTime = temp;
            }
            model.OriTicketNo = dr["OriTicketNo"].ToString();
            result = CallerFactory<ITicketService>.Instance.Insert(model);
            return result;

        }
        #endregion

        #region Excel导出操作
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Does nothing if the save dialog returns no path.
            string filePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(filePath))
            {
                string sql = GetConditionSql();
                // Reuses the current search fragment, so the export holds the same tickets the
                // search would return, through the service's Find rather than the grid's joined
                // query.
                List<TicketInfo> list = CallerFactory<ITicketService>.Instance.Find(sql);
                // The export table's column names are the headers that the rows below fill; 序号
                // carries an int marker and numbers the rows from 1.
                DataTable dt = DataTableHelper.CreateTable("序号|int,罚单号,状态(未复核、已复核),罚单种类,罚单项目,StationID,处罚网点,票号,罚款金额,处罚原因,应完成时间,实际完成时间,录入人,录入时间,复核人,复核时间,冲正(空、冲正),RemoveOper,RemoveTime,OriTicketNo");
                DataRow row;
                int index = 1;
                for (int i = 0; i < list.Count; i++)
                {
                    row = dt.NewRow();
                    row["序号"] = index++;
                    row["罚单号"] = list[i].TicketNo;
                    row["状态(未复核、已复核)"] = list[i].Status;
                    row["罚单种类"] = list[i].TicketType;
                    row["罚单项目"] = list[i].TicketItem;
                    row["StationID"] = list[i].StationID;
                    row["处罚网点"] = list[i].StationName;
                    row["票号"] = list[i].BillID;
                    row["罚款金额"] = list[i].TicketMoney;
                    row["处罚原因"] = list[i].Reason;
                    row["应完成时间"] = list[i].PlanDealDate;
                    row["实际完成时间"] = list[i].FactDealDate;
                    row["录入人"] = list[i].AddOper;
                    row["录入时间"] = list[i].AddTime;
                    row["复核人"] = list[i].AuditOper;
                    row["复核时间"] = list[i].AuditTime;
                    row["冲正(空、冲正)"] = list[i].RemoveStatus;
                    row["RemoveOper"] = list[i].RemoveOper;
                    row["RemoveTime"] = list[i].RemoveTime;
                    row["OriTicketNo"] = list[i].OriTicketNo;
                    dt.Rows.Add(row);
                }
                try
                {
                    string errorMessage = "";
                    // Export failures are reported in two ways: a non-empty errorMessage shows an
                    // error, and thrown exceptions are logged and shown. The file is offered for
                    // opening only on success.
                    AsposeExcelTools.DataTableToExcel2(dt, filePath, out errorMessage);
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorMessage));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(filePath);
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
        #endregion

        #region 高级查询相关方法
        /// <summary>
        /// 高级查询操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created once and reused, so its field list and the handler are set up
            // only on the first click, and its state carries over between openings.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                ///给高级查询窗体传入要查询的数据表的字段类型。
                dlg.FieldTypeTable = CallerFactory<ITicketService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<ITicketService>.Instance.GetColumnNameAlias();
                //在高级查询对话框中要显示的字段
                dlg.DisplayColumns = "TicketNo,Status,TicketType,TicketItem,StationID,StationName,BillID,TicketMoney,Reason,PlanDealDate,FactDealDate,AddOper,AddTime,AuditOper,AuditTime,RemoveStatus,RemoveOper,RemoveTime,OriTicketNo";
                //注册高级查询设置改变时的事件处理函数。                
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stores the condition so that GetConditionSql uses it instead of the search fields
            // until the next normal search clears it.
            this.advanceCondition = condition;
            this.BindData();
        }
        #endregion



        /// <summary>
        /// 网格视图双击操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Ignores double-clicks when no data row is focused or when the pointer is not over a
            // row cell, such as a header or empty area.
            int row = winGridView1.gridView1.FocusedRowHandle;
            if (row < 0)
            {
                return;
            }

            Point pt = winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(pt);
            if (!info.InRowCell)
            {
                return;
            }

            DataRow dr = winGridView1.gridView1.GetDataRow(row);
            string billid = dr["BillID"].ToString();
            // On the column captioned 票号, a row with a bill number opens the bill detail form; a
            // row without one does nothing. A double-click on any other cell opens the focused
            // ticket for editing.
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    FrmFreightBillDirects ts = new FrmFreightBillDirects();
                    ts.billid = billid;
                    ts.ShowDialog();
                }
            }
            else
            {
                winGridView1_OnEditSelected(null, null);
            }

        }

        private void btnAudit_Click(object sender, EventArgs e)
        {
            // Every checked row must be unreviewed: with 3 checked and 1 already reviewed, 3
            // differs from 2 and the review stops. With nothing checked both counts are 0, so the
            // empty-ID check is what catches it.
            GetSelectRow();
            if (iSumCount != iSumNoAudit)
            {
                MessageDxUtil.ShowTips("部分记录已复核!");
            }
            else if (strIDs == "")
            {
                MessageDxUtil.ShowTips("请选择要审核的记录!");
            }
            else if (MessageDxUtil.ShowYesNoAndTips("确定要进行审核吗?") == DialogResult.Yes)
            {
                //审核
                string sql = "update TFin_Ticket set AuditOper='" + (LoginUserInfo.FullName ?? "").Replace("'", "''") + "',AuditTime=getdate(),Status='1' where ID in (" + strIDs + ") and Status='0'";
                int upCount = CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql, null);
                // The Status='0' guard means rows reviewed elsewhere since loading are not updated
                // again. Example: 3 checked and 2 updated shows the second message. The grid
                // reloads either way.
                if (upCount == iSumCount)
                {
                    MessageDxUtil.ShowTips("审核成功!");
                }
                else
                {
                    MessageDxUtil.ShowTips("审核成功!部分记录状态已发生改变。");
                }
                BindData();
            }
        }

        /// <summary>
        /// Sets up the station picker for the chosen station type; the 所有 (empty) value expands to
        /// types "0,1,3". Users with related stations can pick from those plus their own station.
        /// Users whose SType is not -1 and who have no related stations are fixed to their own
        /// station. SType -1 users have their choice cleared and the picker enabled.
        /// </summary>
        private void txtStype_EditValueChanged(object sender, EventArgs e)
        {
            if (txtStype.EditValue != null)
            {
                if (txtStype.EditValue.ToString() == "")
                {
                    txtStation.CustomSType = "0,1,3";
                }
                else
                {
                    txtStation.CustomSType = txtStype.EditValue.ToString();
                }
                // The picker's other settings must be in place before BindData reloads it.
                txtStation.CustomWidth = txtStation.Width;
                txtStation.BelongStationID = "自属网点";
                if (LoginUserInfo.RelationStationIDs != "")
                {
                    txtStation.RelationStationIDs = LoginUserInfo.RelationStationIDs + "," + LoginUserInfo.StationID;
                }
                txtStation.BindData();
                if (LoginUserInfo.SType != -1)
                {
                    if (LoginUserInfo.RelationStationIDs == "")
                    {
                        txtStation.CustomStationValue = LoginUserInfo.StationID;
                        txtStation.Enabled = false;
                    }
                }
                else
                {
                    txtStation.CustomStationValue = "";
                    txtStation.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Stops if any checked ticket is already reversed or nothing is checked. Otherwise it
        /// passes the comma-separated IDs to the memo dialog and reloads the grid once that dialog
        /// closes, whatever its result.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            GetSelectRow();
            if (iSumRemove > 0)
            {
                MessageDxUtil.ShowTips("部分记录已冲正，请重新选择!");
            }
            else if (strIDs == "")
            {
                MessageDxUtil.ShowTips("请选择要冲正的记录!");
            }
            else
            {
                FrmAddTicketMemo AddMemo = new FrmAddTicketMemo();
                AddMemo.ids = strIDs;
                AddMemo.ShowDialog();
                BindData();
            }
        }



        #endregion


    }
}
