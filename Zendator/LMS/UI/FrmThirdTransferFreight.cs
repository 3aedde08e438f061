/*
 * Runs a screen that lists freight bills handed to outside carriers at the user's arrival station
 * and lets staff act on them. BindData builds one of several SQL queries from the state radio
 * (在到达站, 已中转, 已提) and the search type, appends the filter from GetConditionSql, then fills
 * winGridView1 and sets footer sums. The grid's last column holds the check marks. The selection
 * handler and the out-stock, take, undo, return and reprint handlers each scan that column row by
 * row and copy ticked rows into their own tables or into the shared dtSelect. searchState and
 * searchtype are captured at each load, and they decide which actions and export layouts apply
 * until the next load. InitDictItem runs once from the constructor, before the grid events are
 * wired, and fills the pickers, builds dtSelect's columns and reads the database date and fee-back
 * cutoff.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUI.Controls;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Diagnostics;

namespace Zendator.LMS.UI
{
    /// <summary>
    ///FrmThirdTransferFreight界面类
    /// </summary>
    public class FrmThirdTransferFreight : BaseDock
    {

        #region 变量定义

        /// <summary>
        /// Search type (明细 or 未结算汇总) captured at the last load or search. Export, double-click and
        /// transfer read this copy rather than the live combo box, so they follow what is actually
        /// on screen even after the user changes the combo.
        /// </summary>
        private string searchtype = "";
        /// <summary>
        /// State radio value captured by BindData at each load. The action buttons, footer sums and
        /// export pick their layout from it, so a radio change without a reload does not alter what
        /// those handlers assume about the grid rows.
        /// </summary>
        private string searchState = "";
        /// <summary>
        /// Result table of the last load. Export walks its rows by the column names of the query
        /// that produced them, so its contents must match the searchState and searchtype that were
        /// current at that load.
        /// </summary>
        DataTable dvsouce = new DataTable();

        /// <summary>
        /// Bill number, row ID and start station of the single ticked row. btnApply_Click fills
        /// them in its scan and passes them to the return dialog and to the station and state
        /// lookups that run before it.
        /// </summary>
        private string billid;
        /// <summary>
        /// Set to "1" just before the return dialog opens and passed to it as its first argument.
        /// </summary>
        private string backstate;
        private string id;
        private string starstation;
        private int selectCount = 0;
        private int waitcount = 0;
        /// <summary>
        /// Shared working table of ticked rows. Its columns come from CreateTable, and the
        /// check-change handler and btnTake_Click each clear and refill it, so its rows reflect
        /// whichever of them ran last.
        /// </summary>
        DataTable dtSelect = new DataTable();
        /// <summary>
        /// Row being built for dtSelect. It is reused across loop passes and across handlers; each
        /// pass assigns a fresh NewRow before filling it.
        /// </summary>
        DataRow drSelect;
        DataColumn dcSelect;

        /// <summary>
        /// Condition set by the advanced-search dialog. It stays null until the dialog raises
        /// ConditionChanged, and while null GetConditionSql builds the filter from the form fields
        /// instead.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Advanced-search dialog, created on the first click and kept, so its field types and
        /// aliases are fetched from the service only once and its entries survive between openings.
        /// </summary>
        FrmAdvanceSearch dlg;

        /// <summary>
        /// Bill printer used by btnReprint_Click for each bill that is found.
        /// </summary>
        PrintFreightBill print = new PrintFreightBill();

        private int blueDay = 0;
        private int redDay = 0;
        private int greenDay = 0;

        /// <summary>
        /// Passed as it stands to TakeManage when a pickup is undone.
        /// </summary>
        private string VipState = "0";
        private string mess = "0";
        /// <summary>
        /// Database date as yyyy-MM-dd, read once in InitDictItem.
        /// </summary>
        private string today = "";
        private string newfeebackdate = "";

        /// <summary>
        /// Set by btnTake_Click when any ticked bill number has exactly 10 characters, and tested
        /// there before any dialog opens. It is reset at the start of each click.
        /// </summary>
        bool bHaveCX = false;
        DataTable dtsouce = new DataTable();
        #endregion

        /// <summary>
        /// Font applied to every grid cell by gridView1_RowCellStyle. One shared instance is reused
        /// for every cell paint instead of creating a font per cell.
        /// </summary>
        Font ft = new Font("Tahoma", 11);

        #region 初始化

        /// <summary>
        /// Builds the controls, fills the pickers and dtSelect through InitDictItem, then wires the
        /// grid events and menu options. The order matters because InitDictItem reads and sets
        /// controls that only exist after InitializeComponent.
        /// </summary>
        public FrmThirdTransferFreight()
        {
            // Must come first, because InitDictItem and all the grid settings below use controls
            // created here.
            InitializeComponent();

            // Setting txtState.EditValue inside InitDictItem fires the designer-wired txtState
            // handlers, so the dates and worker filter are blanked, 明细 is forced and btnTake is
            // disabled before the first search.
            this.InitDictItem();

            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);

            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            this.winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);

            // Display text and cell font are both rewritten per cell. The display handler reads
            // the live search-type combo, not searchtype, to decide whether to rewrite.
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);


            // These three settings hide the add, edit and delete menu items. The designer sets add
            // and edit to true, and this runs after InitializeComponent, so the values here win.
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            // Every check-mark change rebuilds dtSelect from the grid and rewrites the footer
            // labels.
            this.winGridView1.OnCheckBoxSelectionChanged += new global::MELNEMEX.Pager.WinControl.GridCheckMarksSelection.SelectionChangedEventHandler(gridView1_OnCheckBoxSelectionChanged);
            // FindForm returns this form itself, so the key joins the form name and login user ID,
            // for example "FrmThirdTransferFreight_12" for user 12, giving each user a separate
            // grid key.
            this.winGridView1.Form_RegeditKey = FindForm().Name + "_" + LoginUserInfo.ID.ToString();
        }

        private void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            // Rebuilds the tick totals from scratch each time a check mark changes. The check
            // state is read from the last grid column, so any column appended after the check
            // column would break the test below.
            List<int> list = winGridView1.GetCheckedRows();
            int count = list.Count;
            int selectcount = winGridView1.GridView1.RowCount;
            // Cleared first so rows that were unticked drop out of the totals. dtSelect must
            // already carry the columns from CreateTable, or the assignments below throw.
            dtSelect.Clear();
            // Loops over view row handles 0 to RowCount-1, so it follows the rows in their current
            // visible order and only sees rows the view currently shows.
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                System.Data.DataRow dr = winGridView1.gridView1.GetDataRow(i);
                // The checkbox column is taken to be the last column in the view. Its value comes
                // back as the string "True" or "False".
                string tempBool = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (tempBool == "True")
                {
                    drSelect = dtSelect.NewRow();

                    // The Decimal columns of dtSelect convert these strings on assignment, so
                    // amounts have to parse as numbers; an empty string assigned to a Decimal
                    // column throws an ArgumentException.
                    drSelect["ID"] = Convert.ToString(dr["ID"].ToString());
                    drSelect["BillId"] = Convert.ToString(dr["BillId"].ToString());
                    drSelect["Payment"] = Convert.ToString(dr["Payment"].ToString());
                    // Only 提付 bills add their carriage to the collect-on-delivery total; every
                    // other payment type counts as 0 here.
                    if (drSelect["Payment"].ToString() == "提付")
                    {
                        drSelect["Carriage"] = Convert.ToString(dr["Carriage"].ToString());
                    }
                    else
                    {
                        drSelect["Carriage"] = "0";
                    }
                    drSelect["Commision"] = Convert.ToString(dr["Commision"].ToString());

                    // Transfer and take money only count once the bill has reached one of these
                    // two states. Before that they are shown as 0, so amounts entered early are
                    // not totalled.
                    if (dr["State"].ToString() == FreightState.GetDescription(FreightState.States.SYSTransferStock) || dr["State"].ToString() == FreightState.GetDescription(FreightState.States.SYSTakeStock))
                    {
                        drSelect["TransferMoney"] = Convert.ToString(dr["TransferMoney"].ToString());

                        drSelect["TakeMoney"] = Convert.ToString(dr["TakeMoney"].ToString());
                    }
                    else
                    {
                        drSelect["TransferMoney"] = "0";
                        drSelect["TakeMoney"] = "0";
                    }
                    // SHFValue is copied for every ticked row regardless of payment or state, so
                    // lblZZSHF sums it across all ticked bills, unlike carriage and the transfer
                    // amounts.
                    drSelect["SHFValue"] = Convert.ToString(dr["SHFValue"].ToString());


                    dtSelect.Rows.Add(drSelect);
                }

            }

            // Compute on an empty table would return DBNull and Convert.ToDecimal would fail, so
            // the empty case sets every label to "0" instead.
            if (dtSelect.Rows.Count > 0)
            {
                this.labelRowsCount.Text = dtSelect.Rows.Count.ToString();
                // Carriage is shown with two decimals and the other sums as whole numbers. For
                // example, 12.5 + 7.25 shows as "19.75", while commissions of 100.4 and 0.7 show
                // as "101".
                this.lblCarriage.Text = Convert.ToDecimal(dtSelect.Compute("Sum(Carriage)", "")).ToString("f2");
                this.lblCommision.Text = Convert.ToDecimal(dtSelect.Compute("Sum(Commision)", "")).ToString("f0");
                this.lblTransMoney.Text = Convert.ToDecimal(dtSelect.Compute("Sum(TransferMoney)", "")).ToString("f0");
                this.lblTakeMoney.Text = Convert.ToDecimal(dtSelect.Compute("Sum(TakeMoney)", "")).ToString("f0");
                this.lblZZSHF.Text = Convert.ToDecimal(dtSelect.Compute("Sum(SHFValue)", "")).ToString("f0");
            }
            else
            {
                // One chained assignment sets all six labels to the same "0" text.
                this.labelRowsCount.Text = this.lblTakeMoney.Text = this.lblTransMoney.Text = this.lblCommision.Text = this.lblCarriage.Text = this.lblZZSHF.Text = "0";
            }
        }

        #region 事件方法

        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // This empty branch has no effect. The font below applies in every search mode.
            if (txtSearchType.EditValue.ToString() == "明细")
            {
            }
            e.Appearance.Font = ft;
        }

        /// <summary>
        /// Rewrites only the text shown in cells; the bound values, the footer sums and the export
        /// keep the raw data. Each column passes through every block below in turn, so a field
        /// matching more than one block keeps the text the last matching block set.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // All display rewriting only happens in the 明细 view. The summary view shows raw
            // values.
            if (txtSearchType.EditValue.ToString() == "明细")
            {
                if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
                {
                    string strFieldName = e.Column.FieldName;
                    // A null value skips the date formatting and keeps the grid's default text;
                    // DBNull is handled inside.
                    if (e.Value != null)
                    {
                        // Treats DBNull and any date on or before 1900-01-01 as "no date", so SQL
                        // default dates show blank.
                        if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                        {
                            e.DisplayText = "";
                        }
                        else
                        {
                            // Field names are compared against upper-cased literals, so this
                            // relies on the grid exposing column field names in upper case. Due
                            // dates show month-day, write-off dates show the full date, and
                            // everything else shows month-day hour:minute.
                            if (strFieldName != "LastTakeDate".ToUpper() && strFieldName != "ExpectTransTakeDate".ToUpper()
                                && strFieldName != "TimeLimitTransTake".ToUpper() && strFieldName != "ExpectOutDate".ToUpper()
                                && strFieldName != "YFBackTime".ToUpper() && strFieldName != "HKBackTime".ToUpper())
                                e.DisplayText = Convert.ToDateTime(e.Value).ToString("MM-dd HH:mm");
                            else if (strFieldName == "LastTakeDate".ToUpper()
                              || strFieldName == "ExpectTransTakeDate".ToUpper()
                              || strFieldName == "TimeLimitTransTake".ToUpper()
                              || strFieldName == "ExpectOutDate".ToUpper())
                                e.DisplayText = Convert.ToDateTime(e.Value).ToString("MM-dd");
                            else if (strFieldName == "YFBackTime".ToUpper() || strFieldName == "HKBackTime".ToUpper())
                                e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                        }

                    }
                }

                // Some names are compared against upper-case literals directly and others after
                // ToUpper on both sides; either way the match only succeeds because the grid's
                // field names are upper case.
                if (e.Column.FieldName == "COMMISION" || e.Column.FieldName == "BFVALUE" || e.Column.FieldName == "SHFVALUE"
                    || e.Column.FieldName == "ZZCARRIAGE" || e.Column.FieldName == "ZZDELIVER" || e.Column.FieldName.ToUpper() == "BDYS".ToUpper()
                    || e.Column.FieldName.ToUpper() == "TransferMoney".ToUpper() || e.Column.FieldName.ToUpper() == "TakeMoney".ToUpper())
                {
                    // Zero amounts are blanked so the eye picks out non-zero money. Non-zero
                    // amounts are rounded to whole units for display only; the stored value keeps
                    // its decimals.
                    if (e.Value.ToString().ToDecimal(0) != 0)
                    {
                        // Example: a stored 12.6 shows as "13", a stored 0 shows blank, and the
                        // cell still holds 12.6 for sums and export.
                        e.DisplayText = e.Value.ToString().ToDecimal(0).ToString("f0");
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }

                // Volume keeps two decimals, unlike the money columns. For example, 1.256 shows as
                // "1.26" and 0 shows blank.
                if (e.Column.FieldName.ToUpper() == "Bulk".ToUpper())
                {
                    if (e.Value.ToString().ToDecimal(0) != 0)
                    {
                        e.DisplayText = e.Value.ToString().ToDecimal(0).ToString("f2");
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
                // This maps the stored bill-property codes 0 to 6 onto labels. Any other code
                // falls through and shows the raw value.
                if (e.Column.FieldName == "BillProperty".ToUpper())
                {
                    // A null value keeps the default text. Codes are compared as strings, so a
                    // stored "03" would not match "3".
                    if (e.Value != null)
                    {
                        if (Convert.ToString(e.Value) == "0")
                        {
                            e.DisplayText = "普票";
                        }
                        else if (Convert.ToString(e.Value) == "1")
                        {
                            e.DisplayText = "返程";
                        }
                        else if (Convert.ToString(e.Value) == "2")
                        {
                            e.DisplayText = "回单";
                        }
                        else if (Convert.ToString(e.Value) == "3")
                        {
                            e.DisplayText = "VIP票";
                        }
                        else if (Convert.ToString(e.Value) == "4")
                        {
                            e.DisplayText = "取件";
                        }
                        else if (Convert.ToString(e.Value) == "5")
                        {
                            e.DisplayText = "换货";
                        }
                        else if (Convert.ToString(e.Value) == "6")
                        {
                            e.DisplayText = "返回";
                        }
                    }
                }
                // Only "1" shows the 签回单 text; "0" and any other non-null value show blank.
                if (e.Column.FieldName == "ISBACKTICKET" || e.Column.FieldName == "ISZZBACKTICKET")
                {
                    if (e.Value != null)
                    {
                        if (Convert.ToString(e.Value) == "1")
                        {
                            e.DisplayText = "签回单";
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                    }
                }
                // Only the consignment-in-progress state gets a display override. Other states
                // show as stored.
                if (e.Column.FieldName == "STATE")
                {
                    // The comparison uses the description text of the state enum, so the stored
                    // STATE value must equal that description exactly.
                    if (e.Value != null)
                        if (e.Value.ToString() == FreightState.GetDescription(FreightState.States.SYSConsignmenting))
                        {
                            e.DisplayText = "送转中";
                        }
                }

                if (e.Column.FieldName == "ZCZB")
                {
                    // The share is rounded up to a whole percent. For example, 12.1 shows as
                    // "13%". Zero and negative values keep their default text.
                    if (e.Value != null)
                        if (e.Value.ToString().ToDecimal(0) > 0)
                        {
                            e.DisplayText = Math.Ceiling(e.Value.ToString().ToDecimal(0)) + "%";
                        }
                }
                // Both write-off state columns show 已核销 for "1" and blank for every other non-null
                // value.
                if (e.Column.FieldName == "YFBackState".ToUpper() || e.Column.FieldName == "HKBackState".ToUpper())
                {
                    if (e.Value != null)
                    {
                        if (Convert.ToString(e.Value) == "1")
                        {
                            e.DisplayText = "已核销";
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every data-source change resets all columns to width 60. BindData then calls
        /// BestFitColumns after setting the source, which overrides this.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, System.EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in this.winGridView1.gridView1.Columns)
                {
                    c.Width = 60;
                }
            }
        }

        /// <summary>
        /// Sets one column's width by field name; a name with no matching column is ignored instead
        /// of throwing.
        /// </summary>
        private void SetGridColumWidth(String columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column =
                this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);

            if (column != null)
            {
                column.Width = width;
            }
        }
        #endregion


        /// <summary>
        /// The base load hook is overridden with no body; all setup runs in the constructor through
        /// InitDictItem.
        /// </summary>
        public override void FormOnLoad()
        {
        }
        /// <summary>
        /// Fills the worker, carrier and station pickers for the login station, builds dtSelect's
        /// columns, selects the 在到达站 state and captures the database date and fee-back cutoff. It
        /// runs once from the constructor, so everything it sets is the form's starting state.
        /// </summary>
        private void InitDictItem()
        {
            // Escaping single quotes in the station id keeps the concatenated SQL literal
            // well-formed.
            DataTable dtWorker = CallerFactory<IWorkerInfoService>.Instance.SqlTable("select WorkerName,Tel from TC_WorkerInfo where StationID='" + Convert.ToString(LoginUserInfo.StationID).Replace("'", "''") + "' and State='1'");
            // The array is one longer than the worker count so that a blank entry can sit last and
            // leave the filter unset.
            CListItem[] itemsworker = new CListItem[dtWorker.Rows.Count + 1];
            for (int i = 0; i < dtWorker.Rows.Count; i++)
            {
                // The worker name is both the display text and the value, so the 中转员 filter in
                // GetConditionSql compares ThirdOutStockPSY against a name, not an ID.
                itemsworker[i] = new CListItem(dtWorker.Rows[i]["WorkerName"].ToString(), dtWorker.Rows[i]["WorkerName"].ToString());
            }
            itemsworker[dtWorker.Rows.Count] = new CListItem("", "");
            this.txtSendPerson.BindCustomGridLookUpEdit(itemsworker);
            // The empty value selects the trailing blank item, and GetConditionSql skips the
            // worker filter while EditValue is empty.
            this.txtSendPerson.EditValue = "";


            this.textEdit1.Text = textEdit2.Text = "";

            // The arrival-city picker is given the login station ID before BindData loads its
            // list.
            this.txtEAddress.CustomIsDisplayZZStation = LoginUserInfo.StationID;
            this.txtEAddress.BindData();

            DataTable dtcompany = CallerFactory<ILogisticsEnterpriseService>.Instance.GetSpecialFieldsData("EnterpriseCode,EnterpriseName", "BelongStationID='" + Convert.ToString(LoginUserInfo.StationID).Replace("'", "''") + "' and IsValid='1' ");
            DataRow dr = dtcompany.NewRow();
            dr["EnterpriseCode"] = "";
            dr["EnterpriseName"] = "";
            // The blank company row is inserted at the top, so the picker opens with "no filter"
            // as its first choice.
            dtcompany.Rows.InsertAt(dr, 0);
            CListItem[] itemsCompany = new CListItem[dtcompany.Rows.Count];
            for (int i = 0; i < dtcompany.Rows.Count; i++)
            {
                // Each carrier item shows the name and holds the code, but GetConditionSql filters
                // EnterpriseName on the picker's Text, which is the name.
                itemsCompany[i] = new CListItem(dtcompany.Rows[i]["EnterpriseName"].ToString(), dtcompany.Rows[i]["EnterpriseCode"].ToString());
            }
            this.txtThirdCorp.BindCustomGridLookUpEdit(itemsCompany);
            // A blank value leaves the carrier filter off, because GetConditionSql checks for a
            // non-empty EditValue before adding it.
            this.txtThirdCorp.EditValue = "";

            // This must run before any selection or take handler, because those fill dtSelect by
            // column name.
            this.CreateTable();//创建中转费计算所需要的数据表

            greenDay = 1;
            redDay = 0;
            blueDay = -1;
            // The designer starts the radio at "", so this is a real change and fires
            // txtState_EditValueChanged and txtState_SelectedIndexChanged, which blank the dates
            // and worker, force 明细 and disable btnTake.
            txtState.EditValue = "在到达站";
            this.btnTake.Enabled = false;

            // Today is taken from the database clock rather than the local PC clock.
            today = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime().ToString("yyyy-MM-dd");
            this.btnOutStock.Enabled = false;

            // newfeebackdate bounds every query in BindData. Bills whose fee-back time falls on or
            // after it are left out of this screen.
            newfeebackdate = SysCommon.GetNewFeeBackBeginDate(null);

            this.txtStation.CustomBelongHQ = this.LoginUserInfo.BelongHQ;
            this.txtStation.CustomSType = "0,1,3";
            this.txtStation.BelongStationID = "自属网点";
            this.txtStation.BindData();

            // Station-bound users are pinned to their own station. SType -1 users may pick any
            // station, but their action buttons are hidden so they can only view.
            if (LoginUserInfo.SType != -1)
            {
                this.txtStation.CustomStationValue = this.LoginUserInfo.StationID;
                this.txtStation.Enabled = false;
            }
            else
            {
                this.txtStation.CustomStationValue = "";
                this.txtStation.Enabled = true;
                // For SType -1 users the four action buttons are hidden; search, export and
                // reprint stay visible.
                btnCancel.Visible = btnApply.Visible = btnTake.Visible = btnTransfer.Visible = false;
            }
        }

        /// <summary>
        /// Defines the columns of the shared dtSelect: strings for identifiers, payment and flags,
        /// decimals for amounts. Handlers fill it by these names, so renaming a column means
        /// changing every assignment. Calling it a second time would throw, because adding a column
        /// name that already exists raises DuplicateNameException.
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
            // RawSHFValue is filled only by btnTake_Click, and only for rows loaded in the 在到达站
            // state.
            dcSelect = new DataColumn("RawSHFValue", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Commision", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            //运费和代收需要结清标识
            dcSelect = new DataColumn("YFJZState", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("HKJZState", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            // YFJZState, HKJZState and BDYSYF are filled only from 已中转 rows, because only the 已中转
            // detail query returns them.
            dcSelect = new DataColumn("BDYSYF", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);




            // EName, Sphone, FreightNum and BDYS are filled by btnTake_Click before the table goes
            // to FrmThirdTakeInfo.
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
            dcSelect = new DataColumn("BDYS", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("OutSideFee", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("BFValue", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            // TransferMoney, TakeMoney and SHFValue feed the footer label sums computed in the
            // check-change handler.
            dcSelect = new DataColumn("TransferMoney", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("TakeMoney", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("SHFValue", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
        }
        #endregion

        #region wingridview gridview1事件方法

        /// <summary>
        /// The grid's own refresh reruns the query with the current form fields, or the advanced
        /// condition if one is set.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Export is handed the grid's whole bound table rather than only the rows in view.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// A page change reloads the whole query through BindData; the SQL itself carries no
        /// paging.
        /// </summary>
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        #endregion


        /// <summary>
        /// 获取查询条件
        /// </summary>
        private string GetConditionSql()
        {
            // An advanced-search condition, once set, replaces every field on the form. The form
            // fields are ignored for the rest of this form's life because advanceCondition is
            // never reset.
            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();

                // For station-bound users this value is always their own station, because
                // InitDictItem sets it and disables the picker.
                condition.AddCondition("a.EndStation", this.txtStation.CustomStationValue, SqlOperator.Equal);

                // Each state filters on its own date column: arrival, transfer or take date. Which
                // one applies depends on the state the user chose.
                if (this.txtState.EditValue.ToString() == "在到达站")
                {
                    condition.AddDateCondition("StationInDate", this.textEdit1, this.textEdit2);
                    condition.AddCondition("State", this.txtState.EditValue.ToString(), SqlOperator.Equal);
                }
                else if (this.txtState.EditValue.ToString() == "已中转")
                {
                    condition.AddDateCondition("TranDate", this.textEdit1, this.textEdit2);

                    condition.AddCondition("State", this.txtState.EditValue.ToString(), SqlOperator.Equal);
                }

                else if (this.txtState.EditValue.ToString() == "已提")
                {
                    condition.AddDateCondition("TakeDate", this.textEdit1, this.textEdit2);

                    // Picked-up bills are limited to the ones taken at the user's own station.
                    condition.AddCondition("TakeStation", LoginUserInfo.StationID, SqlOperator.Equal);
                    condition.AddCondition("State", this.txtState.EditValue.ToString(), SqlOperator.Equal);
                }

                // Filters on the picker's Text, the arrival city name, against SubCityName; the
                // 已中转 detail query later rewrites this to SubCity.
                condition.AddCondition("SubCityName", this.txtEAddress.Text, SqlOperator.Equal);
                if (this.txtThirdCorp.EditValue != null && this.txtThirdCorp.EditValue.ToString() != "")
                {
                    condition.AddCondition("EnterpriseName", this.txtThirdCorp.Text.ToString(), SqlOperator.Equal);
                }
                if (this.txtSendPerson.EditValue != null && this.txtSendPerson.EditValue.ToString() != "")
                    condition.AddCondition("ThirdOutStockPSY", this.txtSendPerson.EditValue.ToString(), SqlOperator.Equal);
                // Bill number, transfer bill and receiver fields are trimmed first. Receiver name
                // and phone match by prefix, while bill number and transfer bill must match
                // exactly.
                condition.AddCondition("a.BillId", this.txtBillID.Text.Trim(), SqlOperator.Equal);
                // Bills with property 2 are always left out of this screen.
                condition.AddCondition("BillProperty", "2", SqlOperator.NoEqual);
                condition.AddCondition("CompanyBillId", this.txtTransBill.Text.Trim(), SqlOperator.Equal);
                condition.AddCondition("EName", this.txtEName.Text.Trim(), SqlOperator.BeginWith);
                condition.AddCondition("EPhone", this.txtEPhone.Text.Trim(), SqlOperator.BeginWith);
                // 全部 adds no commission filter; 有代收 keeps commission above 0 and 无代收 keeps it
                // exactly 0.
                if (this.txtBillType.EditValue.ToString() == "有代收")
                {
                    condition.AddCondition("Commision", "0", SqlOperator.Greater);
                }
                else if (this.txtBillType.EditValue.ToString() == "无代收")
                {
                    condition.AddCondition("Commision", "0", SqlOperator.Equal);
                }
            }
            // The leading "Where" is removed because callers add their own " where ". Replace also
            // strips any other "Where" inside the text.
            string condtionSql = condition.BuildConditionSql().Replace("Where", "");
            return condtionSql;
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindData()
        {
            // Check boxes are turned back on for every load; only the 已中转 summary branch switches
            // them off again.
            this.winGridView1.ShowCheckBox = true;
            // searchState records the state used for the last load. The action handlers check it,
            // not the live radio value, except for the undo checks in btnCancel.
            searchState = txtState.EditValue.ToString();
            this.searchtype = this.txtSearchType.EditValue.ToString();
            btnApply.Enabled = true;
            btnCancel.Enabled = true;
            // Button states are only changed for the states that need it. Buttons that are not
            // touched here keep whatever an earlier search left them as.
            if (searchState == "在到达站")
            {
                btnApply.Enabled = false;
                btnCancel.Enabled = false;
                btnTransfer.Enabled = true;
                btnOutStock.Enabled = true;
            }
            else if (searchState == "已送转")
            {
                btnApply.Enabled = false;
                btnOutStock.Enabled = false;
            }
            else if (searchState == "已中转")
            {
                btnTransfer.Enabled = false;
                btnOutStock.Enabled = false;
            }
            // Header captions shared by every layout; state-specific captions are added below.
            // DisplayColumns then picks which returned columns are visible.
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("SAddress", "起运站");
            winGridView1.AddColumnAlias("SubCityName", "到达站");
            winGridView1.AddColumnAlias("EName", "收货人"); winGridView1.AddColumnAlias("EPhone", "收货电话");
            winGridView1.AddColumnAlias("ISBackTicket", "回单");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("TransferFee", "中转成本");
            winGridView1.AddColumnAlias("SHFPay", "送货费方式");
            winGridView1.AddColumnAlias("SHFValue", "发付送货费");
            winGridView1.AddColumnAlias("BFValue", "保费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("EnterpriseName", "三方物流");
            winGridView1.AddColumnAlias("CompanyBillId", "中转单号");
            winGridView1.AddColumnAlias("ZZPayment", "中转方式");
            winGridView1.AddColumnAlias("ZZCarriage", "中转费");
            winGridView1.AddColumnAlias("ZZDeliver", "中转送货");
            winGridView1.AddColumnAlias("ZZCommision", "中转代收");
            winGridView1.AddColumnAlias("OperName", "中转操作人");
            winGridView1.AddColumnAlias("Memo", "备注");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("SPhone", "发货电话");
            winGridView1.AddColumnAlias("Weight", "重量");
            winGridView1.AddColumnAlias("Bulk", "体积");
            winGridView1.AddColumnAlias("SHAddress", "收货地址");
            winGridView1.AddColumnAlias("ISWaitInform", "等通知放货");
            winGridView1.AddColumnAlias("Recorder", "操作员");
            winGridView1.AddColumnAlias("ISZZBackTicket", "中转回单");
            winGridView1.AddColumnAlias("ThirdOutStockPSY", "中转员");
            winGridView1.AddColumnAlias("LastTakeDate", "应返日期");
            winGridView1.AddColumnAlias("EFee", "到站毛利");
            string strSql = "";

            // The filter is built once from the form or the advanced condition. Each branch below
            // appends its own fee-back cutoff before the text goes into its SQL.
            string conditionSql = GetConditionSql();
            if (searchState == "在到达站")
            {
                winGridView1.AddColumnAlias("OperDate", "到货时间");
                winGridView1.AddColumnAlias("ExpectOutDate", "应转出");
                winGridView1.AddColumnAlias("TelInMemo", "沟通备注");
                winGridView1.AddColumnAlias("Pack", "包装");
                winGridView1.AddColumnAlias("State", "货物状态");
                // Columns left out of DisplayColumns, such as ID, RawSHFValue, TFSHF and
                // TransferType, are still in every row and are read by the action handlers.
                winGridView1.DisplayColumns = "OperDate,ExpectOutDate,BillID,BillCode,SAddress,SubCityName,FreightName,Weight,Bulk,EName,Ephone,Payment,Carriage,Commision,SHFValue,ISBackTicket,EFee,TelInMemo,SHAddress,Memo,Pack,State,Senddate,SName,Sphone";
                // Same fee-back cutoff as the other states. yyyy-MM-dd dates compare correctly as
                // strings, so this string comparison works.
                conditionSql = conditionSql + " and convert(varchar(10),QSTime_R,121)<'" + newfeebackdate + "'";
                // EFee comes from a correlated subquery that takes the top valid
                // TFin_PreAllocationData row for the bill, rounded to two decimals; a bill with no
                // such row gets NULL.
                strSql = "select ID,BillID,BillCode,StationInDate as OperDate,ExpectOutDate,OperName,SAddress,SubCityName,EName,Ephone,FreightName,Pack,Weight,[Bulk],Payment,Carriage,TransferFee,SHFPay,SHFValue,BFValue,(select top 1 cast(round(EFee,2) as decimal(10,2)) from TFin_PreAllocationData where billid=a.BillID and IsValid='1') EFee,Commision,ISBackTicket,TransferFee,ZZDeliver,(case when ISWaitInform='1' then '√' else '' end) ISWaitInform,TelInMemo,SHRAddress SHAddress,Memo,Senddate,SName,Sphone,TranDate,EnterpriseName,CompanyBillId,ZZPayment,FreightNum,RawSHFValue,StartStation,IsBTWF,BillProperty,Pack,TransferType,SHRAddress,State,BDYS,TFSHF from V_ThirdFreightDetail a where " + conditionSql + " order by StationInDate,BillCode";
            }
            else if (searchState == "已中转")
            {
                #region 中转查询
                // This reads the live combo box, but searchtype was set from it a few lines
                // earlier, so both agree during this load.
                if (txtSearchType.EditValue.ToString() == "明细")
                {
                    winGridView1.AddColumnAlias("OperDate", "中转日期");
                    winGridView1.AddColumnAlias("ExpectTransTakeDate", "应提货");

                    winGridView1.AddColumnAlias("ZZPhone", "到达电话");
                    winGridView1.AddColumnAlias("TelInMemo", "沟通记录");
                    winGridView1.AddColumnAlias("TransferMoney", "转出已收");
                    winGridView1.AddColumnAlias("TakeMoney", "结算应收");
                    winGridView1.AddColumnAlias("BDYS", "本单应收");
                    winGridView1.AddColumnAlias("ZZPhone", "到站电话");
                    winGridView1.AddColumnAlias("CompanyBillId", "中转单号");
                    winGridView1.AddColumnAlias("ZCZB", "转出占比");
                    winGridView1.AddColumnAlias("YFBackState", "运费核销");
                    winGridView1.AddColumnAlias("YFBackTime", "运费核销日");
                    winGridView1.AddColumnAlias("HKBackState", "货款核销");
                    winGridView1.AddColumnAlias("BDYSYF", "应收运费");
                    winGridView1.AddColumnAlias("BDYSHK", "应收货款");
                    winGridView1.DisplayColumns = "BillID,BillCode,OperDate,EnterpriseName,SubCityName,ZZPhone,CompanyBillId,Payment,Carriage,ZZCarriage,TransferMoney,TakeMoney,YFBackTime,Commision,BDYS,ZZDeliver,SHFValue,ISBackTicket,TelInMemo,EFee,ZCZB,SName,Sphone,EName,Ephone,FreightName,Weight,Bulk,SHAddress,Memo,OperName";
                    // This layout cuts off on the take-balance AddTime, not QSTime_R as the other
                    // queries do. BDYSYF works out to BFValue plus TakeMoney for 提付 bills and
                    // TakeMoney alone otherwise; a 提付 bill with BFValue 5 and TakeMoney 40 gives
                    // 45. When no allocation row joins, TakeMoney is NULL, and so are BDYSYF and
                    // any BDYS that adds it.
                    conditionSql = conditionSql + " and convert(varchar(10),TF_FreightTakeBalance.AddTime,121)<'" + newfeebackdate + "'";
                    // BDYS here adds the settlement take-money to the commission unless freight
                    // has been written off. ZCZB is transfer cost divided by EFee, times 100; an
                    // EFee of 0 is replaced by 0.00001 so the division cannot fail. For example, a
                    // cost of 30 against an EFee of 120 gives 25.
                    strSql = @" select a.ID,a.BillID,BillCode,TranDate as OperDate,ExpectTransTakeDate,EnterpriseName,SubCity AS SubCityName,ZZPhone,CompanyBillId
 ,Commision,a.Payment,Carriage,TF_ThirdFreightInfo.ZZCarriage,TransferMoney,TakeMoney
 ,CASE WHEN YFBackState = '1' THEN a.Commision ELSE a.Commision + TFin_ThirdAllocation.TakeMoney END AS BDYS,ZZDeliver,SHFValue,a.ISBackTicket,ISZZBackTicket,TelInMemo,(select top 1 cast(round(EFee,2) as decimal(10,2)) from TFin_PreAllocationData where billid=a.BillID and IsValid='1') EFee
 ,CAST(CASE WHEN TFin_ThirdAllocation.TransferCost > 0 THEN TFin_ThirdAllocation.TransferCost /
                    (SELECT   TOP 1 CASE WHEN EFee = 0 THEN 0.00001 ELSE EFee END
                     FROM      TFin_PreAllocationData
                     WHERE   BillID = a.BillID AND IsValid = '1') ELSE 0 END AS DECIMAL(13, 2)) * 100 AS ZCZB,SName,Sphone,EName,Ephone,FreightName,Weight,[Bulk],SHRAddress'SHAddress',a.Memo,OperName,ZZPayment,ZZCommision,State,Senddate,BFValue
 ,ZZCostValue AS TransferFee,Recorder,TM_CityList.StationName SAddress,a.SHFPay
 ,TranDate,FreightNum,StartStation,IsBTWF,BillProperty,Pack,TransferType,SHRAddress
,YFBackState,YFBackTime,HKBackState,YFJZState,HKJZState,(CASE WHEN a.Payment = '提付' THEN a.Commision + a.BFValue + TFin_ThirdAllocation.TakeMoney ELSE a.Commision + TFin_ThirdAllocation.TakeMoney END)-Commision BDYSYF,Commision BDYSHK
from TF_FreightBill a left join  dbo.TF_ThirdFreightInfo ON dbo.TF_ThirdFreightInfo.BillPkid = a.ID AND dbo.TF_ThirdFreightInfo.IsValid = '1' 
	LEFT OUTER JOIN dbo.TFin_ThirdAllocation ON dbo.TFin_ThirdAllocation.MpkID = a.ID AND dbo.TFin_ThirdAllocation.IsValid = 1 AND dbo.TFin_ThirdAllocation.IsYD = 1 
	LEFT OUTER JOIN TF_FreightTakeBalance ON a.ID = dbo.TF_FreightTakeBalance.BillPkid 
	left join TM_CityList on TM_CityList.StationID=a.StartStation
	left join TFin_ThirdFeeBack tfb on a.ID=tfb.BillPkid and tfb.IsYD='1'";
                    // The joined query has no SubCityName column, so the filter is rewritten to
                    // SubCity, its source.
                    strSql = strSql + " where " + conditionSql.Replace("SubCityName", "SubCity") + " order by TranDate,BillCode";
                }
                else
                {
                    // The summary query groups V_ThirdFreightDetail by carrier, so each row is one
                    // EnterpriseName with counts and sums, and it uses the QSTime_R cutoff.
                    conditionSql = conditionSql + " and convert(varchar(10),QSTime_R,121)<'" + newfeebackdate + "'";
                    // Checkboxes are off because summary rows are per-carrier aggregates and have
                    // no bill to act on.
                    this.winGridView1.ShowCheckBox = false;
                    winGridView1.AddColumnAlias("BillCount", "未结单数");

                    winGridView1.AddColumnAlias("WJDZCarriage", "需支运费");
                    winGridView1.AddColumnAlias("WJDSCarriage", "需收运费");
                    winGridView1.AddColumnAlias("Commision", "代收款");
                    winGridView1.AddColumnAlias("WJHJ", "合计");

                    winGridView1.DisplayColumns = "EnterpriseName,BillCount,WJDZCarriage,WJDSCarriage,Commision,WJHJ";
                    // Negative TakeMoney is money owed out and positive is money to collect. For
                    // example, TakeMoney values of -20 and 50 give 20 to pay, 50 to collect, and a
                    // WJHJ of commission + 30.
                    strSql = @"select EnterpriseName,COUNT(1) BillCount,sum((case when TakeMoney < 0 then 0-TakeMoney else 0 end)) WJDZCarriage,sum((case when TakeMoney > 0 then TakeMoney else 0 end)) WJDSCarriage,sum(Commision) Commision,sum((Commision+TakeMoney)) WJHJ   from  V_ThirdFreightDetail a where " + conditionSql + " group by EnterpriseName";
                }
                #endregion
            }
            else if (searchState == "已提")
            {
                winGridView1.AddColumnAlias("StationInDate", "到货日期");
                winGridView1.AddColumnAlias("OperDate", "提货日期");
                winGridView1.AddColumnAlias("TransferMoney", "转出已收");
                winGridView1.AddColumnAlias("TakeMoney", "结算应收");
                winGridView1.AddColumnAlias("BDYS", "本单应收");
                winGridView1.AddColumnAlias("TelInMemo", "沟通记录");
                winGridView1.AddColumnAlias("ZZPhone", "到站电话");
                winGridView1.AddColumnAlias("ZCZB", "转出占比");
                winGridView1.AddColumnAlias("YFBackState", "运费核销");
                winGridView1.AddColumnAlias("HKBackState", "货款核销");
                winGridView1.AddColumnAlias("YFBackTime", "运费核销日");
                winGridView1.AddColumnAlias("HKBackTime", "货款核销日");
                winGridView1.DisplayColumns = "BillID,BillCode,OperDate,EnterpriseName,SubCityName,ZZPhone,CompanyBillId,Payment,Carriage,Commision,ZZCarriage,TransferMoney,TakeMoney,YFBackTime,HKBackTime,ZZDeliver,SHFValue,ISBackTicket,TelInMemo,EFee,ZCZB,SName,Sphone,EName,Ephone,FreightName,Weight,Bulk,SHAddress,Memo,OperName";
                // The 已提 query filters by TakeDate and the take station set in GetConditionSql,
                // and orders by take date and then bill code.
                conditionSql = conditionSql + " and convert(varchar(10),QSTime_R,121)<'" + newfeebackdate + "'";
                strSql = "select a.ID,State,BillID,BillCode,Recorder,TakeDate as OperDate,EnterpriseName,SubCityName,ZZPhone,CompanyBillId,Commision,a.Payment,Carriage,a.ZZCarriage,TransferMoney,TakeMoney,BDYS,YFBackState,HKBackState,YFBackTime,HKBackTime,ZZDeliver,ISZZBackTicket,TelInMemo,(select top 1 cast(round(EFee,2) as decimal(10,2)) from TFin_PreAllocationData where billid=a.BillID and IsValid='1') EFee,ZCZB,SName,Sphone,EName,Ephone,FreightName,Weight,[Bulk],SHRAddress'SHAddress',SAddress,Memo,OperName,TransferFee,SHFPay,SHFValue,BFValue,ISBackTicket,TranDate,ZZPayment,Senddate,StationInDate,FreightNum,TransferFee,StartStation,IsBTWF,BillProperty,Pack,TransferType from V_ThirdFreightDetail a left join TFin_ThirdFeeBack tfb on a.ID=tfb.BillPkid and tfb.IsYD='1' where " + conditionSql + " order by TakeDate,BillCode";
            }
            // dvsouce and dtsouce refer to the same table. Export reads dvsouce, so it always
            // reflects the last load.
            dvsouce = dtsouce = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);

            this.winGridView1.DataSource = dtsouce;
            this.winGridView1.PrintTitle = "中转管理";
            this.winGridView1.gridView1.BestFitColumns();
            for (int i = 0; i < dtsouce.Columns.Count; i++)
            {
                // This indexes by column position and assumes the grid has at least as many
                // columns as the table.
                this.winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // An empty result still replaces the grid contents and leaves the footer settings as
            // they were; only the tip depends on mess.
            if (dtsouce.Rows.Count <= 0)
            {
                // mess is set to "1" after an action dialog, which suppresses the no-records tip
                // on the refresh that follows. A manual search resets it to "0".
                if (mess == "0")
                    MessageDxUtil.ShowTips("查无记录！");
            }
            else
            {
                // The footer is only turned on when rows come back; nothing here turns it off, so
                // it stays on for later empty loads.
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                if (searchState == "在到达站")
                {
                    // The footer sums need these columns in the result. Removing one from the
                    // matching SELECT will throw here.
                    this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["TransferFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["BFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Weight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Bulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["EFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
                else if (searchState == "已中转")
                {
                    if (txtSearchType.EditValue.ToString() == "明细")
                    {
                        this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["TransferFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["BFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["Weight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["Bulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["ZZCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["ZZDeliver".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["ZZCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["TransferMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["TakeMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["ZCZB".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["BDYS".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["EFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    }
                    else
                    {
                        // The summary footer adds the per-carrier figures into totals across all
                        // carriers shown.
                        this.winGridView1.gridView1.Columns["BillCount".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["WJDZCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["WJDSCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.winGridView1.gridView1.Columns["WJHJ".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    }
                }
                else if (searchState == "已提")
                {
                    this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["TransferFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Weight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Bulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["ZZCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["ZZDeliver".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["TransferMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["TakeMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["BDYS".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["EFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
            }
        }
        #region 事件方法

        /// <summary>
        /// Manual search: clears mess so an empty result is reported, checks the dates for 已提,
        /// reloads, then empties the totals table.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.mess = "0";
            this.searchtype = this.txtSearchType.EditValue.ToString();
            // This is a reference comparison with a literal. It only matches when the radio value
            // is the same interned string, which is true for the designer-set items.
            if (this.txtState.EditValue == (object)"已提")
            {
                // Both boundaries are required for 已提, because that search filters on TakeDate and
                // would otherwise cover every pickup.
                if (string.IsNullOrEmpty(this.textEdit1.Text) || string.IsNullOrEmpty(this.textEdit2.Text))
                {
                    MessageDxUtil.ShowTips("起始日期或结束日期不能为空");
                    return;
                }
            }
            BindData();
            // Totals are only cleared in the backing table here; the labels keep their values
            // until the next check change.
            this.dtSelect.Clear();
        }

        /// <summary>
        /// Enter in a search field runs the same path as the search button, including the 已提 date
        /// check and the mess reset.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Builds the dialog once with the field types, aliases and the bill columns offered for
        /// searching; later clicks reuse it with its last entries.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (this.dlg == null)
            {
                this.dlg = new FrmAdvanceSearch();
                this.dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                this.dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                this.dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,Payment,THFValue,SHFValue,SHFPay,DeliverType,FreightValue,BFRate,BFValue,Commision,XXFValue,XXFIsPutout,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation,SmsInform,TelInform,CommisionFreezeState,LostState";
                this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(this.dlg_ConditionChanged);
            }
            // ShowDialog is modal, but the reload does not depend on its result; it runs from the
            // ConditionChanged event.
            this.dlg.ShowDialog();
        }

        /// <summary>
        /// Reloads at once with the new condition. mess keeps its last value here, so the
        /// empty-result tip stays suppressed after an earlier action dialog.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            this.BindData();
        }

        /// <summary>
        /// Opens the transfer edit form for the focused row, but only when the double-click lands
        /// inside a data cell.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int _sel = winGridView1.gridView1.FocusedRowHandle;
            if (_sel < 0)
                return;

            // Summary rows are not bills, so a double-click does nothing in that view.
            if (this.searchState == "已中转" && this.searchtype == "未结算汇总")
                return;
            // The mouse position is mapped into grid coordinates so that double-clicks on headers,
            // the footer or empty space do nothing.
            Point p = this.winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = winGridView1.gridView1.CalcHitInfo(p);
            if (!hitInfo.InRowCell)
                return;
            // Passes null arguments; btnTransfer_Click reads the focused row itself.
            btnTransfer_Click(null, null);
        }

        /// <summary>
        /// Resets filters when the state radio changes. It also fires when InitDictItem sets the
        /// starting state, and the null check covers a cleared radio.
        /// </summary>
        private void txtState_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtState.EditValue != null)
            {
                // The 已提 default uses the local PC date, while the undo-pickup check in
                // btnCancel_Click compares against the database date.
                if (this.txtState.EditValue.ToString() == "已提")
                {
                    // The 已提 search requires both dates, so the range defaults to today.
                    this.textEdit1.Text = this.textEdit2.Text = DateTime.Now.ToString("yyyy-MM-dd");
                }
                else if (this.txtState.EditValue.ToString() == "在到达站" || this.txtState.EditValue.ToString() == "已中转")
                {
                    this.textEdit1.Text = this.textEdit2.Text = "";
                    this.txtSendPerson.Text = "";
                }
            }
        }

        /// <summary>
        /// Handles key presses in the bill-number box with no action, so Enter there does not run a
        /// search.
        /// </summary>
        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter ticks each unticked row whose BILLID equals the typed number, then clears and
        /// refocuses the box so the next number can be entered at once.
        /// </summary>
        private void txtBillidcheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtBillidcheck.Text.Trim() != "" && this.winGridView1.gridView1.RowCount > 0)
                {
                    bool _flag = false;
                    for (int i = 0; i < winGridView1.GridView1.RowCount; i++)
                    {
                        // The cell is read by its upper-case field name, the form the grid uses
                        // for its columns.
                        string _value = winGridView1.gridView1.GetRowCellValue(i, "BILLID").ToString();
                        if (_value == this.txtBillidcheck.Text.Trim())
                        {
                            // The check column is assumed to be last. Only an unticked match is
                            // ticked and focused, and a bill that is already ticked counts as not
                            // found.
                            string tempBool = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                            if (tempBool == "False")
                            {
                                winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], true);
                                // LocateByDisplayText searches column BILLID from row 0 and
                                // returns the handle of the first row whose text matches, which
                                // becomes the focused row.
                                this.winGridView1.gridView1.FocusedRowHandle = this.winGridView1.gridView1.LocateByDisplayText(0, this.winGridView1.gridView1.Columns["BILLID"], _value);
                                _flag = true;
                            }
                        }
                    }
                    if (!_flag)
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
            this.SetCheck();
        }
        //手动选择数据的方法
        private void SetCheck()
        {
            // This local dtSelect hides the field, so the totals and the take dialog never see
            // this table. Only the grid ticks last.
            DataTable dtSelect = new DataTable();
            DataRow drSelect;
            DataColumn dcSelect = new DataColumn("ID", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("BillId", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Payment", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Carriage", System.Type.GetType("System.Decimal"));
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

            for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
            {
                System.Data.DataRow dr = winGridView1.gridView1.GetDataRow(i);

                // Every row the view shows is ticked, whatever its state or payment.
                winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], true);

                drSelect = dtSelect.NewRow();

                drSelect["ID"] = Convert.ToString(dr["ID"].ToString());
                drSelect["BillId"] = Convert.ToString(dr["BillId"].ToString());
                drSelect["Payment"] = Convert.ToString(dr["Payment"].ToString());
                // Same carriage rule as the selection handler: a 提付 row keeps its carriage and any
                // other payment gets 0.
                if (Convert.ToString(dr["Payment"].ToString()) == "提付")
                {
                    drSelect["Carriage"] = Convert.ToString(dr["Carriage"].ToString());
                }
                else
                    drSelect["Carriage"] = 0;
                drSelect["Commision"] = Convert.ToString(dr["Commision"].ToString());
                dtSelect.Rows.Add(drSelect);
            }
        }

        /// <summary>
        /// Collects the ticked rows into a string table for the dispatch dialog, summing weight,
        /// volume and 提付 insurance along the way, and reloads after an OK.
        /// </summary>
        private void btnOutStock_Click(object sender, EventArgs e)
        {
            if (this.winGridView1.GetCheckedRows().Count <= 0)
            {
                MessageDxUtil.ShowTips("请选择要外派送转的票单!");
            }
            else
            {
                // Insurance is summed only for 提付 bills. Weight and volume are summed for every
                // ticked bill.
                decimal sumWeight = 0, sumBulk = 0, sumbfvalue = 0;
                // Disabled as soon as collection starts; only a BindData in the 在到达站 state enables
                // it again, so a cancelled dialog leaves it disabled until the next load.
                this.btnOutStock.Enabled = false;
                DataTable dt = new DataTable();
                DataRow dr_1;
                DataColumn dc = new DataColumn("ID", System.Type.GetType("System.String"));
                dt.Columns.Add(dc);
                dc = new DataColumn("BillId", System.Type.GetType("System.String"));
                dt.Columns.Add(dc);
                dc = new DataColumn("SName", System.Type.GetType("System.String"));
                dt.Columns.Add(dc);
                dc = new DataColumn("SHRAddress", System.Type.GetType("System.String"));
                dt.Columns.Add(dc);
                dc = new DataColumn("Ephone", System.Type.GetType("System.String"));
                dt.Columns.Add(dc);
                dc = new DataColumn("Payment", System.Type.GetType("System.String"));
                dt.Columns.Add(dc);
                dc = new DataColumn("Commision", System.Type.GetType("System.String"));
                dt.Columns.Add(dc);
                dc = new DataColumn("Carriage", System.Type.GetType("System.String"));
                dt.Columns.Add(dc);
                dc = new DataColumn("SHFPay", System.Type.GetType("System.String"));
                dt.Columns.Add(dc);
                dc = new DataColumn("SHFValue", System.Type.GetType("System.String"));
                dt.Columns.Add(dc);
                dc = new DataColumn("FreightNum", System.Type.GetType("System.String"));
                dt.Columns.Add(dc);
                dc = new DataColumn("RawSHFValue", System.Type.GetType("System.String"));
                dt.Columns.Add(dc);
                for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
                {
                    System.Data.DataRow dr = winGridView1.gridView1.GetDataRow(i);
                    // A row is created for every grid row but only added to dt when that row is
                    // ticked.
                    dr_1 = dt.NewRow();
                    string tempBool = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                    if (tempBool == "True")
                    {
                        dr_1["ID"] = dr["ID"].ToString(); ;
                        dr_1["BillId"] = dr["BillId"].ToString(); ;
                        dr_1["FreightNum"] = dr["FreightNum"].ToString();
                        dr_1["SName"] = dr["SName"].ToString(); ;
                        dr_1["SHRAddress"] = dr["SHRAddress"].ToString(); ;
                        dr_1["Ephone"] = dr["Ephone"].ToString(); ;
                        dr_1["Payment"] = dr["Payment"].ToString(); ;
                        // The lower-case "payment" and "bfvalue" names still resolve, because
                        // DataRow column lookup falls back to a case-insensitive match when no
                        // exact name exists.
                        if (dr["payment"].ToString() == "提付")
                        {
                            sumbfvalue += dr["bfvalue"].ToString().ToDecimal(0);
                        }
                        // Amounts are turned into whole-unit text, for example a commission of
                        // 99.6 becomes "100". Convert.ToDecimal throws on an empty string, so
                        // these four amounts must be present in each ticked row.
                        string commision = Convert.ToDecimal(dr["Commision"].ToString()).ToString("f0");
                        dr_1["Commision"] = commision;
                        dr_1["Carriage"] = Convert.ToDecimal(dr["Carriage"].ToString()).ToString("f0"); ;
                        dr_1["SHFPay"] = dr["SHFPay"].ToString();
                        dr_1["SHFValue"] = Convert.ToDecimal(dr["SHFValue"].ToString()).ToString("f0"); ;
                        dr_1["RawSHFValue"] = Convert.ToDecimal(dr["RawSHFValue"].ToString()).ToString("f0"); ;
                        dt.Rows.Add(dr_1);
                        sumWeight += dr["weight"].ToString().ToDecimal(0);
                        sumBulk += dr["bulk"].ToString().ToDecimal(0);
                    }
                }
                // This guards against the check column disagreeing with GetCheckedRows, which was
                // already tested above.
                if (dt.Rows.Count <= 0)
                    MessageDxUtil.ShowTips("没有选择记录，不能外派送转");
                else
                {
                    // The insurance total goes in through the constructor; the weight and volume
                    // totals are set as fields before the dialog is shown.
                    FrmThirdOutStockSend frmSend = new FrmThirdOutStockSend(dt, sumbfvalue);
                    frmSend.sumWeight = sumWeight;
                    frmSend.sumBulk = sumBulk;
                    if (DialogResult.OK == frmSend.ShowDialog())
                    {
                        mess = "1";
                        BindData();
                    }
                }
            }
        }

        /// <summary>
        /// Gathers the ticked rows into dtSelect and collects flags across them, rejects an empty
        /// selection, 10-character numbers and 等通知放货 receivers, then opens the pickup dialog only
        /// for 已中转 loads.
        /// </summary>
        private void btnTake_Click(object sender, EventArgs e)
        {
            dtSelect.Clear();
            // Reset on each click so a 10-character number from an earlier attempt does not block
            // this one.
            this.bHaveCX = false;
            string strBillPkId = "";
            string autoTransferMode = "";
            bool _isExistsISBackTicket = false;
            bool _isWait = false;
            string strOne = "";
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                string tempBool = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (tempBool == "True")
                {
                    System.Data.DataRow dr = winGridView1.gridView1.GetDataRow(i);
                    drSelect = dtSelect.NewRow();

                    drSelect["ID"] = Convert.ToString(dr["ID"].ToString());
                    // IDs are joined with trailing commas; for example, rows with IDs 12 and 15
                    // give "12,15,".
                    strBillPkId += drSelect["ID"] + ",";
                    drSelect["BillId"] = dr["BillId"].ToString();
                    drSelect["Payment"] = dr["Payment"].ToString();
                    // BFValue is only copied in the 在到达站 state. In other states a 提付 row leaves it
                    // null.
                    if (dr["Payment"].ToString() == "提付")
                    {
                        drSelect["Carriage"] = dr["Carriage"].ToString();
                        if (searchState == "在到达站")
                        {
                            drSelect["BFValue"] = dr["BFValue"].ToString();
                        }
                    }
                    else
                    {
                        drSelect["Carriage"] = "0";
                        drSelect["BFValue"] = "0";
                    }
                    if (searchState == "在到达站")
                    {
                        drSelect["RawSHFValue"] = Convert.ToString(dr["RawSHFValue"].ToString());
                        if (dr["tfshf"].ToString().ToDecimal(0) != 0)
                        {
                            strOne = strOne + dr["BillId"].ToString() + ",";
                        }
                    }
                    // One ticked bill with ISBackTicket "1" is enough to flag the whole batch for
                    // the dialog.
                    if (dr["ISBackTicket"].ToString() == "1")
                    {
                        _isExistsISBackTicket = true;
                    }
                    drSelect["Commision"] = dr["Commision"].ToString();
                    if (searchState == "已中转")
                    {
                        drSelect["BDYSYF"] = dr["BDYSYF"].ToString();
                        drSelect["YFJZState"] = dr["YFJZState"].ToString();
                        drSelect["HKJZState"] = dr["HKJZState"].ToString();
                    }
                    // If any one ticked bill uses actual transfer, the mode flag is set for the
                    // whole batch.
                    if (dr["TransferType"].ToString() == "按实际转出")
                    {
                        autoTransferMode = "1";
                    }


                    dtSelect.Rows.Add(drSelect);

                    // These fields are filled after the row is added. That works because drSelect
                    // refers to the same row that now sits in the table.
                    drSelect["EName"] = Convert.ToString(dr["EName"].ToString());
                    drSelect["Sphone"] = Convert.ToString(dr["Sphone"].ToString());
                    drSelect["FreightNum"] = Convert.ToString(dr["FreightNum"].ToString());
                    drSelect["BDYS"] = dr["BDYS"].ToString().ToDecimal(0).ToString();
                    // A receiver name of exactly 等通知放货 on any ticked bill blocks the whole batch.
                    if (Convert.ToString(dr["EName"].ToString()) == "等通知放货")
                    {
                        _isWait = true;
                    }
                    // Bill numbers with exactly 10 characters are refused by every action on this
                    // screen.
                    if (drSelect["BillId"].ToString().Length == 10)
                    {
                        this.bHaveCX = true;
                    }
                }
            }
            // The checks run in this order: nothing ticked, then any 10-character number, then the
            // 等通知放货 receiver.
            if (string.IsNullOrEmpty(strBillPkId))
            {
                MessageDxUtil.ShowTips("没有选择记录不能操作提货");
            }
            else if (this.bHaveCX)
            {
                MessageDxUtil.ShowTips("不能操作10位票号，请重新选择！");
            }
            else
            {
                if (_isWait)
                {
                    MessageDxUtil.ShowTips("存在控货记录，不能操作提货");
                    return;
                }
                // Drops the trailing comma. For example, "12,15," becomes "12,15".
                strBillPkId = strBillPkId.Substring(0, strBillPkId.Length - 1);
                if (searchState == "在到达站")
                {
                    // The 在到达站 state stops here without opening a dialog. Only 已中转 bills go on to
                    // pickup.
                    return;
                }
                else if (searchState == "已中转")
                {
                    // The dialog gets the batch table, the joined row IDs and the return-ticket
                    // flag.
                    FrmThirdTakeInfo frmTake = new FrmThirdTakeInfo(dtSelect, 2);
                    frmTake.BillPkId = strBillPkId;
                    frmTake.IsExistsISBackTicket = _isExistsISBackTicket;
                    if (DialogResult.OK == frmTake.ShowDialog())
                    {
                        mess = "1";
                        BindData();
                    }
                }
            }
        }

        /// <summary>
        /// Starts a return of one bill to its origin. Exactly one row must be ticked; then the
        /// property checks, a start-station check and a database state check run before
        /// FrmFreightBackNew opens.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Clearing dtSelect empties the backing table for the footer totals, while the labels
            // keep their numbers until the next check change.
            dtSelect.Clear();
            string isbt = "0";
            int _count = 0;
            string strbillproperty = "";
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                string tempBool = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (tempBool == "True")
                {
                    System.Data.DataRow dr = winGridView1.gridView1.GetDataRow(i);

                    // These fields keep the last ticked row. The count check below makes sure only
                    // a single row reaches the return dialog.
                    this.billid = Convert.ToString(dr["BillId"].ToString());
                    this.id = Convert.ToString(dr["ID"].ToString());
                    this.starstation = Convert.ToString(dr["StartStation"].ToString());
                    isbt = dr["IsBTWF"].ToString();
                    strbillproperty = dr["BillProperty"].ToString();
                    _count++;
                }
            }
            // The rejections run in a fixed order, so a bill with IsBTWF "1" and property 1 gets
            // only the IsBTWF message.
            if (_count == 0)
                MessageDxUtil.ShowTips("请选择记录！");
            else if (_count > 1)
                MessageDxUtil.ShowTips("原返操作只能针对一条记录操作！");
            else if (isbt == "1")
                MessageDxUtil.ShowTips("此票不提勿返，不允许进行原返相关操作！");
            else if (strbillproperty == "1" || strbillproperty == "6")
                MessageDxUtil.ShowTips("此票是原返票，不允许进行二次原返！");
            else if (strbillproperty == "2")
                MessageDxUtil.ShowTips("此票是回单票，不允许进行原返！");
            else if (strbillproperty == "4")
                MessageDxUtil.ShowTips("此票是大客户取件票，不允许原返！");
            else
            {
                DataTable dt = CallerFactory<IFreightTakeBalanceService>.Instance.GetStationInfo(this.starstation);
                // This reads row 0 without checking the count, so it expects the start station to
                // always return one row.
                if (dt.Rows[0]["IsBackBill"].ToString() == "1")
                {
                    // A start station with IsBackBill "1" and an empty BackToStation refuses
                    // returns; IsBackBill "1" with a BackToStation passes.
                    if (dt.Rows[0]["BackToStation"].ToString() == "")
                    {
                        MessageDxUtil.ShowTips("该网点已拒收到货，不再接收退货！");
                        return;
                    }
                }

                //判断 改签单 不能原返
                DataTable dtReturn = CallerFactory<ICityListService>.Instance.SqlTable("select state,DATEDIFF(day,TakeDate,GETDATE()),payment,commision,isnull(RelationBillID,'') RelationBillID from tf_freightbill a left join TF_FreightTakeBalance b on a.id=b.billpkid where billid='" + billid.Replace("'", "''") + "'");
                // The lookup is by bill number joined to its take balance. With no row found none
                // of these checks run, and the dialog still opens.
                if (dtReturn.Rows.Count > 0)
                {
                    // Only the transfer-stock and take-stock states pass; the message names the
                    // state the bill actually has.
                    if (dtReturn.Rows[0]["state"].ToString() != FreightState.GetDescription(FreightState.States.SYSTransferStock) &&
                           dtReturn.Rows[0]["state"].ToString() != FreightState.GetDescription(FreightState.States.SYSTakeStock))
                    {
                        MessageDxUtil.ShowTips("货物状态为" + dtReturn.Rows[0]["state"].ToString() + ",只能已中转和已提货物才能做原返");
                        return;
                    }
                    // A non-empty RelationBillID stops the bill from being returned a second time.
                    if (dtReturn.Rows[0]["RelationBillID"].ToString() != "")
                    {
                        MessageDxUtil.ShowTips("该货物已经做过原返");
                        return;
                    }
                    // A bill that has already been picked up can only go back when it has no
                    // commission, a 发付, 月结 or 提付 payment, and a number that is not 10 characters
                    // long.
                    if (dtReturn.Rows[0]["state"].ToString() == FreightState.GetDescription(FreightState.States.SYSTakeStock))
                    {
                        // Example: a picked-up 提付 bill with commission 0 and an 8-character number
                        // passes; the same bill with commission 50, or paid some other way, is
                        // refused.
                        if (dtReturn.Rows[0]["commision"].ToString().ToDecimal(0) == 0 && (dtReturn.Rows[0]["payment"].ToString() == "发付" || dtReturn.Rows[0]["payment"].ToString() == "月结" || dtReturn.Rows[0]["payment"].ToString() == "提付") && billid.Length != 10)
                        {
                        }
                        else
                        {
                            MessageDxUtil.ShowTips("已提货物只能是发付/月结/提付无代收款的非10位票才能做原返");
                            return;
                        }
                    }
                }
                this.backstate = "1";
                // The arguments are backstate, the bill number, its row ID and the start station
                // captured in the scan above.
                FrmFreightBackNew frm = new FrmFreightBackNew(backstate, this.billid, this.id, this.starstation);
                if (DialogResult.OK == frm.ShowDialog())
                {
                    MessageDxUtil.ShowTips("操作成功！");
                }
                // The list reloads even when the return dialog is cancelled.
                BindData();

            }
        }

        /// <summary>
        /// Undoes one transfer or one pickup depending on the loaded state. It asks for
        /// confirmation, requires exactly one ticked row, refuses 10-character numbers, checks the
        /// live radio, then calls the service and reloads only on success.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            string _State = "";
            string strcha = "";
            // For any other loaded state both strings stay empty, so the prompt has no action word
            // and none of the undo branches below runs.
            if (this.searchState == "已中转")
            {
                _State = "UndoTrans";
                strcha = "中转";
            }
            else if (this.searchState == "已提")
            {
                _State = "UndoTake";
                strcha = "收款";
            }
            // A No answer does nothing. Yes goes on to the single-bill checks.
            if (MessageDxUtil.ShowYesNoAndTips("您确定要执行撤销" + strcha + "操作吗？") == DialogResult.No)
            {
            }
            else
            {

                // GetCheckedRows gives the count, while the loop below rereads the last grid
                // column to pick the row.
                List<int> rowHandles = winGridView1.GetCheckedRows();
                if (rowHandles.Count <= 0)
                {
                    MessageDxUtil.ShowTips("没有选择记录不能撤销" + strcha + "");
                }
                else if (rowHandles.Count > 1)
                {
                    MessageDxUtil.ShowTips("不能同时多票撤销！");
                }
                else
                {
                    DataTable dt = new DataTable();
                    DataRow dr_1;
                    DataColumn dc = new DataColumn("ID", System.Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("BillId", System.Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("State", System.Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    // Stays empty unless the loaded state is 已提, so only a 已提 row can carry a
                    // pickup date into the same-day check.
                    string beforetoday = "";
                    for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
                    {
                        string tempBool = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                        if (tempBool == "True")
                        {
                            System.Data.DataRow dr = winGridView1.gridView1.GetDataRow(i);
                            dr_1 = dt.NewRow();
                            dr_1["ID"] = Convert.ToString(dr["ID"].ToString());
                            dr_1["BillId"] = Convert.ToString(dr["BillId"].ToString());
                            dr_1["State"] = Convert.ToString(dr["State"].ToString());
                            if (this.searchState == "已提")
                            {
                                // The pickup date of the ticked row is kept, so it can be compared
                                // against the database "today" for the same-day undo rule.
                                beforetoday = dr["OperDate"].ToString().ToDateTime().ToString("yyyy-MM-dd");
                            }
                            dt.Rows.Add(dr_1);
                        }
                    }
                    // The "BillID" lookup finds the "BillId" column because DataTable column names
                    // fall back to a case-insensitive match.
                    if (dt.Rows[0]["BillID"].ToString().Length == 10)
                    {
                        MessageDxUtil.ShowTips("不能操作10位票号，请重新选择！");
                    }
                    else
                    {
                        // No branch above sets _State to "UndoStock", so this branch does not run
                        // from this screen.
                        if (_State == "UndoStock")
                        {
                            Dictionary<string, string> parameters = new Dictionary<string, string>();

                            FreightDirectsInfo freightDirects = new FreightDirectsInfo();
                            freightDirects.BillID = dt.Rows[0]["BillID"].ToString();
                            freightDirects.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                            freightDirects.OperStation = base.LoginUserInfo.StationID;
                            freightDirects.OperType = "系统";
                            if (this.txtState.EditValue.ToString() != FreightState.GetDescription(FreightState.States.SYSConsignmenting)) { MessageDxUtil.ShowTips("当前货物不能进行" + strcha + "撤消操作。"); }
                            else
                            {
                                FrmTakeFreightCX dlgCX = new FrmTakeFreightCX();
                                dlgCX.count = dt.Rows.Count;
                                if (dlgCX.ShowDialog() == DialogResult.OK)
                                {
                                    freightDirects.DirectName = "撤销送转";
                                    freightDirects.Description = dlgCX.memo;
                                    int undoResult = CallerFactory<IThirdFreightInfoService>.Instance.ThirdFreihtUndo(dt, freightDirects, _State, parameters);
                                    if (undoResult > 0)
                                    {
                                        MessageDxUtil.ShowTips("撤销成功！");
                                        this.BindData();
                                    }
                                    else
                                    {
                                        MessageDxUtil.ShowTips("撤销失败！");
                                    }

                                }
                            }
                        }
                        else if (_State == "UndoTrans")
                        {
                            Dictionary<string, string> parameters = new Dictionary<string, string>();

                            FreightDirectsInfo freightDirects = new FreightDirectsInfo();
                            // The log entry carries the bill number, the operator as
                            // company-dept-station-name, the login station and the type 系统.
                            freightDirects.BillID = dt.Rows[0]["BillID"].ToString();
                            freightDirects.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                            freightDirects.OperStation = base.LoginUserInfo.StationID;
                            freightDirects.OperType = "系统";
                            // This compares against the live radio value, not searchState. The
                            // radio has to still match the state that was loaded.
                            if (this.txtState.EditValue.ToString() != FreightState.GetDescription(FreightState.States.SYSTransferStock))
                            {
                                MessageDxUtil.ShowTips("当前货物不能进行" + strcha + "撤消操作。");
                            }
                            else
                            {
                                FrmTakeFreightCX dlgCX = new FrmTakeFreightCX();
                                dlgCX.count = dt.Rows.Count;
                                if (dlgCX.ShowDialog() == DialogResult.OK)
                                {
                                    freightDirects.DirectName = "中转取消";
                                    freightDirects.Description = dlgCX.memo;
                                    // Negative results mean the service refused: -1 money
                                    // collected on delivery already settled, -2 freight already
                                    // settled, -3 freight already written off outside.
                                    int undoResult = CallerFactory<IThirdFreightInfoService>.Instance.ThirdFreihtUndo(dt, freightDirects, _State, parameters);
                                    if (undoResult > 0)
                                    {
                                        MessageDxUtil.ShowTips("撤销成功！");
                                        this.BindData();
                                    }
                                    else if (undoResult == -1)
                                    {
                                        MessageDxUtil.ShowTips("该票货款已公司交账！请先撤销");
                                    }
                                    else if (undoResult == -2)
                                    {
                                        MessageDxUtil.ShowTips("该票运费已公司交账！请先撤销");
                                    }
                                    else if (undoResult == -3)
                                    {
                                        MessageDxUtil.ShowTips("该票运费已外部核销！不能撤销中转");
                                    }
                                    else
                                    {
                                        MessageDxUtil.ShowTips("撤销失败！");
                                    }
                                }
                            }
                        }
                        else if (_State == "UndoTake")
                        {
                            Dictionary<string, string> parameters = new Dictionary<string, string>();

                            FreightDirectsInfo freightDirects = new FreightDirectsInfo();
                            freightDirects.BillID = dt.Rows[0]["BillID"].ToString();
                            freightDirects.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                            freightDirects.OperStation = base.LoginUserInfo.StationID;
                            freightDirects.OperType = "系统";
                            if (this.txtState.EditValue.ToString() != FreightState.GetDescription(FreightState.States.SYSTakeStock)) { MessageDxUtil.ShowTips("当前货物不能进行" + strcha + "撤消操作。"); }
                            else
                            {
                                // aa stays empty if the date query returns no row, and then no
                                // pickup date can match it.
                                string aa = "";
                                DataTable dtp = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
                                if (dtp.Rows.Count > 0)
                                {
                                    aa = Convert.ToDateTime(dtp.Rows[0][0]).ToString("yyyy-MM-dd");
                                }
                                // Only pickups made on the current database date can be undone.
                                if (beforetoday == aa)
                                {
                                    // The dialog is given the row ID and returns the money, cash,
                                    // pay type and memo used below.
                                    FrmTakeFreightYTCX dlg = new FrmTakeFreightYTCX();
                                    dlg.billpkid = dt.Rows[0]["ID"].ToString();
                                    if (dlg.ShowDialog() == DialogResult.OK)
                                    {
                                        // The parameter keys keep their @ prefixes as passed to
                                        // TakeManage, and every value is sent as a string.
                                        parameters.Add("@money", dlg.money.ToString());

                                        parameters.Add("@cash", dlg.cash.ToString());

                                        parameters.Add("@paytype", dlg.paytype.ToString());

                                        parameters.Add("@Recorder", base.LoginUserInfo.Name);
                                        parameters.Add("@stationid", base.LoginUserInfo.StationID);

                                        freightDirects.DirectName = "撤销签收";
                                        freightDirects.IfPublic = "1";
                                        freightDirects.Description = dlg.memo;
                                        // "5" is the operation code passed to TakeManage for
                                        // undoing a pickup.
                                        int undoResult = CallerFactory<IFreightTakeBalanceService>.Instance.TakeManage(dt, freightDirects, null, "5", this.LoginUserInfo.StationName, null, VipState, parameters);
                                        if (undoResult > 0)
                                        {
                                            MessageDxUtil.ShowTips("撤销成功！");
                                            this.BindData();
                                        }
                                        else if (undoResult == -1)
                                        {
                                            MessageDxUtil.ShowTips("该票做过回单返回，不能撤销");
                                        }
                                        else if (undoResult == -2)
                                        {
                                            MessageDxUtil.ShowTips("该票做过货款核销，不能撤销");
                                        }
                                        else
                                        {
                                            MessageDxUtil.ShowTips("撤销失败！");
                                        }

                                    }
                                    else
                                    {
                                        // Cancelling the dialog returns with no message and no
                                        // reload.
                                        return;
                                    }
                                }
                                else
                                {
                                    MessageDxUtil.ShowTips("只有当天提过的货才可以进行撤销！");
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Reprints the ticked bills: it gathers their numbers, asks for a memo and a print choice,
        /// logs each reprint and prints each bill that is found, with station names.
        /// </summary>
        private void btnReprint_Click(object sender, EventArgs e)
        {
            List<string> selectBillID = new List<string>();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string tempBool = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (tempBool == "True")
                {
                    System.Data.DataRow dr = winGridView1.gridView1.GetDataRow(i);
                    selectBillID.Add(dr["BillId"].ToString());
                }
            }

            if (selectBillID.Count <= 0)
            {
                MessageDxUtil.ShowTips("没有选择记录，不能进行单据打印");
            }
            else
            {
                // One FreightDirectsInfo is reused for every insert; only BillID changes between
                // them.
                FreightDirectsInfo FD = new FreightDirectsInfo();
                FD.OperFullName = this.LoginUserInfo.CompanyName + "-" + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                FD.OperStation = this.LoginUserInfo.StationID;
                FD.DirectName = "单据重打";
                FrmThirdPrint dlg = new FrmThirdPrint();
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    FD.Description = dlg.memo;

                    // If PrintYD is false, OK does nothing further: no log rows are written and
                    // nothing prints.
                    if (dlg.PrintYD)
                    {
                        for (int i = 0; i < selectBillID.Count; i++)
                        {
                            // A reprint log row is written for every ticked bill, even one whose
                            // record is not found.
                            FreightBillInfo freightBillInfo = CallerFactory<IFreightBillService>.Instance.FindSingle("BillID='" + selectBillID[i].Replace("'", "''") + "'");
                            //记录重打记录
                            FD.BillID = selectBillID[i];
                            CallerFactory<IFreightDirectsService>.Instance.Insert(FD);

                            if (freightBillInfo != null)
                            {
                                // Station ids are swapped for names before printing.
                                // Select(...)[0] throws if the station is missing from
                                // CityListDataTable.
                                freightBillInfo.StartStation = this.CityListDataTable.Select("StationID='" + freightBillInfo.StartStation + "'")[0]["StationName"].ToString();
                                freightBillInfo.EndStation = this.CityListDataTable.Select("StationID='" + freightBillInfo.EndStation + "'")[0]["StationName"].ToString();
                                // Printed with the 中转 label and the current login user.
                                this.print.PrintBill(freightBillInfo, "中转", LoginUserInfo, null, null, null);
                            }
                        }

                    }
                }

            }
        }
        #endregion

        /// <summary>
        /// F8 anywhere on the form ticks every row; the designer sets KeyPreview, so the form sees
        /// the key before the focused control.
        /// </summary>
        private void FrmThirdTransferFreight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                btnSelechAll_Click(null, null);
            }
        }

        private void FrmThirdTransferFreight_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Only checks the focused row handle and returns; a single click has no further effect.
        /// </summary>
        private void winGridView1_OnGridViewMouseClick(object sender, EventArgs e)
        {
            int _sel = winGridView1.gridView1.FocusedRowHandle;
            if (_sel < 0)
                return;
        }

        /// <summary>
        /// Each activation moves focus to the receiver-phone box, where Enter runs a search.
        /// </summary>
        private void FrmThirdTransferFreight_Activated(object sender, EventArgs e)
        {
            this.txtEPhone.Focus();
        }



        /// <summary>
        /// Opens FrmThirdTransferEdit for the focused row's bill and reloads after an OK from the
        /// 在到达站 view.
        /// </summary>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            // Summary rows are not bills, so transfer does nothing in that view.
            if (this.searchState == "已中转" && this.searchtype == "未结算汇总")
                return;

            string billid = "";
            // The focused row picks the bill; the check marks play no part here.
            int _sel = winGridView1.gridView1.FocusedRowHandle;
            if (_sel >= 0)
            {
                // The hit info here is calculated but never used. The focused row alone picks the
                // bill.
                System.Drawing.Point p = this.winGridView1.PointToClient(Control.MousePosition);
                GridHitInfo hitInfo = winGridView1.gridView1.CalcHitInfo(p);
                var r = winGridView1.gridView1.GetDataRow(_sel);
                billid = r["BillID"].ToString();
            }
            // If no row is focused, billid stays empty and the edit form opens with an empty bill
            // id.
            if (billid.Length == 10)
            {
                MessageDxUtil.ShowTips("不能操作10位票号，请重新选择！");
            }
            else
            {
                // The second argument is the live radio value, which may differ from the state
                // last loaded.
                FrmThirdTransferEdit frm = new FrmThirdTransferEdit(billid, this.txtState.EditValue.ToString());
                if (DialogResult.OK == frm.ShowDialog())
                {
                    // The list only refreshes after a transfer from the 在到达站 view.
                    if (this.searchState == "在到达站")
                    {
                        this.BindData();
                    }
                }
            }

        }
        /// <summary>
        /// Enables the search type and the pickup button only while 已中转 is chosen.
        /// </summary>
        private void txtState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.txtState.EditValue.ToString() == "已中转")
            {
                this.txtSearchType.Enabled = true;
                // btnTake becomes available as soon as 已中转 is chosen, but btnTake_Click still
                // tests searchState, so with another state loaded it opens no dialog.
                this.btnTake.Enabled = true;
            }
            else
            {
                this.txtSearchType.Enabled = false;
                // Every state other than 已中转 is forced back to 明细, because the summary query
                // exists only for 已中转.
                this.txtSearchType.EditValue = "明细";
                this.btnTake.Enabled = false;
            }
        }

        /// <summary>
        /// Enter with a non-empty phone reloads through BindData directly, which skips
        /// btnSearch_Click's 已提 date check and its mess reset.
        /// </summary>
        private void txtEPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtEPhone.Text.Trim() != "")
                {
                    BindData();
                }
            }
        }

        /// <summary>
        /// Exports the last loaded rows to an .xls file. It picks the column captions by searchtype
        /// and searchState, copies each dvsouce row into them, sorts 明细 output by 票号, writes the
        /// file and offers to open it.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested file name is 中转管理- followed by the local date in yyyyMMdd form; an
            // empty path means the save dialog was cancelled.
            var temppath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "中转管理-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(temppath))
            {
                string colstring = "序号|int,财务编码,合同号,网点名称,到货分成,发货分成,到货送货费,到货省外运费,发货省外运费,退手续费,退回扣,盘货费,回付车费,办公费,物料费,赔付,燃油,短信费,分成记账,应分成合计";
                // The export uses searchtype from the last search, not the live combo box. Each
                // layout's column list has to match the assignments below.
                if (this.searchtype == "明细")
                {
                    if (this.searchState == "在到达站")
                    {
                        colstring = "序号|int,到货时间,应转出,票号,货号,起运站,到达站,货物名称,重量,体积,收货人,收货电话,运费方式,运费,代收货款,送货费,是否回单,保费,到站毛利,沟通记录,收货地址,开票备注,包装,货物状态,发货日期,发货人,发货人电话";
                    }
                    else if (this.searchState == "已提")
                    {
                        // The 已提 captions have 提货日期 where the 已中转 list has 中转日期; the copy loop
                        // writes OperDate into whichever exists.
                        colstring = "序号|int,票号,货号,提货日期,应提货,三方物流,到达站,到站电话,中转单号,收货人,收货电话,货物名称,代收款,运费方式,运费,中转费,转出已支/已收,提货已支/已收,本单应收,中转送货,中转回单,沟通记录,重量,体积,到站毛利,转出占比,收货地址,票据备注,中转操作人";
                    }
                    else
                    {
                        colstring = "序号|int,票号,货号,中转日期,应提货,三方物流,到达站,到站电话,中转单号,收货人,收货电话,货物名称,代收款,运费方式,运费,中转费,转出已支/已收,提货已支/已收,本单应收,中转送货,中转回单,沟通记录,重量,体积,到站毛利,转出占比,收货地址,票据备注,中转操作人";
                    }
                }
                else
                {
                    colstring = "序号|int,三方物流,未结单数,需支运费,需收运费,代收款,合计";
                }
                DataTable tempDatatable = DataTableHelper.CreateTable(colstring);
                int i = 1;
                // 序号 is numbered in load order; sorting by 票号 happens later, so after sorting the
                // numbers no longer run 1, 2, 3 down the sheet.
                for (int j = 0; j < dvsouce.Rows.Count; j++)
                {
                    DataRow dr = tempDatatable.NewRow();

                    dr["序号"] = i++;
                    if (this.searchtype == "明细")
                    {

                        if (this.searchState == "在到达站")
                        {
                            dr["到货时间"] = dvsouce.Rows[j]["OperDate"].ToString();
                            dr["应转出"] = dvsouce.Rows[j]["ExpectOutDate"].ToString();
                            dr["票号"] = dvsouce.Rows[j]["BillID"].ToString();
                            dr["货号"] = dvsouce.Rows[j]["BillCode"].ToString();
                            dr["起运站"] = dvsouce.Rows[j]["SAddress"].ToString();
                            dr["到达站"] = dvsouce.Rows[j]["SubCityName"].ToString();
                            dr["货物名称"] = dvsouce.Rows[j]["FreightName"].ToString();
                            dr["重量"] = dvsouce.Rows[j]["Weight"].ToString();
                            dr["体积"] = dvsouce.Rows[j]["Bulk"].ToString();
                            dr["收货人"] = dvsouce.Rows[j]["EName"].ToString();
                            dr["收货电话"] = dvsouce.Rows[j]["Ephone"].ToString();
                            dr["运费方式"] = dvsouce.Rows[j]["Payment"].ToString();
                            dr["运费"] = dvsouce.Rows[j]["Carriage"].ToString();
                            dr["代收货款"] = dvsouce.Rows[j]["Commision"].ToString();
                            dr["送货费"] = dvsouce.Rows[j]["SHFValue"].ToString();
                            // The flag is written as 是 or 否; any value other than "1" counts as 否.
                            if (dvsouce.Rows[j]["ISBackTicket"].ToString() == "1")
                            {
                                dr["是否回单"] = "是";
                            }
                            else
                            {
                                dr["是否回单"] = "否";
                            }
                            dr["保费"] = dvsouce.Rows[j]["BFValue"].ToString();
                            dr["到站毛利"] = dvsouce.Rows[j]["EFee"].ToString();
                            dr["沟通记录"] = dvsouce.Rows[j]["TelInMemo"].ToString();
                            dr["收货地址"] = dvsouce.Rows[j]["SHAddress"].ToString();
                            dr["开票备注"] = dvsouce.Rows[j]["Memo"].ToString();
                            dr["包装"] = dvsouce.Rows[j]["Pack"].ToString();
                            dr["货物状态"] = dvsouce.Rows[j]["State"].ToString();
                            dr["发货日期"] = dvsouce.Rows[j]["Senddate"].ToString();
                            dr["发货人"] = dvsouce.Rows[j]["SName"].ToString();
                            dr["发货人电话"] = dvsouce.Rows[j]["Sphone"].ToString();
                        }
                        else
                        {
                            dr["票号"] = dvsouce.Rows[j]["BillID"].ToString();
                            dr["货号"] = dvsouce.Rows[j]["BillCode"].ToString();
                            dr["三方物流"] = dvsouce.Rows[j]["EnterpriseName"].ToString();
                            dr["到达站"] = dvsouce.Rows[j]["SubCityName"].ToString();
                            dr["中转单号"] = dvsouce.Rows[j]["CompanyBillId"].ToString();
                            dr["收货人"] = dvsouce.Rows[j]["EName"].ToString();
                            dr["收货电话"] = dvsouce.Rows[j]["EPhone"].ToString();
                            dr["货物名称"] = dvsouce.Rows[j]["FreightName"].ToString();
                            dr["代收款"] = dvsouce.Rows[j]["Commision"].ToString();
                            dr["运费方式"] = dvsouce.Rows[j]["Payment"].ToString();
                            dr["运费"] = dvsouce.Rows[j]["Carriage"].ToString();
                            dr["转出已支/已收"] = dvsouce.Rows[j]["TransferMoney"].ToString();
                            dr["提货已支/已收"] = dvsouce.Rows[j]["TakeMoney"].ToString();
                            dr["本单应收"] = dvsouce.Rows[j]["BDYS"].ToString();
                            dr["中转送货"] = dvsouce.Rows[j]["ZZDeliver"].ToString();
                            // 中转回单 is filled from ISBackTicket, the same column the 在到达站 layout
                            // writes as 是否回单.
                            if (dvsouce.Rows[j]["ISBackTicket"].ToString() == "1")
                            {
                                dr["中转回单"] = "是";
                            }
                            else
                            {
                                dr["中转回单"] = "否";
                            }
                            dr["沟通记录"] = dvsouce.Rows[j]["TelInMemo"].ToString();
                            dr["体积"] = dvsouce.Rows[j]["Bulk"].ToString();
                            dr["重量"] = dvsouce.Rows[j]["Weight"].ToString();
                            dr["到站毛利"] = dvsouce.Rows[j]["EFee"].ToString();
                            dr["转出占比"] = dvsouce.Rows[j]["ZCZB"].ToString();
                            dr["收货地址"] = dvsouce.Rows[j]["SHAddress"].ToString();
                            dr["票据备注"] = dvsouce.Rows[j]["Memo"].ToString();
                            dr["到站电话"] = dvsouce.Rows[j]["ZZPhone"].ToString();
                            dr["中转操作人"] = dvsouce.Rows[j]["OperName"].ToString();
                            dr["中转费"] = dvsouce.Rows[j]["ZZCarriage"].ToString();
                            if (this.searchState != "已提")
                            {
                                // The same value is written twice. Only the 提货日期 branch differs.
                                dr["中转日期"] = dvsouce.Rows[j]["OperDate"].ToString();
                                dr["中转日期"] = dvsouce.Rows[j]["OperDate"].ToString();
                            }
                            else
                            {
                                dr["提货日期"] = dvsouce.Rows[j]["OperDate"].ToString();
                            }
                        }

                    }
                    else
                    {
                        dr["三方物流"] = dvsouce.Rows[j]["EnterpriseName"].ToString();
                        dr["未结单数"] = dvsouce.Rows[j]["BillCount"].ToString();
                        dr["需支运费"] = dvsouce.Rows[j]["WJDZCarriage"].ToString();
                        dr["需收运费"] = dvsouce.Rows[j]["WJDSCarriage"].ToString();
                        dr["代收款"] = dvsouce.Rows[j]["Commision"].ToString();
                        dr["合计"] = dvsouce.Rows[j]["WJHJ"].ToString();

                    }
                    tempDatatable.Rows.Add(dr);
                }
                try
                {
                    string tempMessage = "";
                    // Sorting goes through DefaultView and ToTable, which gives a sorted copy to
                    // write; the summary layout keeps load order.
                    DataView temtable = tempDatatable.DefaultView;
                    if (this.searchtype == "明细")
                        temtable.Sort = "票号 asc";
                    tempDatatable = temtable.ToTable();
                    // Write errors come back through tempMessage and are shown; exceptions from
                    // sorting, writing or opening are caught below.
                    AsposeExcelTools.DataTableToExcel2(tempDatatable, temppath, out tempMessage);
                    if (!string.IsNullOrEmpty(tempMessage))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", tempMessage));
                    }
                    else
                    {
                        DialogResult result =
                            MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？");
                        if (result == DialogResult.Yes)
                        {
                            //不要把打开文件写在 MELNEMEX.Framework.ControlUtil.AsposeExcelTools方法中
                            //可能WHC.Framework.ControlUtil.AsposeExcelTools会在其他项目引用
                            Process.Start(temppath); //打开该excel文件

                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged first, then its message is shown to the user.
                    LogTextHelper.Error(ex);

                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only on an explicit Dispose, not from a finalizer, then
        /// lets the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated setup: creates the controls, sets captions, sizes and positions,
        /// fills the combo and radio items and wires the button, key and form events. The first
        /// radio item stores 在到达站 while showing 在库, so the code compares against 在到达站.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmThirdTransferFreight));
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnOutStock = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtBillType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtThirdCorp = new CustomGridLookUpEdit();
            this.customGridView1 = new CustomGridView();
            this.txtEPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtEName = new DevExpress.XtraEditors.TextEdit();
            this.txtTransBill = new DevExpress.XtraEditors.TextEdit();
            this.txtSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtEAddress = new KPStation();
            this.txtState = new DevExpress.XtraEditors.RadioGroup();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.textEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendPerson = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnTake = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnReprint = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.txtBillidcheck = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSelechAll = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btnTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelRowsCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblZZSHF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblTakeMoney = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblTransMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblCarriage = new DevExpress.XtraEditors.LabelControl();
            this.lblCommision = new DevExpress.XtraEditors.LabelControl();
            this.txtStation = new UserStation();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThirdCorp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillidcheck.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(748, 96);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnOutStock
            // 
            this.btnOutStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOutStock.Location = new System.Drawing.Point(649, 97);
            this.btnOutStock.Name = "btnOutStock";
            this.btnOutStock.Size = new System.Drawing.Size(80, 23);
            this.btnOutStock.TabIndex = 15;
            this.btnOutStock.Text = "外派送转";
            this.btnOutStock.Visible = false;
            this.btnOutStock.Click += new System.EventHandler(this.btnOutStock_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtStation);
            this.layoutControl1.Controls.Add(this.txtBillType);
            this.layoutControl1.Controls.Add(this.txtThirdCorp);
            this.layoutControl1.Controls.Add(this.txtEPhone);
            this.layoutControl1.Controls.Add(this.txtEName);
            this.layoutControl1.Controls.Add(this.txtTransBill);
            this.layoutControl1.Controls.Add(this.txtSearchType);
            this.layoutControl1.Controls.Add(this.txtEAddress);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Controls.Add(this.textEdit2);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.txtSendPerson);
            this.layoutControl1.Location = new System.Drawing.Point(12, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1338, 85);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtBillType
            // 
            this.txtBillType.EditValue = "全部";
            this.txtBillType.Location = new System.Drawing.Point(970, 12);
            this.txtBillType.Name = "txtBillType";
            this.txtBillType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillType.Properties.Appearance.Options.UseFont = true;
            this.txtBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillType.Properties.Items.AddRange(new object[] {
            "全部",
            "有代收",
            "无代收"});
            this.txtBillType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtBillType.Size = new System.Drawing.Size(105, 26);
            this.txtBillType.StyleController = this.layoutControl1;
            this.txtBillType.TabIndex = 57;
            // 
            // txtThirdCorp
            // 
            this.txtThirdCorp.DisableAddNew = false;
            this.txtThirdCorp.EditValue = " ";
            this.txtThirdCorp.Location = new System.Drawing.Point(238, 45);
            this.txtThirdCorp.Name = "txtThirdCorp";
            this.txtThirdCorp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtThirdCorp.Properties.Appearance.Options.UseFont = true;
            this.txtThirdCorp.Properties.AutoComplete = false;
            this.txtThirdCorp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtThirdCorp.Properties.NullText = " ";
            this.txtThirdCorp.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtThirdCorp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtThirdCorp.Properties.View = this.customGridView1;
            this.txtThirdCorp.Size = new System.Drawing.Size(120, 26);
            this.txtThirdCorp.StyleController = this.layoutControl1;
            this.txtThirdCorp.TabIndex = 84;
            // 
            // customGridView1
            // 
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // txtEPhone
            // 
            this.txtEPhone.Location = new System.Drawing.Point(970, 45);
            this.txtEPhone.Name = "txtEPhone";
            this.txtEPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEPhone.Properties.Appearance.Options.UseFont = true;
            this.txtEPhone.Size = new System.Drawing.Size(105, 26);
            this.txtEPhone.StyleController = this.layoutControl1;
            this.txtEPhone.TabIndex = 52;
            this.txtEPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEPhone_KeyDown);
            // 
            // txtEName
            // 
            this.txtEName.Location = new System.Drawing.Point(798, 45);
            this.txtEName.Name = "txtEName";
            this.txtEName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEName.Properties.Appearance.Options.UseFont = true;
            this.txtEName.Size = new System.Drawing.Size(117, 26);
            this.txtEName.StyleController = this.layoutControl1;
            this.txtEName.TabIndex = 52;
            // 
            // txtTransBill
            // 
            this.txtTransBill.Location = new System.Drawing.Point(413, 45);
            this.txtTransBill.Name = "txtTransBill";
            this.txtTransBill.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTransBill.Properties.Appearance.Options.UseFont = true;
            this.txtTransBill.Size = new System.Drawing.Size(175, 26);
            this.txtTransBill.StyleController = this.layoutControl1;
            this.txtTransBill.TabIndex = 52;
            // 
            // txtSearchType
            // 
            this.txtSearchType.EditValue = "明细";
            this.txtSearchType.Enabled = false;
            this.txtSearchType.Location = new System.Drawing.Point(65, 45);
            this.txtSearchType.Name = "txtSearchType";
            this.txtSearchType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSearchType.Properties.Appearance.Options.UseFont = true;
            this.txtSearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSearchType.Properties.Items.AddRange(new object[] {
            "明细",
            "未结算汇总"});
            this.txtSearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtSearchType.Size = new System.Drawing.Size(118, 26);
            this.txtSearchType.StyleController = this.layoutControl1;
            this.txtSearchType.TabIndex = 52;
            // 
            // txtEAddress
            // 
            this.txtEAddress.ArriveStationID = null;
            this.txtEAddress.BackColor = System.Drawing.Color.Transparent;
            this.txtEAddress.CustomBelongHQ = null;
            this.txtEAddress.CustomIsDisplayZZStation = "1";
            this.txtEAddress.CustomIsOutSide = null;
            this.txtEAddress.CustomIsValid = null;
            this.txtEAddress.CustomIsVirtual = null;
            this.txtEAddress.CustomStationValue = "";
            this.txtEAddress.CustomSType = null;
            this.txtEAddress.KPStationID = null;
            this.txtEAddress.Location = new System.Drawing.Point(633, 12);
            this.txtEAddress.Margin = new System.Windows.Forms.Padding(0);
            this.txtEAddress.Name = "txtEAddress";
            this.txtEAddress.Size = new System.Drawing.Size(120, 29);
            this.txtEAddress.TabIndex = 12;
            // 
            // txtState
            // 
            this.txtState.AutoSizeInLayoutControl = true;
            this.txtState.EditValue = "";
            this.txtState.Location = new System.Drawing.Point(415, 12);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtState.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Properties.Appearance.Options.UseForeColor = true;
            this.txtState.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtState.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("在到达站", "在库"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("已中转", "已中转"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("已提", "已提")});
            this.txtState.Size = new System.Drawing.Size(173, 29);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 11;
            this.txtState.SelectedIndexChanged += new System.EventHandler(this.txtState_SelectedIndexChanged);
            this.txtState.EditValueChanged += new System.EventHandler(this.txtState_EditValueChanged);
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(798, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Size = new System.Drawing.Size(117, 26);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 1;
            this.txtBillID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillID_KeyDown);
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = null;
            this.textEdit2.Location = new System.Drawing.Point(240, 12);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.textEdit2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.textEdit2.Properties.Mask.EditMask = "";
            this.textEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.textEdit2.Size = new System.Drawing.Size(118, 26);
            this.textEdit2.StyleController = this.layoutControl1;
            this.textEdit2.TabIndex = 8;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = null;
            this.textEdit1.Location = new System.Drawing.Point(65, 12);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.textEdit1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.textEdit1.Properties.Mask.EditMask = "";
            this.textEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.textEdit1.Size = new System.Drawing.Size(118, 26);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 7;
            // 
            // txtSendPerson
            // 
            this.txtSendPerson.DisableAddNew = false;
            this.txtSendPerson.Location = new System.Drawing.Point(637, 45);
            this.txtSendPerson.Name = "txtSendPerson";
            this.txtSendPerson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSendPerson.Properties.Appearance.Options.UseFont = true;
            this.txtSendPerson.Properties.AutoComplete = false;
            this.txtSendPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendPerson.Properties.NullText = "";
            this.txtSendPerson.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtSendPerson.Properties.PopupSizeable = false;
            this.txtSendPerson.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSendPerson.Properties.View = this.customGridLookUpEdit1View;
            this.txtSendPerson.Size = new System.Drawing.Size(116, 26);
            this.txtSendPerson.StyleController = this.layoutControl1;
            this.txtSendPerson.TabIndex = 14;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem10,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1338, 85);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtState;
            this.layoutControlItem11.CustomizationFormText = "货物状态";
            this.layoutControlItem11.Location = new System.Drawing.Point(350, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(230, 33);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(230, 33);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(230, 33);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "货物状态";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit1;
            this.layoutControlItem7.CustomizationFormText = "日期";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(175, 33);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(175, 33);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(175, 33);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "开始日期";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEdit2;
            this.layoutControlItem8.CustomizationFormText = "--\u3000 ";
            this.layoutControlItem8.Location = new System.Drawing.Point(175, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(175, 33);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(175, 33);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(175, 33);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "结束日期";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1252, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(66, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBillID;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(745, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(162, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(162, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(162, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "   票号";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtEAddress;
            this.layoutControlItem3.CustomizationFormText = "起运站";
            this.layoutControlItem3.Location = new System.Drawing.Point(580, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(165, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(165, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(165, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "到达站";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(1067, 33);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(251, 32);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtSendPerson;
            this.layoutControlItem10.CustomizationFormText = "派送员\u3000";
            this.layoutControlItem10.Location = new System.Drawing.Point(580, 33);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(165, 32);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(165, 32);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(165, 32);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "中转员 ";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(40, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtSearchType;
            this.layoutControlItem2.CustomizationFormText = "查询类型";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(175, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(175, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(175, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "查询类型";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtTransBill;
            this.layoutControlItem4.CustomizationFormText = "转出单号";
            this.layoutControlItem4.Location = new System.Drawing.Point(350, 33);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(230, 32);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(230, 32);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(230, 32);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "转出单号";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtEName;
            this.layoutControlItem5.CustomizationFormText = "收货人";
            this.layoutControlItem5.Location = new System.Drawing.Point(745, 33);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(162, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(162, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(162, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "收货人";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtEPhone;
            this.layoutControlItem6.CustomizationFormText = "收货电话";
            this.layoutControlItem6.Location = new System.Drawing.Point(907, 33);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(160, 32);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(160, 32);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(160, 32);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "收货电话";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtThirdCorp;
            this.layoutControlItem9.CustomizationFormText = "外转物流";
            this.layoutControlItem9.Location = new System.Drawing.Point(175, 33);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(175, 32);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(175, 32);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(175, 32);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "外转物流";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtBillType;
            this.layoutControlItem12.CustomizationFormText = "票据类型";
            this.layoutControlItem12.Location = new System.Drawing.Point(907, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(160, 32);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(160, 32);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(160, 33);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "票据类型";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnTake
            // 
            this.btnTake.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTake.Location = new System.Drawing.Point(921, 97);
            this.btnTake.Name = "btnTake";
            this.btnTake.Size = new System.Drawing.Size(80, 23);
            this.btnTake.TabIndex = 16;
            this.btnTake.Text = "提货确认";
            this.btnTake.Click += new System.EventHandler(this.btnTake_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(1093, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "撤销";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnReprint
            // 
            this.btnReprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReprint.Location = new System.Drawing.Point(1179, 96);
            this.btnReprint.Name = "btnReprint";
            this.btnReprint.Size = new System.Drawing.Size(80, 23);
            this.btnReprint.TabIndex = 19;
            this.btnReprint.Text = "单据补打";
            this.btnReprint.Click += new System.EventHandler(this.btnReprint_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(1007, 96);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(80, 23);
            this.btnApply.TabIndex = 35;
            this.btnApply.Text = "原货返回";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.winGridView1.Appearance.Options.UseFont = true;
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 126);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = false;
            this.winGridView1.Size = new System.Drawing.Size(1338, 342);
            this.winGridView1.TabIndex = 46;
            this.winGridView1.OnGridViewMouseClick += new System.EventHandler(this.winGridView1_OnGridViewMouseClick);
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // txtBillidcheck
            // 
            this.txtBillidcheck.EditValue = "";
            this.txtBillidcheck.Location = new System.Drawing.Point(57, 94);
            this.txtBillidcheck.Name = "txtBillidcheck";
            this.txtBillidcheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillidcheck.Properties.Appearance.Options.UseFont = true;
            this.txtBillidcheck.Size = new System.Drawing.Size(123, 26);
            this.txtBillidcheck.TabIndex = 48;
            this.txtBillidcheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillidcheck_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label1.Location = new System.Drawing.Point(14, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 18);
            this.label1.TabIndex = 49;
            this.label1.Text = "票号:";
            // 
            // btnSelechAll
            // 
            this.btnSelechAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelechAll.Location = new System.Drawing.Point(329, 96);
            this.btnSelechAll.Name = "btnSelechAll";
            this.btnSelechAll.Size = new System.Drawing.Size(56, 23);
            this.btnSelechAll.TabIndex = 50;
            this.btnSelechAll.Text = "全选(F8)";
            this.btnSelechAll.Visible = false;
            this.btnSelechAll.Click += new System.EventHandler(this.btnSelechAll_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.label2.Location = new System.Drawing.Point(186, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 14);
            this.label2.TabIndex = 51;
            this.label2.Text = "【按F8全选】";
            // 
            // btnTransfer
            // 
            this.btnTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTransfer.Location = new System.Drawing.Point(834, 96);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(80, 23);
            this.btnTransfer.TabIndex = 15;
            this.btnTransfer.Text = "到货中转";
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1265, 96);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 23);
            this.btnExport.TabIndex = 52;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.labelRowsCount);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.lblZZSHF);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.lblTakeMoney);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.lblTransMoney);
            this.groupBox1.Controls.Add(this.lblCarriage);
            this.groupBox1.Controls.Add(this.lblCommision);
            this.groupBox1.Location = new System.Drawing.Point(12, 474);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1338, 43);
            this.groupBox1.TabIndex = 56;
            this.groupBox1.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(17, 21);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(28, 14);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "已选:";
            // 
            // labelRowsCount
            // 
            this.labelRowsCount.Location = new System.Drawing.Point(57, 22);
            this.labelRowsCount.Name = "labelRowsCount";
            this.labelRowsCount.Size = new System.Drawing.Size(7, 14);
            this.labelRowsCount.TabIndex = 23;
            this.labelRowsCount.Text = "0";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(767, 22);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(76, 14);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "中转送货费合:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(605, 22);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(64, 14);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "结算应收合:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(447, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 14);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "转出已收合:";
            // 
            // lblZZSHF
            // 
            this.lblZZSHF.Location = new System.Drawing.Point(848, 22);
            this.lblZZSHF.Name = "lblZZSHF";
            this.lblZZSHF.Size = new System.Drawing.Size(7, 14);
            this.lblZZSHF.TabIndex = 2;
            this.lblZZSHF.Text = "0";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(274, 22);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(40, 14);
            this.labelControl5.TabIndex = 17;
            this.labelControl5.Text = "代收合:";
            // 
            // lblTakeMoney
            // 
            this.lblTakeMoney.Location = new System.Drawing.Point(679, 22);
            this.lblTakeMoney.Name = "lblTakeMoney";
            this.lblTakeMoney.Size = new System.Drawing.Size(7, 14);
            this.lblTakeMoney.TabIndex = 2;
            this.lblTakeMoney.Text = "0";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(128, 22);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 14);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "提付合:";
            // 
            // lblTransMoney
            // 
            this.lblTransMoney.Location = new System.Drawing.Point(515, 22);
            this.lblTransMoney.Name = "lblTransMoney";
            this.lblTransMoney.Size = new System.Drawing.Size(7, 14);
            this.lblTransMoney.TabIndex = 2;
            this.lblTransMoney.Text = "0";
            // 
            // lblCarriage
            // 
            this.lblCarriage.Location = new System.Drawing.Point(173, 22);
            this.lblCarriage.Name = "lblCarriage";
            this.lblCarriage.Size = new System.Drawing.Size(7, 14);
            this.lblCarriage.TabIndex = 1;
            this.lblCarriage.Text = "0";
            // 
            // lblCommision
            // 
            this.lblCommision.Location = new System.Drawing.Point(317, 22);
            this.lblCommision.Name = "lblCommision";
            this.lblCommision.Size = new System.Drawing.Size(7, 14);
            this.lblCommision.TabIndex = 2;
            this.lblCommision.Text = "0";
            // 
            // txtStation
            // 
            this.txtStation.BackColor = System.Drawing.Color.Transparent;
            this.txtStation.BelongStationID = null;
            this.txtStation.ContainSubCity = null;
            this.txtStation.CurUserID = null;
            this.txtStation.CurWorkerGroup = null;
            this.txtStation.CustomBelongHQ = null;
            this.txtStation.CustomIsValid = null;
            this.txtStation.CustomStationValue = "";
            this.txtStation.CustomSType = null;
            this.txtStation.FPType = null;
            this.txtStation.IsDisplayAll = null;
            this.txtStation.IsNoIncludeLeafStation = null;
            this.txtStation.IsWorkgrooupUnload = null;
            this.txtStation.Location = new System.Drawing.Point(1130, 12);
            this.txtStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtStation.Name = "txtStation";
            this.txtStation.OnlySideOutStation = null;
            this.txtStation.PlatCode = null;
            this.txtStation.RelationStationIDs = null;
            this.txtStation.Size = new System.Drawing.Size(130, 29);
            this.txtStation.TabIndex = 58;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtStation;
            this.layoutControlItem13.CustomizationFormText = "到达网点";
            this.layoutControlItem13.Location = new System.Drawing.Point(1067, 0);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(185, 33);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "到达网点";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            // 
            // FrmThirdTransferFreight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1362, 523);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnSelechAll);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBillidcheck);
            this.Controls.Add(this.btnReprint);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.btnOutStock);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnTake);
            this.KeyPreview = true;
            this.Name = "FrmThirdTransferFreight";
            this.Text = "中转管理(旧)";
            this.Activated += new System.EventHandler(this.FrmThirdTransferFreight_Activated);
            this.Load += new System.EventHandler(this.FrmThirdTransferFreight_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmThirdTransferFreight_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBillType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThirdCorp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillidcheck.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnOutStock;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Radio whose values 在到达站, 已中转 and 已提 drive GetConditionSql, BindData and the action
        /// buttons.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup txtState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btnTake;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnReprint;
        /// <summary>
        /// textEdit2 is the end date and textEdit1 the start date of the range passed to
        /// AddDateCondition.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit textEdit2;
        private DevExpress.XtraEditors.DateEdit textEdit1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        /// <summary>
        /// Grid wrapper; the handlers reach its inner gridView1 and treat its last column as the
        /// check column.
        /// </summary>
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.TextEdit txtBillidcheck;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnSelechAll;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Arrival-city picker; GetConditionSql filters SubCityName on its Text.
        /// </summary>
        private KPStation txtEAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Worker picker filled in InitDictItem; its value is the worker name.
        /// </summary>
        private CustomGridLookUpEdit txtSendPerson;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraEditors.SimpleButton btnTransfer;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Holds 明细 or 未结算汇总 and is enabled only while 已中转 is chosen.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtSearchType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtTransBill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtEPhone;
        private DevExpress.XtraEditors.TextEdit txtEName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        /// <summary>
        /// Carrier picker filled in InitDictItem; its Text, the carrier name, is what the filter
        /// uses.
        /// </summary>
        private CustomGridLookUpEdit txtThirdCorp;
        private CustomGridView customGridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// The count label and the amount labels below show totals of the ticked rows, written by
        /// the check-change handler.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelRowsCount;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblCarriage;
        private DevExpress.XtraEditors.LabelControl lblCommision;
        /// <summary>
        /// Commission filter with the values 全部, 有代收 and 无代收, read by GetConditionSql.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtBillType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblZZSHF;
        private DevExpress.XtraEditors.LabelControl lblTakeMoney;
        private DevExpress.XtraEditors.LabelControl lblTransMoney;
        /// <summary>
        /// Arrival-station picker, locked to the login station for station-bound users.
        /// </summary>
        private UserStation txtStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    }
}
