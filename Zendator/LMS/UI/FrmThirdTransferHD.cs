/*
 * Shows transfer return slips (回单) for freight handed to third-party carriers that arrive at the
 * logged-in user's station, and lets staff mark them returned or undo that. The state combo
 * decides which set is queried: "0" loads slips not yet returned over a six-month window, any
 * other value loads returned slips for today by default. GetConditionSql and BindData build the
 * query, run it through the freight bill service and fill the grid. The take and cancel actions
 * find ticked rows by reading the grid's last column, which they treat as the checkbox column. The
 * last loaded table and state are kept so the Excel export matches what was searched.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    public partial class FrmThirdTransferHD : BaseDock
    {
        DataColumn dcSelect;
        string billid;
        string backstate;
        string id;
        string starstation;
        DataRow drSelect;
        SearchCondition advanceCondition;
        /// <summary>
        /// Wires the grid events, hides the built-in add/edit/delete menus and keys the grid layout
        /// by form name plus the login user ID, so each user keeps a separate saved layout for this
        /// form.
        /// </summary>
        public FrmThirdTransferHD()
        {
            InitializeComponent();
            InitDictItem();

            winGridView1.OnStartExport += new System.EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;


            winGridView1.OnCheckBoxSelectionChanged += gridView1_OnCheckBoxSelectionChanged;
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + LoginUserInfo.ID.ToString();
        }

        private void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {

        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Blanks null, DBNull and placeholder dates at or before 1900-01-01. Field names are
        /// compared in upper case, matching how the rest of this form addresses grid columns.
        /// OPERDATE matches neither branch and keeps the grid's default text; LASTTAKEDATE shows
        /// month-day only; every other date column shows month-day plus hours and minutes, with the
        /// year dropped.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName; ;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        if (fieldName != "OperDate".ToUpper() && fieldName != "LastTakeDate".ToUpper())
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("MM-dd HH:mm");
                        }
                        else if (fieldName == "LastTakeDate".ToUpper())
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("MM-dd");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs whenever the grid's data source changes and resets every column to a width of 60;
        /// BindData calls BestFitColumns after setting the data source.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn gc in winGridView1.gridView1.Columns)
                {
                    gc.Width = 60;
                }
            }
        }

        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// Default search window is the last six months up to today. Cancel stays disabled until a
        /// search has loaded rows.
        /// </summary>
        private void InitDictItem()
        {
            textEdit1.Text = DateTime.Now.AddMonths(-6).ToString("yyyy-MM-dd");
            textEdit2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            CreateTable();
            btnCancel.Enabled = false;
        }

        /// <summary>
        /// Builds the schema of dtSelect: eleven columns, string IDs and text, decimal money
        /// fields. It must run only once, because adding a column name that is already present
        /// throws.
        /// </summary>
        private void CreateTable()
        {
            dcSelect = new DataColumn("ID", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("BillId", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Payment", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Carriage", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("RawSHFValue", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Commision", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("EName", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Eaddress", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Sphone", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("FreightNum", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("TFSHF", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// Hands the grid's current source to the exporter; the "as" cast yields null if the source
        /// is not a DataTable.
        /// </summary>
        void winGridView1_OnStartExport(object sender, System.EventArgs e)
        {
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
        /// <summary>
        /// Returns a WHERE body without the keyword, because BindData writes its own "where "
        /// before it. With no stored advanced condition, the filter is built from the form: arrival
        /// station equals the user's station, a.IsBackTicket equals the state combo, TranDate falls
        /// within the two date boxes, the carrier name is matched with Like when typed, and the
        /// bill number is compared for equality.
        /// </summary>
        private string GetConditionSql()
        {
            {
                SearchCondition searchCondition = advanceCondition;
                if (searchCondition == null)
                {
                    searchCondition = new SearchCondition();
                    searchCondition.AddCondition("EndStation", LoginUserInfo.StationID, SqlOperator.Equal);
                    searchCondition.AddCondition("a.IsBackTicket", txtState.EditValue.ToString(), SqlOperator.Equal);
                    searchCondition.AddDateCondition("TranDate", textEdit1, textEdit2);

                    if (this.txtThirdCorp.Text.Trim() != "")
                    {
                        searchCondition.AddCondition("EnterpriseName", this.txtThirdCorp.Text.Trim(), SqlOperator.Like);
                    }
                    searchCondition.AddCondition("BillId", txtBillID.Text.Trim(), SqlOperator.Equal);

                }
                // String.Replace is case-sensitive and strips every "Where". The fixed filters
                // that follow begin with "and", so they join onto the built conditions.
                string sqlCondition = searchCondition.BuildConditionSql().Replace("Where", "");
                // These fixed filters always apply, whatever the form holds: the bill and the
                // transfer record must both be flagged for return slips, the record must be valid,
                // and the bill must not be in the countersigned-account state.
                sqlCondition += "  and b.IsBackTicket='1' and a.IsZZBackTicket='1' and a.IsValid='1' and b.State<>'" + FreightState.GetDescription(FreightState.States.CountersignedAccount) + "'";
                return sqlCondition;
            }
        }
        /// <summary>
        /// Reloads the grid for the current filters and remembers the state used in searchState,
        /// which the Excel export reads later. The grid is read-only apart from the tick column,
        /// and FREIGHTNUM gets a footer sum.
        /// </summary>
        private void BindData()
        {
            searchState = txtState.EditValue.ToString();
            btnCancel.Enabled = true;

            winGridView1.AddColumnAlias("State", "货物状态");
            winGridView1.AddColumnAlias("TranDate", "中转日期");
            winGridView1.AddColumnAlias("BackTicketDate", "收回日期");
            winGridView1.AddColumnAlias("BillId", "票号");
            winGridView1.AddColumnAlias("EnterpriseName", "中转物流");
            winGridView1.AddColumnAlias("SubCity", "到达站");
            winGridView1.AddColumnAlias("CompanyBillId", "中转单号");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("FreightNum", "件数");
            string sql = "";
            string sqlCondition = GetConditionSql();

            // State "0" lists slips not yet returned, so it has no return date. Other states add
            // BackTicketDate as the first visible column, which btnCancel_Click reads.
            if (txtState.EditValue.ToString() == "0")
            {
                winGridView1.DisplayColumns = "State,Billid,TranDate,EnterpriseName,SubCity,CompanyBillId,FreightName,FreightNum";
                sql = "select a.Id,State,Billid,TranDate,EnterpriseName,SubCity,CompanyBillId,FreightName,FreightNum from TF_ThirdFreightInfo a left join TF_FreightBill b on a.BillPkid = b.id where " + sqlCondition + " order by a.ID desc";
            }
            else
            {
                winGridView1.DisplayColumns = "BackTicketDate,State,BillId,EnterpriseName,SubCity,CompanyBillId,FreightName,FreightNum,TranDate";
                sql = "select a.Id,BackTicketDate,State,BillId,EnterpriseName,SubCity,CompanyBillId,FreightName,FreightNum,TranDate from TF_ThirdFreightInfo a left join TF_FreightBill b on a.BillPkid = b.id where " + sqlCondition + " order by a.ID desc";
            }
            dtsouce = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dtsouce;
            winGridView1.PrintTitle = "中转回单";
            winGridView1.gridView1.BestFitColumns();
            // Walks the grid columns by position using the table's column count. This assumes the
            // grid columns line up with the query's columns from index 0.
            for (int i = 0; i < dtsouce.Columns.Count; i++)
            {
                winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            if (dtsouce.Rows.Count <= 0)
            {
                // mess is set to "0" by the search button, so the empty-result tip shows for that
                // path. Refresh, the Enter key and dialog callbacks reload with whatever mess
                // already holds.
                if (mess == "0")
                {
                    MessageDxUtil.ShowTips("查无记录！");
                }
            }
            else
            {
                winGridView1.gridView1.OptionsView.ShowFooter = true;
                // Grid fields are addressed in upper case here, as in the other column lookups on
                // this form.
                winGridView1.gridView1.Columns["FreightNum".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            }
        }

        /// <summary>
        /// Clears the dtSelect buffer only after the reload, so rows gathered for the old result
        /// set do not carry over.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            mess = "0";
            BindData();
            dtSelect.Clear();
        }

        /// <summary>
        /// Negative handles mean no data row is focused. The hit test uses the current mouse
        /// position so that double-clicks on headers or empty space do nothing. Double-clicking the
        /// 票号 column, which is the alias given to BillId in BindData, opens the bill detail dialog.
        /// Any other cell opens the transfer edit dialog. Both reload the grid when the dialog
        /// returns OK.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int rowhandle = winGridView1.gridView1.FocusedRowHandle;
            if (rowhandle < 0)
                return;
            Point point = this.winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = winGridView1.gridView1.CalcHitInfo(point);
            if (!hitInfo.InRowCell) return;
            DataRow dr = winGridView1.gridView1.GetDataRow(rowhandle);
            string billid = dr["BillID"].ToString();
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    if (new FrmFreightBillDirects() { billid = billid, IsTake = true }.ShowDialog() == DialogResult.OK)
                    {
                        this.BindData();
                    }
                }
            }
            else
            {
                this.btnTransfer_Click(null, null);
            }
        }

        /// <summary>
        /// Switches the form between its two modes. Unreturned ("0") enables get-back, disables
        /// cancel and widens the window to six months. Returned enables cancel, disables get-back
        /// and narrows the window to today only.
        /// </summary>
        private void txtState_EditValueChanged(object sender, EventArgs e)
        {
            if (txtState.EditValue.ToString() == "0")
            {
                btnCancel.Enabled = false;
                btnGetBack.Enabled = true;
                textEdit1.Text = DateTime.Now.AddMonths(-6).ToString("yyyy-MM-dd");
                textEdit2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                btnGetBack.Enabled = false;
                btnCancel.Enabled = true;
                textEdit1.Text = DateTime.Now.ToString("yyyy-MM-dd");
                textEdit2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// Enter in the bill-number box reloads at once; an empty box does nothing.
        /// </summary>
        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtBillID.Text.Trim() != "")
                {
                    this.BindData();
                }
            }
        }

        /// <summary>
        /// Scan-to-tick: pressing Enter ticks every unticked row whose BILLID equals the typed
        /// value and focuses it. A bill that is only found already ticked leaves mark false, so the
        /// not-found tip shows then as well. The box is then cleared and refocused for the next
        /// scan.
        /// </summary>
        private void txtBillidcheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtBillidcheck.Text.Trim() != "" && winGridView1.gridView1.RowCount > 0)
                {
                    bool mark = false;
                    for (int i = 0; i < winGridView1.GridView1.RowCount; i++)
                    {
                        string BillID = (winGridView1.gridView1.GetRowCellValue(i, "BILLID")).ToString();
                        if (BillID == this.txtBillidcheck.Text.Trim())
                        {
                            // The last grid column is read as the tick column; Convert.ToString of
                            // its bool gives "True" or "False".
                            string IsChecked = System.Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                            if (IsChecked == "False")
                            {
                                winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], true);
                                winGridView1.gridView1.FocusedRowHandle = winGridView1.gridView1.LocateByDisplayText(0, winGridView1.gridView1.Columns["BILLID"], BillID);
                                mark = true;
                            }


                        }
                    }
                    if (!mark)
                    {
                        MessageDxUtil.ShowTips("查询不到相对应的票号");
                    }
                    this.txtBillidcheck.Text = "";
                    this.txtBillidcheck.Focus();
                }
            }
        }

        private void btnSelechAll_Click(object sender, EventArgs e)
        {
            SetCheck();
        }
        /// <summary>
        /// Ticks the last column of every visible row. Row data is also copied into a local table;
        /// Carriage is kept only when Payment is 提付 and is 0 otherwise. The payment fields are
        /// copied only when the source has Payment, Carriage and Commision, which neither query in
        /// BindData selects.
        /// </summary>
        private void SetCheck()
        {
            DataTable dt = new DataTable();
            DataRow drNew;
            DataColumn dcTemp = new DataColumn("ID", System.Type.GetType("System.String"));
            dt.Columns.Add(dcTemp);
            dcTemp = new DataColumn("BillId", System.Type.GetType("System.String"));
            dt.Columns.Add(dcTemp);
            dcTemp = new DataColumn("Payment", System.Type.GetType("System.String"));
            dt.Columns.Add(dcTemp);
            dcTemp = new DataColumn("Carriage", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dcTemp);
            dcTemp = new DataColumn("Commision", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dcTemp);
            dcTemp = new DataColumn("EName", System.Type.GetType("System.String"));
            dt.Columns.Add(dcTemp);
            dcTemp = new DataColumn("Eaddress", System.Type.GetType("System.String"));
            dt.Columns.Add(dcTemp);
            dcTemp = new DataColumn("Sphone", System.Type.GetType("System.String"));
            dt.Columns.Add(dcTemp);
            dcTemp = new DataColumn("FreightNum", System.Type.GetType("System.String"));
            dt.Columns.Add(dcTemp);
            for (int i = 0; i < winGridView1.GridView1.RowCount; i++)
            {
                DataRow dr = winGridView1.gridView1.GetDataRow(i);
                winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], true);
                drNew = dt.NewRow();
                drNew["ID"] = System.Convert.ToString(dr["ID"].ToString());
                drNew["BillId"] = System.Convert.ToString(dr["BillId"].ToString());
                if (dr.Table.Columns.Contains("Payment") && dr.Table.Columns.Contains("Carriage") && dr.Table.Columns.Contains("Commision"))
                {
                    drNew["Payment"] = System.Convert.ToString(dr["Payment"].ToString());
                    if (System.Convert.ToString(dr["Payment"].ToString()) == "提付")
                    {
                        drNew["Carriage"] = System.Convert.ToString(dr["Carriage"].ToString());
                    }
                    else
                        drNew["Carriage"] = 0;
                    drNew["Commision"] = System.Convert.ToString(dr["Commision"].ToString());
                }
                dt.Rows.Add(drNew);
            }

        }

        /// <summary>
        /// Marks every ticked row as returned after the user confirms. Rows count as ticked when
        /// the last column's text is "True". The tracking entry sent with the batch takes its bill
        /// number from the first ticked row and records the operator as company-dept-station-name.
        /// The service reports success by returning "1".
        /// </summary>
        private void btnTake_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定要执行收回操作吗？") == DialogResult.No) return;
            DataTable dt = new DataTable();
            DataRow drNew;
            DataColumn dcTemp = new DataColumn("ID", System.Type.GetType("System.String"));
            dt.Columns.Add(dcTemp);
            dcTemp = new DataColumn("BillId", System.Type.GetType("System.String"));
            dt.Columns.Add(dcTemp);
            dcTemp = new DataColumn("State", System.Type.GetType("System.String"));
            dt.Columns.Add(dcTemp);


            string BillId = "";
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string IsChecked = System.Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (IsChecked == "True")
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(i);
                    drNew = dt.NewRow();
                    drNew["Id"] = System.Convert.ToString(dr["BillId"].ToString());
                    drNew["BillId"] = System.Convert.ToString(dr["BillId"].ToString());
                    dt.Rows.Add(drNew);
                }

            }
            if (dt.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("没有选择记录！");
                return;
            }
            FreightDirectsInfo directInfo = new FreightDirectsInfo();
            directInfo.BillID = dt.Rows[0]["BillId"].ToString();
            directInfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
            directInfo.OperStation = this.LoginUserInfo.StationID;
            directInfo.DirectName = "中转回单已收回";
            directInfo.Description = "中转回单已收回";
            directInfo.OperType = "系统";
            directInfo.IfPublic = "0";

            string result = CallerFactory<IThirdFreightInfoService>.Instance.ThirdHDConfirm(dt, null, directInfo);
            if (result == "1")
            {
                MessageDxUtil.ShowTips("操作成功！");
                BindData();
            }
            else
            {
                MessageDxUtil.ShowTips("操作失败！");
            }
            BindData();
        }

        /// <summary>
        /// Undoes a return for exactly one row; zero or several rows are refused before any work.
        /// The count comes from the grid's checked-row list, while the loop below finds that row by
        /// the last-column tick.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("您确定要执行撤销回单操作吗？") == DialogResult.No) return;
            List<int> intList = winGridView1.GetCheckedRows();



            if (intList.Count <= 0)
            {
                MessageDxUtil.ShowTips("没有选择记录不能撤销回单");
                return;
            }
            if (intList.Count > 1)
            {
                MessageDxUtil.ShowTips("不能同时多票撤销！");
                return;
            }


            DataTable dt = new DataTable();
            DataRow drNew;
            DataColumn dcTemp = new DataColumn("ID", System.Type.GetType("System.String"));
            dt.Columns.Add(dcTemp);
            dcTemp = new DataColumn("BillId", System.Type.GetType("System.String"));
            dt.Columns.Add(dcTemp);
            dcTemp = new DataColumn("State", System.Type.GetType("System.String"));
            dt.Columns.Add(dcTemp);
            string BillId = "";
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string IsChecked = System.Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (IsChecked == "True")
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(i);
                    drNew = dt.NewRow();
                    drNew["Id"] = System.Convert.ToString(dr["BillId"].ToString());
                    drNew["BillId"] = System.Convert.ToString(dr["BillId"].ToString());
                    // TimeSpan.Days truncates toward zero, so any gap under 24 hours in either
                    // direction passes. For example, a return at 18:00 checked at 09:00 the next
                    // morning is −15 hours, which gives Days 0, so the row is kept.
                    if (Convert.ToDateTime(dr["BackTicketDate"].ToString()).Subtract(DateTime.Now).Days == 0)
                        dt.Rows.Add(drNew);
                }

            }
            if (dt.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("只能撤销当天收回的回单！");
                return;
            }
            FreightDirectsInfo directInfo = new FreightDirectsInfo();
            directInfo.BillID = dt.Rows[0]["BillId"].ToString();
            directInfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
            directInfo.OperStation = this.LoginUserInfo.StationID;
            directInfo.DirectName = "中转回单收回撤消";
            directInfo.Description = "中转回单收回撤消";
            directInfo.OperType = "系统";
            directInfo.IfPublic = "0";

            // The service returns a count, and any positive value is treated as success.
            // "UndoBackBill" selects the undo action.
            int val = CallerFactory<IThirdFreightInfoService>.Instance.ThirdFreihtUndo(dt, directInfo, "UndoBackBill", null);
            if (val > 0)
            {
                MessageDxUtil.ShowTips("撤销成功！");
                this.BindData();
            }
            else
            {
                MessageDxUtil.ShowTips("撤销失败！");
            }


        }
        /// <summary>
        /// Exports the last loaded result (dtsouce), not the grid's current view, to an .xls file
        /// the user picks. Columns follow searchState from the last BindData rather than the
        /// combo's current value, so the returned layout adds 收回日期. Rows are numbered from 1 in 序号.
        /// </summary>
        private void btnReprint_Click(object sender, EventArgs e)
        {
            string fileExcel = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "示例货运中转回单-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!String.IsNullOrEmpty(fileExcel))
            {
                DataTable dtTemp = DataTableHelper.CreateTable("序号|int,货物状态,票号,中转日期,中转物流,到达站,中转单号,货物名称,件数");
                if (searchState == "1")
                {
                    dtTemp = DataTableHelper.CreateTable("序号|int,收回日期,货物状态,票号,中转日期,中转物流,到达站,中转单号,货物名称,件数");
                }
                int number = 1;
                for (int i = 0; i < dtsouce.Rows.Count; i++)
                {
                    DataRow drTemp = dtTemp.NewRow();
                    drTemp["序号"] = number++;
                    if (searchState == "1") drTemp["收回日期"] = dtsouce.Rows[i]["BackTicketDate"].ToString();
                    drTemp["货物状态"] = dtsouce.Rows[i]["State"].ToString();
                    drTemp["票号"] = dtsouce.Rows[i]["BillId"].ToString();
                    drTemp["中转日期"] = dtsouce.Rows[i]["TranDate"].ToString();
                    drTemp["中转物流"] = dtsouce.Rows[i]["EnterpriseName"].ToString();
                    drTemp["到达站"] = dtsouce.Rows[i]["SubCity"].ToString();
                    drTemp["中转单号"] = dtsouce.Rows[i]["CompanyBillId"].ToString();
                    drTemp["货物名称"] = dtsouce.Rows[i]["FreightName"].ToString();
                    drTemp["件数"] = dtsouce.Rows[i]["FreightNum"].ToString();
                    dtTemp.Rows.Add(drTemp);
                }
                try
                {

                    string errMessage = string.Empty;
                    // The helper reports problems through errMessage. Anything thrown is logged
                    // and shown in the catch below.
                    AsposeExcelTools.DataTableToExcel2(dtTemp, fileExcel, out errMessage);

                    if (!string.IsNullOrEmpty(errMessage))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMessage));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Process.Start on a file path opens it with the program associated
                            // with .xls.
                            Process.Start(fileExcel);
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
        /// F8 is the keyboard shortcut for tick-all.
        /// </summary>
        private void FrmThirdTransferFreight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                this.btnSelechAll_Click(null, null);
            }
        }

        private void FrmThirdTransferFreight_Activated(object sender, EventArgs e)
        {
            this.txtBillID.Focus();
        }

        /// <summary>
        /// Opens the transfer edit dialog for the focused row's bill, or with an empty bill number
        /// when no row is focused, and passes the current state. The grid reloads only when the
        /// dialog returns OK.
        /// </summary>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            string billid = "";
            int rowhandle = winGridView1.gridView1.FocusedRowHandle;
            if (rowhandle >= 0)
            {
                Point point = this.winGridView1.PointToClient(Control.MousePosition);
                GridHitInfo hitInfo = winGridView1.gridView1.CalcHitInfo(point);
                DataRow dr = winGridView1.gridView1.GetDataRow(rowhandle);
                billid = dr["BillID"].ToString();
            }
            FrmThirdTransferEdit frmTransferEdit = new FrmThirdTransferEdit(billid, txtState.EditValue.ToString());


            if (System.Windows.Forms.DialogResult.OK == frmTransferEdit.ShowDialog())
            {
                BindData();
            }
        }
    }
}
