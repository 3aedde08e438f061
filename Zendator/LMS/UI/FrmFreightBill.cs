/*
 * Shows freight bills in a paged grid with filter controls, formats and colors its cells, and
 * keeps running fee totals for the rows the user has checked. The constructor fills the filter
 * lists and their defaults through InitDictItem, wires the grid events and applies function
 * permissions to a few buttons, and FormOnLoad then loads the data. Each check-box change copies
 * the chosen rows into the shared table dt, and GetStateInfo sums that table into the total
 * labels. The logged-in user's station type decides which create buttons BindEnabled turns on.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 货物运单
    /// </summary>
    public partial class FrmFreightBill : BaseDock
    {

        /// <summary>
        /// dr is a scratch row that is reused each time a checked grid row is copied into dt.
        /// </summary>
        DataRow dr; DataColumn dc;
        SearchCondition advanceCondition = null;
        FrmAdvanceSearch dlg = null;
        /// <summary>
        /// Holds a copy of the rows currently checked in the grid, one row per bill keyed by ID.
        /// gridView1_OnCheckBoxSelectionChanged rebuilds, appends to or prunes it, and GetStateInfo
        /// reads it to produce the totals.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        string startStation = "";
       
       
        int  StationCount=0;
        /// <summary>
        /// Stays "0" for station types -1 and 2. For every other station, InitDictItem replaces it
        /// with that station's IsDisableAddBill setting.
        /// </summary>
        string IsDisableAddBill = "0";
        System.Data.DataTable dtexport = new DataTable();
        bool isload=true;
        string moduleName = "运单管理";

        string sumCarriage = "";
        int freightnum = 0;
        decimal carriageTotal = 0;
        ConsumeListInfo consume = new ConsumeListInfo();
        MemberPointListInfo memberPoint=new MemberPointListInfo();
        /// <summary>
        /// 微工场消费列表
        /// </summary>
        private ConsumeListInfo ConsumeInfo;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.SimpleButton btnPrintLable;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton btnOutRoom;
        private DevExpress.XtraEditors.SimpleButton btnAddAuto;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.TextEdit txtGoodsId;
        private DevExpress.XtraEditors.SimpleButton btnReject;
        private DevExpress.XtraEditors.SimpleButton btnBillPrint;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labSHFValueTotal;
        private System.Windows.Forms.Label labBFValueTotal;
        private System.Windows.Forms.Label labXXFValueTotal;
        private System.Windows.Forms.Label labCommisionTotal;
        private System.Windows.Forms.Label labCarriageTotal;
        private System.Windows.Forms.Label lblSumDeliver;
        private System.Windows.Forms.Label lblSumBF;
        private System.Windows.Forms.Label lblSumXXF;
        private System.Windows.Forms.Label lblSumCommision;
        private System.Windows.Forms.Label lblSumCarriage;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSearchlocal;
        private DevExpress.XtraEditors.SimpleButton btnUpLoad;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.SimpleButton btnWeChat;
        private DevExpress.XtraEditors.SimpleButton btnAddJD;
        private System.Windows.Forms.Label labOutSideFeeTotal;
        private System.Windows.Forms.Label lblSumOutSide;
        private DevExpress.XtraEditors.SimpleButton btnAllSend;
        private DevExpress.XtraEditors.SimpleButton btnVIPImport;
        private DevExpress.XtraEditors.SimpleButton btnUploadPolice;
        private DevExpress.XtraEditors.SimpleButton txtSWYJ;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtSubCity;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.CheckEdit chkWRK;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtFillName;
        private DevExpress.XtraEditors.CheckedComboBoxEdit radBillType;
        private DevExpress.XtraEditors.LookUpEdit txtPrintState;
        private DevExpress.XtraEditors.ComboBoxEdit txtBillLine;
        private UserStation txtEAddress;
        private DevExpress.XtraEditors.TextEdit txtSphone;
        private DevExpress.XtraEditors.TextEdit txtScardNum;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraEditors.DateEdit txtSendDate2;
        private DevExpress.XtraEditors.LookUpEdit txtPayment;
        private DevExpress.XtraEditors.LookUpEdit txtPoliceState;
        private DevExpress.XtraEditors.LookUpEdit txtState;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.Label lblSumSWXXF;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnVIPImport2;

        public FrmFreightBill()
        {


            // This call must come first, because InitDictItem and the event wiring below touch the
            // controls it creates.
            this.InitializeComponent();
          
            
            this.InitDictItem();
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);

            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;

            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);

            // The key joins the form name with the logged-in user's ID, so two users of the same
            // form get different keys.
            this.winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + LoginUserInfo.ID.ToString();
            this.winGridView1.ShowAddMenu = false; this.winGridView1.ShowEditMenu = false; this.winGridView1.ShowDeleteMenu = false;
            // The permission checks differ in effect. Without btnAllSend the button stays visible
            // but disabled, while btnVIPImport is hidden outright. btnVIPImport2 is shown or
            // hidden to match its check in either case.
            if (!this.HasFunction("FrmFreightBill/btnAllSend"))
            {
                this.btnAllSend.Enabled = false;

            }
            if (!this.HasFunction("FrmFreightBill/btnVIPImport"))
            {
                this.btnVIPImport.Visible = false;
            }

            this.btnVIPImport2.Visible = this.HasFunction("FrmFreightBill/btnVIPImport2");

            // The check-box handler is attached last, after the grid and the filters are set up,
            // and it is what keeps dt and the total labels in step with the ticks.
            winGridView1.OnCheckBoxSelectionChanged += gridView1_OnCheckBoxSelectionChanged;
        }
        #region  界面内点击
        /// <summary>
        /// Keeps dt matching the ticked grid rows and refreshes the totals after every change. The
        /// handler is split into three cases by the number of checked rows.
        /// </summary>
        private void gridView1_OnCheckBoxSelectionChanged(object sender, System.EventArgs e)
        {

            List<int> CheckedList = this.winGridView1.GetCheckedRows();
            int checkedCount = CheckedList.Count;
            int CountNum = this.winGridView1.GridView1.RowCount;
            // All rows ticked is the first case, and dt is rebuilt from scratch. For example, with
            // 8 rows and 8 checked, dt is emptied and refilled with every row whose check cell
            // reads "True".
            if (checkedCount == CountNum)
            {
                dt.Clear();
                for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                {

                    DataRow gridRow = this.winGridView1.gridView1.GetDataRow(i);
                    // The check state is read from the grid's last column and compared as the text
                    // "True", so any other value skips the row.
                    string IsSelected = System.Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                    if (IsSelected == "True")
                    {
                        dr = dt.NewRow();
                        dr["ID"] = System.Convert.ToString(gridRow["ID"].ToString());
                        dr["BFValue"] = System.Convert.ToString(gridRow["BFValue"].ToString());
                        dr["SHFValue"] = System.Convert.ToString(gridRow["SHFValue"].ToString());
                        dr["Carriage"] = System.Convert.ToString(gridRow["Carriage"].ToString());
                        dr["XXFValue"] = System.Convert.ToString(gridRow["XXFValue"].ToString());
                        dr["SWXXF"] = System.Convert.ToString(gridRow["SWXXF"].ToString());
                        dr["Commision"] = System.Convert.ToString(gridRow["Commision"].ToString());
                        dr["StartStation"] = System.Convert.ToString(gridRow["StartStation"].ToString());
                        dr["Eaddress"] = System.Convert.ToString(gridRow["Eaddress"].ToString());
                        dr["Payment"] = System.Convert.ToString(gridRow["Payment"].ToString());
                        // FreightNum is the only field converted to an integer, so non-numeric
                        // text in it raises a FormatException.
                        dr["FreightNum"] = System.Convert.ToInt32(gridRow["FreightNum"].ToString());
                        dr["BillId"] = System.Convert.ToString(gridRow["BillID"].ToString());
                        dr["Saddress"] = System.Convert.ToString(gridRow["Saddress"].ToString());

                     
                        dr["PlatCode"] = System.Convert.ToString(gridRow["PlatCode"].ToString());
                        dr["LineName"] = System.Convert.ToString(gridRow["LineName"].ToString());
                        dr["CheckCarriage"] = System.Convert.ToString(gridRow["CheckCarriage"].ToString());
                        dr["BalanceCarriage"] = System.Convert.ToString(gridRow["BalanceCarriage"].ToString());
                     
                        // OutSideFee is read defensively here because the data source may lack
                        // that column; indexing a missing column throws, and the row then counts a
                        // fee of 0. The single-row branch below uses the same fallback.
                        try
                        {
                            dr["OutSideFee"] = System.Convert.ToString(gridRow["OutSideFee"].ToString());
                        }
                        catch (Exception)
                        {
                            dr["OutSideFee"] = "0";

                        }

                        dt.Rows.Add(dr);
                    }
                }
                // Totals are recalculated once, after the whole rebuild, rather than once per row.
                GetStateInfo(dt);

            }
            else if (checkedCount != CountNum && checkedCount != 0)
            {
                // With some but not all rows ticked, only the focused row is handled, on the
                // assumption that its box is the one that just changed. For example, ticking a 4th
                // row of 10 while 3 others are checked gives checkedCount 4, and that row alone is
                // appended.
                DataRow gridRow = this.winGridView1.gridView1.GetDataRow(this.winGridView1.gridView1.FocusedRowHandle);
                string IsSelected = System.Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(this.winGridView1.gridView1.FocusedRowHandle, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (IsSelected == "True")
                {
                    dr = dt.NewRow();
                    dr["ID"] = System.Convert.ToString(gridRow["ID"].ToString());
                    dr["BFValue"] = System.Convert.ToString(gridRow["BFValue"].ToString());
                    dr["SHFValue"] = System.Convert.ToString(gridRow["SHFValue"].ToString());
                    dr["Carriage"] = System.Convert.ToString(gridRow["Carriage"].ToString());
                    dr["XXFValue"] = System.Convert.ToString(gridRow["XXFValue"].ToString());
                    dr["SWXXF"] = System.Convert.ToString(gridRow["SWXXF"].ToString());
                    dr["Commision"] = System.Convert.ToString(gridRow["Commision"].ToString());
                    dr["StartStation"] = System.Convert.ToString(gridRow["StartStation"].ToString());
                    dr["Eaddress"] = System.Convert.ToString(gridRow["Eaddress"].ToString());
                    dr["Payment"] = System.Convert.ToString(gridRow["Payment"].ToString());
                    dr["FreightNum"] = System.Convert.ToInt32(gridRow["FreightNum"].ToString());
                    dr["BillId"] = System.Convert.ToString(gridRow["BillID"].ToString());
                    dr["Saddress"] = System.Convert.ToString(gridRow["Saddress"].ToString());
                    dr["PlatCode"] = System.Convert.ToString(gridRow["PlatCode"].ToString());
                    dr["LineName"] = System.Convert.ToString(gridRow["LineName"].ToString());
                    dr["CheckCarriage"] = System.Convert.ToString(gridRow["CheckCarriage"].ToString());
                    dr["BalanceCarriage"] = System.Convert.ToString(gridRow["BalanceCarriage"].ToString());
                    try
                    {
                        dr["OutSideFee"] = System.Convert.ToString(gridRow["OutSideFee"].ToString());
                    }
                    catch (Exception)
                    {
                        dr["OutSideFee"] = "0";
                    }
                    dt.Rows.Add(dr);
                    GetStateInfo(dt);
                }
                else if (IsSelected == "False")
                {

                    // Unticking removes the first dt row that has the same ID. If no row matches,
                    // dt is unchanged, but the totals are still recalculated.
                    DataRow [] rows=dt.Select("ID ='" + System.Convert.ToString(gridRow["ID"].ToString()) + "'");
                    if (rows.Length > 0)
                    {
                        dt.Rows.Remove(rows[0]);

                    }


                    GetStateInfo(dt);
                }

            }
            else if (checkedCount == 0)
            {
                // When nothing is ticked, dt is emptied, so the labels fall back to their reset
                // values.
                dt.Clear();
                GetStateInfo(dt);

            }



        }
        /// <summary>
        /// Sums the fee columns of the given table with DataTable.Compute and shows each total with
        /// no decimals. For example, carriage values 120.4 and 80 sum to 200.4, which displays as
        /// "200".
        /// </summary>
        private void GetStateInfo(DataTable dtBind)
        {
            // An empty table is handled separately. Compute over zero rows returns DBNull, and
            // Convert.ToDecimal would throw on that value.
            if (dtBind.Rows.Count > 0)
            {

                lblSumCommision.Text =Convert.ToDecimal( dtBind.Compute("Sum(Commision)","")).ToString("f0");
                lblSumCarriage.Text = Convert.ToDecimal(dtBind.Compute("Sum(Carriage)", "")).ToString("f0");
                lblSumDeliver.Text = Convert.ToDecimal(dtBind.Compute("Sum(SHFValue)", "")).ToString("f0");
                lblSumBF.Text = Convert.ToDecimal(dtBind.Compute("Sum(BFValue)", "")).ToString("f0");
                lblSumXXF.Text = Convert.ToDecimal(dtBind.Compute("Sum(XXFValue)", "")).ToString("f0");

                lblSumSWXXF.Text = Convert.ToDecimal(dtBind.Compute("Sum(SWXXF)", "")).ToString("f0");
                lblSumOutSide.Text = Convert.ToDecimal(dtBind.Compute("Sum(OutSideFee)", "")).ToString("f0");
            }
            else
            {
                lblSumCommision.Text = "0";
                lblSumCarriage.Text = "0";
                lblSumDeliver.Text = "0";
                lblSumBF.Text = "0";
                lblSumXXF.Text = "0";
                lblSumSWXXF.Text = "";
                lblSumOutSide.Text = "0";
            }
        }
        #endregion

        #region  表格显示
        /// <summary>
        /// Runs once for each cell, and the rules are applied in order, so a later rule overrides
        /// an earlier one. For example, a row with IsHCTH "1" and FreightType "JDZD" ends up with
        /// blue text, yet its IsQuickSend cell turns red again when that value is "2".
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // For a TransType of "快运", only the TransType cell gets its two back colors; the rest
            // of the row keeps its normal background.
            string transType = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TransType").ToString();
            if (transType == "快运")
            {
                if (e.Column.FieldName == "TransType")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }

            // IsHCTH "1" turns the text of the whole row red.
            string isHCTH = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "IsHCTH").ToString();
            if (isHCTH == "1")
            {
                e.Appearance.ForeColor = Color.Red;
            }

            // FreightType "JDZD" turns the whole row's text blue, which replaces the red set just
            // above.
            string freightType = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "FreightType").ToString();
            if (freightType == "JDZD")
            {
                e.Appearance.ForeColor = Color.Blue;
            }

            // This rule is applied last and only to the IsQuickSend cell, so a value of "2" shows
            // red even on a blue row.
            if (e.Column.FieldName == "IsQuickSend")
            {
                string isQuickSend = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "IsQuickSend").ToString();
                if (isQuickSend == "2")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Replaces stored codes and numbers with readable text column by column. Any value that no
        /// rule matches keeps its default display text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                if (e.Value != null)
                {
                    // Dates on or before the cutoff in this comparison are treated as empty and
                    // shown blank. All other dates show both date and time to the second.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
            }

            // A fee of zero shows blank, and any other fee is rounded to a whole number. For
            // example, 15.6 displays as "16".
            if (e.Column.FieldName == "Commision" || e.Column.FieldName == "BFValue" || e.Column.FieldName == "SHFValue" || e.Column.FieldName == "TFSHF" || e.Column.FieldName == "SWXXF")
            {
                decimal value = e.Value.ToString().ToDecimal(0);
                e.DisplayText = value == 0 ? "" : value.ToString("f0");
            }
            if (e.Column.FieldName == "BalanceWeight" || e.Column.FieldName == "Weight")
            {
                decimal value = e.Value.ToString().ToDecimal(0);
                e.DisplayText = value == 0 ? "" : value.ToString("f0");
            }
            // These columns blank out zero, but any other value keeps its own text instead of
            // being rounded, so decimals stay visible.
            if (e.Column.FieldName == "Bulk" || e.Column.FieldName == "XXFValue" || e.Column.FieldName == "TaxValue")
            {
                decimal value = e.Value.ToString().ToDecimal(0);
                e.DisplayText = value == 0 ? "" : e.Value.ToString();
            }

            if (e.Column.FieldName == "Saddress" || e.Column.FieldName == "Eaddress")
            {
                // Station IDs are shown as names looked up in CityListDataTable. When an ID has no
                // match, the raw ID stays on screen.
                DataRow[] rows = this.CityListDataTable.Select("stationid='" + e.Value.ToString() + "'");
                if (rows.Length > 0)
                {
                    e.DisplayText = rows[0]["StationName"].ToString();
                }
            }

            // Maps bill type codes 0 to 3 to their labels. Any other code shows its raw value.
            if (e.Column.FieldName == "BillType" && e.Value != null)
            {
                string value = e.Value.ToString();
                if (value == "0")
                    e.DisplayText = "手工票";
                else if (value == "1")
                    e.DisplayText = "微机票";
                else if (value == "2")
                    e.DisplayText = "移动票";
                else if (value == "3")
                    e.DisplayText = "移动手工票";
            }
            // "1" shows the "是" mark, and "0" shows blank.
            if (e.Column.FieldName == "ISBackTicket" && e.Value != null)
            {
                string value = e.Value.ToString();
                if (value == "1")
                    e.DisplayText = "是";
                else if (value == "0")
                    e.DisplayText = "";
            }
            if (e.Column.FieldName == "ISWaitInform" && e.Value != null)
            {
                string value = e.Value.ToString();
                if (value == "1")
                    e.DisplayText = "是";
                else if (value == "0")
                    e.DisplayText = "";
            }
            if (e.Column.FieldName == "PutCommsionType" && e.Value != null)
            {
                string value = e.Value.ToString();
                if (value == "1")
                    e.DisplayText = "次日退款";
                else if (value == "0")
                    e.DisplayText = "";
            }
            // Upload state "1" shows success and "0" shows blank. "F" in either letter case shows
            // failure.
            if (e.Column.FieldName == "HasUploadPolice" && e.Value != null)
            {
                string value = e.Value.ToString();
                if (value == "1")
                    e.DisplayText = "成功";
                else if (value == "0")
                    e.DisplayText = "";
                else if (value.ToUpper() == "F")
                    e.DisplayText = "失败";
            }
            // "1" and "2" show the two urgency marks, and "0" shows nothing.
            if (e.Column.FieldName == "IsQuickSend" && e.Value != null)
            {
                string value = e.Value.ToString();
                if (value == "1")
                    e.DisplayText = "急";
                else if (value == "2")
                    e.DisplayText = "特";
                else if (value == "0")
                    e.DisplayText = "";
            }
            if (e.Column.FieldName == "DeliverType" && e.Value != null)
            {
                // The "自提" delivery type is hidden, and every other delivery type is shown as
                // stored.
                e.DisplayText = e.Value.ToString() == "自提" ? "" : e.Value.ToString();
            }
        }

        /// <summary>
        /// Runs whenever the grid gets a new data source. Every column is first reset to width 70,
        /// and then the listed fields get their own widths. The blanket reset has to come first, or
        /// it would undo the specific widths.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn column in this.winGridView1.gridView1.Columns)
                {
                    column.Width = 70;
                }
                SetGridColumWidth("HasUploadPolice", 50);
                SetGridColumWidth("TransType", 40);
                SetGridColumWidth("IsQuickSend", 40);
                SetGridColumWidth("BillType", 60);
                SetGridColumWidth("Payment", 60);
                SetGridColumWidth("PlatCode", 40);
                SetGridColumWidth("SendDate", 130);
                SetGridColumWidth("Carriage", 50);
                SetGridColumWidth("SHFValue", 50);
                SetGridColumWidth("BFValue", 50);
                SetGridColumWidth("XXFValue", 50);
                SetGridColumWidth("SPhone", 90);
                SetGridColumWidth("Memo", 200);
                SetGridColumWidth("UpDate", 130);
                SetGridColumWidth("BillID", 100);
            }
        }

        /// <summary>
        /// Looks the column up by field name and silently skips a name the current data source does
        /// not have, so the list above can name optional columns.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        #endregion

        //初始化下拉框、查询条件等查询。。。。
        private void InitDictItem()
        {
            List<CListItem> cll = new List<CListItem>();
            cll = this.CityListDropBind;
            txtEAddress.BindData();

            // The default send-date filter covers the last 90 days, ending today.
            txtSendDate1.Text = DateTime.Now.AddDays(-90).ToString("yyyy-MM-dd");
            txtSendDate2.Text = System.DateTime.Now.ToString("yyyy-MM-dd");


            // The bill-line combo lists the values the line service returns for the PlatCode
            // field.
            List<string> cls = CallerFactory<ILineMainService>.Instance.GetFieldList("PlatCode");
            txtBillLine.Properties.Items.AddRange(cls.ToArray());



            // A blank row is appended to the payment list so the user can choose no payment
            // filter. ConValue serves as both the value and the display text of the lookup.
            DataTable dtDBPayment = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='Payment'");
            DataRow dr = dtDBPayment.NewRow(); dr["ConValue"] = ""; dr["Memo"] = "";
            dtDBPayment.Rows.Add(dr);

            txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtDBPayment, "ConValue", "ConValue", "运费方式", false, "", false, "", null);
            // Station types -1 and 2 skip the station lookup and keep IsDisableAddBill at "0".
            if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)
            {
            }
            else
            {
                IsDisableAddBill = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + LoginUserInfo.StationID + "'").IsDisableAddBill;
            }
            // Puts the buttons in the normal, non-local state, which also applies the station-type
            // limits.
            BindEnabled("");

            CreateTable();//本地存储表

            // The police upload button is enabled here only when the station's IsPoliceReg is "1";
            // otherwise its state is left unchanged.
            var stationInfo = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + LoginUserInfo.StationID + "'");
            if (stationInfo.IsPoliceReg == "1")
                btnUploadPolice.Enabled = true;

            //货物状态下拉
            List<CListItem> myList = new List<CListItem>();
            myList.Add(new CListItem("全部", "全部"));
            myList.Add(new CListItem("待运", "待运"));
            myList.Add(new CListItem("网点配载", "网点配载"));
            myList.Add(new CListItem("发往分拨", "发往分拨"));
            myList.Add(new CListItem("已入分拨", "已入分拨"));
            // The goods-state filter starts at "待运" rather than at "全部".
            txtState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem,myList.ToArray(), null, "", "", "货物状态", false, "",true, "待运", null);
            
            radBillType.Properties.Items.Clear();
            radBillType.Properties.ValueMember = "Value";
            radBillType.Properties.DisplayMember = "Text";
            // The first item, "全部", is checked by default, so no bill type is excluded at start.
            string[] arrayS = { "全部", "手工票","机打票","移动票","移动手" };
            radBillType.Properties.Items.AddRange(arrayS);
            radBillType.Properties.Items[0].CheckState = System.Windows.Forms.CheckState.Checked;
            
            //打印方式查询类型
            myList = new List<CListItem>();
            myList.Add(new CListItem("全部", "0"));
            myList.Add(new CListItem("已打印", "1"));
            myList.Add(new CListItem("未打印", "2"));
            // The print-state filter starts at "0", the "全部" entry.
            txtPrintState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, myList.ToArray(), null, "", "", "打印方式", false, "", true, "0", null);

            //公安上传查询
            myList = new List<CListItem>();
            myList.Add(new CListItem("全部", "全部"));
            myList.Add(new CListItem("已上传", "1"));
            myList.Add(new CListItem("未上传", "0"));
            myList.Add(new CListItem("上传失败", "F"));
            // The police-upload filter starts at "全部". The codes "1", "0" and "F" match the
            // display rules in gridView1_CustomColumnDisplayText.
            txtPoliceState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, myList.ToArray(), null, "", "", "公安上传", false, "", true, "全部", null);


            //开单员下拉菜单
           DataTable dtusername= CallerFactory<IFreightBillService>.Instance.SqlTable("select FullName from t_acl_user where stationid='" + LoginUserInfo.StationID + "' and deleted='0' ");

            // The biller list is built from the station's users that are not marked deleted, as
            // the query above selects them.
            txtFillName.Properties.ValueMember = "FullName";
            txtFillName.Properties.DisplayMember = "FullNamess"; 
            // Each user is added unchecked, so by default no biller filter applies.
            foreach(DataRow  dr1 in dtusername.Rows)
            {
                txtFillName.Properties.Items.Add(dr1["FullName"].ToString(),false);
            }



            // Users restricted to their own bills get the filter fixed to their own name and
            // cannot change it.
            if (LoginUserInfo.IsOnlyFillBill == "1")
            {
                txtFillName.EditValue = LoginUserInfo.FullName;
                txtFillName.Enabled = false;
            }


        }

      
        //form加载完毕后自动加载数据
        #region  表格事件
        public override void FormOnLoad()
        {
            // The constructor runs before this, so the defaults set in InitDictItem are already in
            // place when the first data load runs.
            this.BindData(true);
        }
       
        #endregion


        /// <summary>
        /// Switches the bill action buttons between two states. Passing "local" disables them all;
        /// any other value enables them and then applies the station-type limits.
        /// </summary>
        private void BindEnabled(string type="")
        {
            // In the local state btnAddJD is not touched and keeps whatever state it had before.
            if (type == "local")
            {
                this.btnWeChat.Enabled = false;
                this.btnAddAuto.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnReject.Enabled = false;
                this.btnOutRoom.Enabled = false;
                this.btnBillPrint.Enabled = false;
                this.btnPrintLable.Enabled = false;
            }
            else
            {
                this.btnWeChat.Enabled = true;
                this.btnAddAuto.Enabled = true;
                this.btnEdit.Enabled = true;
                this.btnReject.Enabled = true;
                this.btnOutRoom.Enabled = true;
                this.btnBillPrint.Enabled = true;
                this.btnPrintLable.Enabled = true;

                // For station types -1 and 2, the WeChat, auto-add and JD-add buttons are disabled
                // again right after being enabled. For example, type 2 ends with editing and
                // printing on but those three buttons off.
                if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)
                {
                    //按钮控制  
                    this.btnWeChat.Enabled = false;
                    this.btnAddAuto.Enabled = false;
                    this.btnAddJD.Enabled = false;

                }
                else
                {
                    //按钮控制  
                    this.btnWeChat.Enabled = true;
                    this.btnAddAuto.Enabled = true;
                    this.btnAddJD.Enabled = true;
                }
            }

        }
    }
}
