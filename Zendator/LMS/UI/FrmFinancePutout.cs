/*
 * A WinForms screen for paying out claim compensation: it lists approved claims that have no payee
 * bank, filtered by bill number, claim number, payout state and a date range, and lets the user
 * confirm a payout for the focused row. Every search path (the Search button, Enter in a filter
 * box, grid refresh, advanced search, import refresh) ends in BindData, which runs the SQL built
 * by GetConditionSql and binds the result to winGridView1. The advanceCondition field is shared
 * state: when set by the advanced-search dialog it replaces the filter-box conditions, until the
 * Search button clears it. GetConditionSql also enables or disables the payout button, so the
 * button tracks the state filter of the last query.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using System.Data;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.IO;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;

namespace Zendator.LMS.UI
{
    public partial class FrmFinancePutout : BaseDock
    {
        /// <summary>
        /// Used in the shown code only to build the import template file name.
        /// </summary>
        string moduleName = "发放赔付款";
        public FrmFinancePutout()
        {
            // Must run before InitDictItem and the event wiring below, because those touch
            // controls that InitializeComponent creates.
            InitializeComponent();
            // Selecting index 0 ("未发放") fires txtState_SelectedIndexChanged, so the date label
            // starts as "审核时间"; both date boxes are reset to today, overriding the designer's
            // fixed dates.
            InitDictItem();
            //关联列表事件函数
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;//在查询列表ToolLis区域增加右键菜单
            winGridView1.ShowLineNumber = true;//显示行标
            winGridView1.BestFitColumnWith = false;//列宽自适应
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;//隐藏增加记录菜单
            winGridView1.ShowEditMenu = false;//隐藏修改菜单
            winGridView1.ShowDeleteMenu = false;//隐藏删除记录菜单
            //注册SearchPanl 控件 keyup 事件，在点击回车建时直接搜索
            foreach (Control ctr in this.layoutControl1.Controls)
            {
                // Every editor inside the filter layout gets this handler, so pressing Enter in
                // any filter box runs a search.
                ctr.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Dates at or before 1900-01-01, or DBNull, show as blank; for example 2014-07-09
            // 08:05 shows as "2014-07-09 08:05", while 1900-01-01 00:00 shows as "".
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string columName = e.Column.FieldName;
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
            // The upper-cased literals only match if the bound grid's field names are upper-case,
            // as SetGridColumWidth and BindData also assume.
            if (e.Column.FieldName == "StartStation".ToUpper()
                || e.Column.FieldName == "EndStation".ToUpper())
            {
                // Linear scan mapping a StationID to its StationName; if no row matches, the grid
                // keeps its default text for the cell.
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


        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column is first set to 120, then the claim-number column is widened to 150;
            // this order matters, because the loop would overwrite an earlier override.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                //调整列宽
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.winGridView1.gridView1.Columns)
                {
                    column.Width = 120;
                }
                this.SetGridColumWidth("ClaimId".ToUpper(), 150);
            }
        }
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null when no column has that field name, and the check
            // below skips the width change in that case.
            DevExpress.XtraGrid.Columns.GridColumn colBillId = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (colBillId != null)
            {
                colBillId.Width = width;
            }
        }



        public override void FormOnLoad()
        {
            // Passing true binds an empty data set through ExtensionMethod.BindEmptyData, so no
            // query runs until the user searches.
            this.BindData(true);
        }

        /// <summary>
        /// 初始化数据字段
        /// </summary>
        private void InitDictItem()
        {
            txtState.SelectedIndex = 0;
            txtAuditDate1.Text = txtAuditDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

        }
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Reruns the query with the current filters.
            this.BindData(false);
        }
        #region 单据编辑
        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {

            string ID = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> IdList = new List<string>();
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                string id = this.winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                IdList.Add(id);
            }
            if (!string.IsNullOrEmpty(ID))
            {
            }
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            // Reruns the query with the current filters.
            this.BindData(false);
        }
        #endregion
        #region 导出
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Hands the whole bound DataTable to the export, so it uses the full query result.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// 查询条件是整理
        /// </summary>
        private SearchCondition advanceCondition;
        private string GetConditionSql()
        {
            // A condition from the advanced-search dialog wins; the filter boxes are read only
            // when advanceCondition is null.
            var condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("b.BillId", this.txtBillId.Text.Trim(), SqlOperator.Contain);//挂单号
                condition.AddCondition("a.ClaimId", txtClaimId.Text.Trim(), SqlOperator.Contain);//理赔单号
                // The date range applies to AuditDate for unpaid claims and to PayeeTime for paid
                // ones, matching the label set in txtState_SelectedIndexChanged.
                if (txtState.EditValue.ToString() == "未发放")
                    condition.AddDateCondition("AuditDate", txtAuditDate1, txtAuditDate2);
                else
                    condition.AddDateCondition("PayeeTime", txtAuditDate1, txtAuditDate2);
            }
            // The "Where" keyword is stripped because BindData already writes "where" before this
            // fragment; the fixed filters below are appended with " and".
            string strWhere = condition.BuildConditionSql().Replace("Where", "");
            // Always limits the list to claims whose ClaimPlace is a valid tm_citylist station
            // with SType '-1' and that have no PayBank.
            strWhere += " and ClaimPlace in (select StationID from tm_citylist where SType='-1' and IsValid='1') and isnull(PayBank,'')=''";            
            // Example: with "已发放" selected, the fragment gains "a.State=2 and
            // isnull(PutOutPerson,'') <> ''" and the payout button is disabled; with "未发放",
            // PutOutPerson must be empty and the button is enabled.
            if (txtState.Text == "未发放")
            {
                strWhere += " and a.State=2 and isnull(PutOutPerson,'') = '' ";
                this.btnPutOut.Enabled = true;//按钮可用性
            }
            else
            {
                strWhere += " and a.State=2 and isnull(PutOutPerson,'') <> ''";//发放赔付款状态
                this.btnPutOut.Enabled = false;
            }

            return strWhere;
        }
        #endregion



        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="FormLoad"></param>
        private void BindData(bool FormLoad = false)
        {
            // The visible columns and their Chinese captions are reset on every call; the
            // double-click handler dispatches on the captions "票号" and "理赔单号", so changing those
            // aliases changes its behaviour.
            this.winGridView1.DisplayColumns = "BillId,ClaimId,SendDate,StartStation,EndStation,ClaimCost,ReportContent,OverruledPerson,OverruledTime,PayeeMemo,AuditDate,PayeeTime";

            this.winGridView1.AddColumnAlias("BillId", "票号");
            this.winGridView1.AddColumnAlias("ClaimId", "理赔单号");
            this.winGridView1.AddColumnAlias("SendDate", "发货日期");
            this.winGridView1.AddColumnAlias("StartStation", "起运站");
            this.winGridView1.AddColumnAlias("EndStation", "到达站");
            this.winGridView1.AddColumnAlias("ClaimCost", "赔付款");
            this.winGridView1.AddColumnAlias("ReportContent", "报案内容");
            this.winGridView1.AddColumnAlias("OverruledPerson", "受理人");
            this.winGridView1.AddColumnAlias("OverruledTime", "受理时间");
            this.winGridView1.AddColumnAlias("PayeeMemo", "领款备注");
            this.winGridView1.AddColumnAlias("AuditDate", "审核时间");
            this.winGridView1.AddColumnAlias("PayeeTime", "发放时间");

            if (FormLoad)
            {
                ExtensionMethod.BindEmptyData(winGridView1);
            }
            else
            {
                string strsql = GetConditionSql();
                // Claims are left-joined to freight bills on BillId, and the fragment from
                // GetConditionSql follows the "where".
                string querySql = "select b.BillId,ClaimId,SendDate,StartStation,EndStation,ClaimCost,ReportContent,OverruledPerson,OverruledTime,PayeeMemo,AuditDate,PayeeTime from TC_Claims a left join TF_FreightBill b on a.BillId=b.BillId where" + strsql;
                DataTable dtResult = CallerFactory<IClaimsService>.Instance.SqlTable(querySql);
                this.winGridView1.DataSource = dtResult;
                this.winGridView1.gridView1.OptionsView.ShowFooter = true; // 显示页脚行
                // Sums the compensation column in the footer; this assumes the result has a column
                // whose field name is the upper-cased CLAIMCOST.
                this.winGridView1.gridView1.Columns["ClaimCost".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                if (dtResult.Rows.Count <= 0)
                {
                    // On an empty result the tip is shown and the method returns before setting
                    // PrintTitle; the empty table stays bound.
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
            }
            this.winGridView1.PrintTitle = "发放赔付款报表";

        }
        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears any advanced-search condition so the filter boxes drive this and later
            // queries.
            advanceCondition = null;
            BindData(false);
        }
        /// <summary>
        /// 搜索控件回车键事件，模拟搜索按钮的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Calls the Search button's handler directly, which also clears advanceCondition.
                btnSearch_Click(null, null);
            }
        }


        /// <summary>
        /// 批量数据导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template "发放赔付款-模板.xls" is looked up in the application's startup folder.
            string templatePath = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData import = new FrmImportExcelData();
            import.SetTemplate(templatePath, Path.Combine(System.Windows.Forms.Application.StartupPath, templatePath));
            import.OnRefreshData += this.ExcelData_OnRefreshData;
            import.ShowDialog();
        }

        /// <summary>
        /// Reloads the grid after the import dialog reports new data.
        /// </summary>
        private void ExcelData_OnRefreshData(object sender, System.EventArgs e)
        {
            this.BindData(false);
        }
        /// <summary>
        /// 高级搜索引用的dlg界面
        /// </summary>
        FrmAdvanceSearch dlg = null;
        /// <summary>
        /// 高级搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created and configured once and then reused, so the user's last
            // advanced search stays in it between openings.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();//创建高级搜索窗体实例
                dlg.FieldTypeTable = CallerFactory<IClaimsService>.Instance.GetFieldTypeList();//获取字段的详细信息
                dlg.ColumnNameAlias = CallerFactory<IClaimsService>.Instance.GetColumnNameAlias();//获取字段的中文描述，默认字段是英文
                dlg.DisplayColumns = "BillId,ReportPerson,ReportTime,ReportContent,Recorder,CreateTime,State,ClaimReason,ClaimType,ClaimCost,ReceiveSide,ReceivePerson,ReceiveCost,ClaimResult,ClaimPerson,ClaimTime";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);//高级搜索后处理保存的条件 
            }
            dlg.ShowDialog();
        }

        //通过高级搜索后 重新数据查询 并且绑定界面
        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stored so that later refreshes reuse this condition until the Search button clears
            // it.
            this.advanceCondition = condition;
            this.BindData(false);
        }
        /// <summary>
        /// 发放赔付款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPutOut_Click(object sender, EventArgs e)
        {
            //判断用户是否选中一行明细
            int rowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused, so nothing is paid out.
            if (rowHandle < 0)
            {
                return;
            }
            DataRow dr = this.winGridView1.gridView1.GetDataRow(rowHandle);
            string claimId = dr["ClaimId"].ToString();
            // Claim id, bill id and cost are read as text from the focused row and passed to the
            // input dialog.
            string claimCost = dr["ClaimCost"].ToString();
            string billId = dr["BillId"].ToString();
            if (!string.IsNullOrEmpty(claimId))
            {
                FrmInputPutout dlg = new FrmInputPutout(claimId, billId, claimCost);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The grid reloads only when the dialog returns OK, so the list shows what the
                    // dialog saved.
                    this.BindData(false);
                }
            }           
        }
        /// <summary>
        /// 双击显示内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            //判断用户是否选中一行明细
            int rowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            if (rowHandle < 0)
            {
                return;
            }
            // Hit-testing the mouse position ensures a double-click on a header, the footer or
            // empty space opens nothing.
            Point p = winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo dc = winGridView1.gridView1.CalcHitInfo(p);
            if (!dc.InRowCell)
            {
                return;
            }
            //获取选中行数据
            DataRow dr = this.winGridView1.gridView1.GetDataRow(rowHandle);
            // DataRow column lookup ignores case, so "BillID" finds the BillId column.
            string billId = dr["BillID"].ToString();
            //判断窗口类型
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                // The bill number column opens the freight bill view; the claim number column
                // opens the claim form in "Com" mode for that bill and claim.
                if (billId != "")
                {
                    FrmFreightBillDirects frmback = new FrmFreightBillDirects();
                    frmback.billid = billId;
                    frmback.ShowDialog();
                }
            }
            else if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "理赔单号")
            {
                string claimId = dr["ClaimId"].ToString();
                if (claimId != "")
                {
                    string claimType = "Com";
                    FrmClaimAdd frmback = new FrmClaimAdd(claimType);
                    frmback.editbillid = billId;
                    frmback.editclaimId = claimId;
                    frmback.ShowDialog();
                }
            }
        }
        /// <summary>
        /// 状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the date label in step with the column GetConditionSql filters on: AuditDate
            // for "未发放", PayeeTime otherwise.
            if (txtState.EditValue.ToString() == "未发放")
            {
                lblTime.Text = "审核时间";
            }
            else
            {
                lblTime.Text = "发放时间";
            }
        }

    }
}
