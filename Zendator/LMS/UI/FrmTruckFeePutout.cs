/*
 * Lists dispatched large-truck trips whose fee is settled as 回付 and moves each fee through the
 * status codes 0, 1 and 2, which the grid shows as blank, 已审 and 已发. The filter controls feed
 * GetConditionSql. BindData wraps its WHERE fragment in either a per-trip detail query or a
 * per-driver summary query, keeps the result in dtinfo and binds it to the grid. Auditing updates
 * checked rows from 0 to 1 directly in SQL, while putting out and editing are handed to dialogs
 * and followed by a reload. The export buttons turn dtinfo into Excel files: a plain list, or two
 * accounting-voucher layouts built from the fee column. The status radio group and the query type
 * together decide which of the audit and put-out buttons are enabled, subject to the user's
 * function rights.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Diagnostics;
using DevExpress.XtraGrid.Columns;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 大车回付车费【分拨大车回付车费】
    /// </summary>
    public class FrmTruckFeePutout : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Driver code-to-name table, loaded once in InitDictItem.
        /// gridView1_CustomColumnDisplayText scans it to show names in the Driver column, so an
        /// empty table leaves raw codes on screen.
        /// </summary>
        DataTable driverdt = new DataTable();
        DataTable userdt = new DataTable();
        /// <summary>
        /// Server clock, read by the two voucher exports just before they build rows. It supplies
        /// the period month and every date column in those files, so the vouchers follow database
        /// time rather than the workstation clock.
        /// </summary>
        private DateTime systime;
        /// <summary>
        /// Condition set by the advanced search dialog. While it is non-null, GetConditionSql uses
        /// it in place of the station, driver, status, plate and deposit filters. btnSearch_Click
        /// resets it to null so that the plain controls apply again.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Query type captured at the last BindData. Export and double-click read this field rather
        /// than the combo, so they act on the columns actually loaded even if the combo has changed
        /// since.
        /// </summary>
        private string searchtype = "";
        /// <summary>
        /// Result of the last query, bound to the grid. It is null until the first search, which is
        /// why the export buttons return early. After a search it holds either detail or summary
        /// columns, depending on searchtype.
        /// </summary>
        private DataTable dtinfo;
        /// <summary>
        /// Advanced search dialog, built on first use and then reused, so conditions entered
        /// earlier are still there when it is opened again.
        /// </summary>
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// Base of both the import template name and the exported list's file name.
        /// </summary>
        private string moduleName = "大车回付车费";//模块名称
        private SimpleButton btnSearch;
        private ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DateEdit txtLDate1;
        private DateEdit txtLDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private UserStation txtArriveStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private TextEdit txtTruckCard;
        private SimpleButton btnExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Station-type filter. Its values are "" for all, "0" and "1", taken from the list bound
        /// in InitDictItem.
        /// </summary>
        private LookUpEdit txtStype;
        private TextEdit txtDriver;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Status filter. Its items carry "0", "1", "2" and "" for 全部; the value is compared with
        /// TruckFeeIsPutout in the query and decides which action buttons are enabled.
        /// </summary>
        private RadioGroup txtPutOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private SimpleButton btnPutOut;
        /// <summary>
        /// Chooses between 明细查询, one row per trip, and 汇总查询, one row per driver. BindData and the
        /// exports branch on this exact text.
        /// </summary>
        private ComboBoxEdit txtSearchType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnAudit;
        /// <summary>
        /// Selects which date column the time range applies to. GetConditionSql matches its text
        /// exactly, so a new item needs a matching branch there.
        /// </summary>
        private ComboBoxEdit txtDateType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private SimpleButton btnExportCommision;
        private SimpleButton btnExportTruckFee;
        private SimpleButton btnEdit;
        /// <summary>
        /// When checked, GetConditionSql restricts the arrival station name to a fixed list.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSpecialStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// When checked, and no advanced condition is active, only rows with IsForegift = 1 are
        /// returned.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit txtIsForegift;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        public FrmTruckFeePutout()
        {
            // InitializeComponent must run first: InitDictItem sets values on the editors it
            // creates, and those assignments already raise the EditValueChanged handlers it wires.
            InitializeComponent();
            InitDictItem();
            // The grid's menu events are routed to this form. The add, edit and delete menus are
            // then hidden, so only refresh and export stay reachable from the grid menu.
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            // Column widths are reset each time BindData assigns a new table, because the detail
            // and summary queries return different column sets.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowDeleteMenu = false;
            //定义查询控件回车事件
            foreach (Control c in this.layoutControl1.Controls)
            {
                // Every editor in the filter strip shares one key handler, so pressing Enter in
                // any of them runs a fresh plain search.
                c.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// Changes only what cells show, never the data. DBNull and dates at or before 1900-01-01
        /// show blank; other dates show as yyyy-MM-dd HH:mm. Null and zero decimals show blank,
        /// Driver codes become names, and status and deposit flags become words. Field names are
        /// compared in upper case, the same way columns are looked up elsewhere in this form.
        /// Example: a TruckFee of 0 shows empty, while 450 keeps the grid's default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string state = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull is tested first so that Convert.ToDateTime never receives it. The
                    // 1900-01-01 floor is the same one ExcelData_OnDataSave uses when it drops
                    // import dates.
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
                string state = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Zero amounts are blanked only on screen. Footer values and exports still see
                    // the 0.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            if (e.Column.FieldName == ("Driver").ToUpper())
            {
                // Linear scan of driverdt in which the first matching DriverCode wins. If no code
                // matches, the raw code stays as the display text.
                for (int i = 0; i < driverdt.Rows.Count; i++)
                {
                    if (e.Value.ToString() == driverdt.Rows[i]["DriverCode"].ToString())
                    {
                        e.DisplayText = driverdt.Rows[i]["DriverName"].ToString();
                        break;
                    }
                }

            }
            // "2" shows as 已发, "1" as 已审, and anything else, including "0", as blank. The stored
            // value stays numeric, and that is what the list export writes out.
            if (e.Column.FieldName == ("TruckFeeIsPutout").ToUpper())
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "已发";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已审";
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
            }
            else if (e.Column.FieldName == ("IsForegift").ToUpper())
            {
                // Only "1" shows 是; every other value, including "0", shows blank.
                if (e.Value != null)
                    e.DisplayText = e.Value.ToString() == "1" ? "是" : "";
            }

        }
        /// <summary>
        /// Every column first gets width 70, and then the date, trip number and phone columns are
        /// widened. This runs whenever BindData assigns a new table.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn gridColumn in winGridView1.gridView1.Columns)
                {
                    gridColumn.Width = 70;
                }
                SetGridColumWidth("LDate".ToUpper(), 110);
                SetGridColumWidth("SignDate".ToUpper(), 110);
                SetGridColumWidth("TruckNum".ToUpper(), 90);
                SetGridColumWidth("DriverPhone".ToUpper(), 90);
            }
        }
        private void SetGridColumWidth(string columnName, int width)
        {
            // A field absent from the current query, such as LDate in the summary view, returns
            // null and is skipped, so one width list serves both query types.
            var col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        #region 初始化数据操作

        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void FormOnLoad()
        {

        }

        //初始化列表项
        private void InitDictItem()
        {
            //默认时间
            txtLDate1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd 08:00");//当月第一天
            // The default range runs from 08:00 on the first day of the current month to 08:00
            // today. GetConditionSql parses this text back with ToDateTime, so whatever is set
            // here must stay parseable.
            txtLDate2.Text = DateTime.Now.ToString("yyyy-MM-dd 08:00");//当前

            //网点类型
            var list = new CListItem[3] { 
            new CListItem("所有",""),
            new CListItem("分理处","0"),
            new CListItem("分公司","1") 
            };
            // Binds the station-type lookup, in which the empty value means no type filter.
            this.txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, list, null, "", "", "网点类型", false, "", true);
            // A user whose SType is not -1 is pinned to their own station type and station, with
            // both editors disabled. Setting txtStype.EditValue raises txtStype_EditValueChanged,
            // which rebinds and clears the station picker, so the station must be assigned after
            // the type, not before.
            if (base.LoginUserInfo.SType != -1)
            {
                txtStype.EditValue = base.LoginUserInfo.SType.ToString();
                txtStype.Enabled = false;

                this.txtArriveStation.CustomStationValue = base.LoginUserInfo.StationID;
                this.txtArriveStation.Enabled = false;
            }

            // Starting the radio group on "0" raises txtPutOut_EditValueChanged, so the audit
            // button is enabled for users with that right as the form opens on unaudited rows.
            this.txtPutOut.EditValue = "0";
            // Loaded only once, so a driver added later shows as a code until the form is
            // reopened.
            driverdt = CallerFactory<IHQDriverService>.Instance.SqlTable("select DriverCode,DriverName from TT_HQDriver");
        }

        #endregion 初始化数据操作

        #region 数据绑定

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Refresh keeps any advanced condition in force, unlike the search button, which
            // clears it first.
            this.BindData();
        }

        private void winGridView1_OnDeleteSelected(object sender, EventArgs arg)
        {
            // After confirmation, each selected row is deleted by its displayed ID, one call per
            // row, and the grid is reloaded once at the end.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;
            // Row handles of the selected rows; the ID is read as the cell's display text.
            int[] selectedRows = this.winGridView1.GridView1.GetSelectedRows();
            foreach (var item in selectedRows)
            {
                var ID = this.winGridView1.GridView1.GetRowCellDisplayText(item, "ID");
                var ret = CallerFactory<IHQTruckService>.Instance.Delete(ID);
            }
            this.BindData();
        }

        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            var ID = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> list = new List<string>();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                var Channel = this.winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                list.Add(Channel);
            }

            if (string.IsNullOrEmpty(ID))
            {
                return;
            }
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Passes the bound DataTable to the grid's export. If DataSource is not a DataTable,
            // the cast gives null.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// Builds the text that BindData places after WHERE. If advanceCondition is set it is used
        /// as is; otherwise a condition is built from the controls: IsSend = 2 is always required,
        /// driver and plate are matched with LIKE, and status is matched exactly. The date-range
        /// clause and the special-station clause are appended in both cases, so they also narrow
        /// advanced searches.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition search = advanceCondition;
            if (search == null)
            {
                search = new SearchCondition();
                // When a station is chosen, rows are filtered by that exact arrival station and
                // the station type is ignored. Only when the station is empty does the type filter
                // apply, on b.Stype from the joined city list.
                if (this.txtArriveStation.CustomStationValue.ToString() != "")
                {
                    search.AddCondition("ArriveStation", this.txtArriveStation.CustomStationValue.ToString(), SqlOperator.Equal);
                }
                else
                {
                    if (txtStype.EditValue.ToString() != "")
                    {
                        search.AddCondition("b.Stype", txtStype.EditValue.ToString(), SqlOperator.Equal);
                    }
                }
                // The plain search always requires IsSend = 2, so it lists only trips in that send
                // state.
                search.AddCondition("IsSend", "2", SqlOperator.Equal);
                search.AddCondition("Driver", this.txtDriver.Text.Trim(), SqlOperator.Like);
                // TruckFeeIsPutout is matched against the radio value: "0", "1", "2", or "" for
                // 全部.
                search.AddCondition("TruckFeeIsPutout", (this.txtPutOut.EditValue).ToString(), SqlOperator.Equal);
                search.AddCondition("TruckCard", this.txtTruckCard.Text.Trim(), SqlOperator.Like);
                if (txtIsForegift.Checked)
                {
                    search.AddCondition("IsForegift", "1", SqlOperator.Equal);
                }
            }
            // The builder's "Where" keyword is removed because BindData writes its own "where" and
            // further " and" clauses are appended after this text.
            string strsql = search.BuildConditionSql().Replace("Where", "");

            // Start is inclusive, and the end gets one extra second with a strict "<", so the
            // whole end second counts. Example: with an end of 08:00, the clause becomes LDate <
            // 08:00:01, so 08:00:00 matches and 08:00:01 does not.
            if (txtDateType.EditValue.ToString() == "发车时间")
            {
                strsql = strsql + " and LDate>='" + txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "' and LDate<'" + txtLDate2.Text.ToDateTime().AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            }
            // Each branch applies the same window to a different date column: BalanceDate,
            // AuditDate or PutOutDate. The texts differ, so at most one date clause is added in
            // total.
            if (txtDateType.EditValue.ToString() == "发车审核时间")
            {
                strsql = strsql + " and BalanceDate>='" + txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "' and BalanceDate<'" + txtLDate2.Text.ToDateTime().AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            }
            else if (txtDateType.EditValue.ToString() == "审核时间")
            {
                strsql = strsql + " and AuditDate>='" + txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "' and AuditDate<'" + txtLDate2.Text.ToDateTime().AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            }
            else if (txtDateType.EditValue.ToString() == "发放时间")
            {
                strsql = strsql + " and PutOutDate>='" + txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "' and PutOutDate<'" + txtLDate2.Text.ToDateTime().AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            }
            // The names are compared with b.StationName, which is the arrival side of the join, so
            // this filter limits by arrival station.
            if (chkSpecialStation.Checked)
            {
                strsql = strsql + " and b.StationName in ('潢川','光山','淮滨','固始','罗山','商城','新县','洛宁','宜阳')";
            }
            return strsql;
        }

        private void BindData()
        {
            // BindData works in a fixed order: choose the display columns, set captions, build and
            // run the SQL, bind the result, then adjust editing, the footer and the edit button.
            searchtype = txtSearchType.Text;
            if (searchtype == "明细查询")
            {
                // Users whose DeptId is "57" also see the deduction (FactMinusTruckFee) and net
                // fee (FactTruckFee) columns. The same test gates those columns in the footer
                // setup and in the list export.
                if (base.LoginUserInfo.DeptId == "57")
                {
                    winGridView1.DisplayColumns = "LDate,BalanceDate,SignDate,TruckNum,StationName,ArriveName,FinCode,TruckFee,FactMinusTruckFee,FactTruckFee,TruckCard,TruckModel,IsForegift,TruckFinCode,Driver,DriverPhone,Remark,TruckFeeIsPutout,AuditPerson,AuditDate,PutOutPerson,PutOutDate,SignFF,SignYJ,SignHDF,SignDK,FFL,SignTF,SignCZ,SignCarriage,SignCheckCarriage,SignSHFValue,SignBFValue,SignCommision,OutSideFeeTotal,BalanceType,TBankName,TBankCard,TCardName,PutOutMemo";
                }
                else
                {
                    winGridView1.DisplayColumns = "LDate,BalanceDate,SignDate,TruckNum,StationName,ArriveName,FinCode,TruckFee,TruckCard,TruckModel,IsForegift,TruckFinCode,Driver,DriverPhone,Remark,TruckFeeIsPutout,AuditPerson,AuditDate,PutOutPerson,PutOutDate,SignFF,SignYJ,SignHDF,SignDK,FFL,SignTF,SignCZ,SignCarriage,SignCheckCarriage,SignSHFValue,SignBFValue,SignCommision,OutSideFeeTotal,BalanceType,TBankName,TBankCard,TCardName,PutOutMemo";
                }
            }
            else
            {
                // These names match the aliases produced by the GROUP BY query below.
                winGridView1.DisplayColumns = "Driver,DriverPhone,Times,FeeTotal,Total,TruckFee";
            }
            //设置列的中文显示名称
            this.winGridView1.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
            //指定个别列的显示名称
            winGridView1.AddColumnAlias("LDate", "发车时间");
            winGridView1.AddColumnAlias("BalanceDate", "发车审核时间");
            winGridView1.AddColumnAlias("SignDate", "回签时间");
            winGridView1.AddColumnAlias("TruckNum", "车次编号");
            winGridView1.AddColumnAlias("TruckCard", "车牌号"); 
            winGridView1.AddColumnAlias("TruckFinCode", "车辆财务编码");
            winGridView1.AddColumnAlias("IsForegift", "交押金");
            winGridView1.AddColumnAlias("TruckModel", "车型");
            winGridView1.AddColumnAlias("StationName", "发车网点");
            winGridView1.AddColumnAlias("ArriveName", "到达网点");

            winGridView1.AddColumnAlias("Driver", "司机");
            winGridView1.AddColumnAlias("DriverPhone", "电话");

            winGridView1.AddColumnAlias("BalanceTruckFee", "结算车费");
            winGridView1.AddColumnAlias("TruckFee", "车费");
            winGridView1.AddColumnAlias("FactMinusTruckFee", "扣款");
            winGridView1.AddColumnAlias("FactTruckFee", "实际车费");
            winGridView1.AddColumnAlias("FeeTotal", "总运费");
            winGridView1.AddColumnAlias("SignCarriage", "运费合计");
            winGridView1.AddColumnAlias("Total", "总件数");
            winGridView1.AddColumnAlias("SignFF", "发付");
            winGridView1.AddColumnAlias("SignTF", "提付");
            winGridView1.AddColumnAlias("SignHDF", "回单付");
            winGridView1.AddColumnAlias("SignDK", "代扣");
            winGridView1.AddColumnAlias("SignYJ", "月结");
            winGridView1.AddColumnAlias("FFL", "发付类合计");
            winGridView1.AddColumnAlias("SignCZ", "储值");
            winGridView1.AddColumnAlias("SignCommision", "代收款");
            winGridView1.AddColumnAlias("BalanceType", "车费类型");
            winGridView1.AddColumnAlias("SignSHFValue", "送货费");
            winGridView1.AddColumnAlias("SignBFValue", "保费");
            winGridView1.AddColumnAlias("Remark", "发车备注");
            winGridView1.AddColumnAlias("SignCheckCarriage", "手核运费");
            winGridView1.AddColumnAlias("OutSideFeeTotal", "省外运费");
            winGridView1.AddColumnAlias("FinCode", "财务编码");
            winGridView1.AddColumnAlias("TruckFeeIsPutout", "发放");
            winGridView1.AddColumnAlias("AuditPerson", "审核人");
            winGridView1.AddColumnAlias("AuditDate", "审核时间");
            winGridView1.AddColumnAlias("PutOutPerson", "发放人");
            winGridView1.AddColumnAlias("PutOutDate", "发放时间");
            winGridView1.AddColumnAlias("PutOutMemo", "发放备注");
            winGridView1.AddColumnAlias("Times", "趟数");

            winGridView1.AddColumnAlias("TBankName", "银行名称");
            winGridView1.AddColumnAlias("TBankCard", "银行卡号");
            winGridView1.AddColumnAlias("TCardName", "银行户名");
            string strsql = GetConditionSql();
            // Every query, advanced or plain, is limited to BalanceType '回付'.
            strsql = strsql + " and BalanceType='回付'";
            string sqlText = "";
            if (searchtype == "明细查询")
            {
                // a is the trip, b the arrival station, which also supplies FinCode and the
                // columns the filter uses, c the sending station, and tt the truck record matched
                // by plate. FFL is SignFF+SignYJ+SignHDF+SignDK, so 100+50+0+20 gives 170.
                // FactTruckFee is TruckFee−FactMinusTruckFee, so 500−30 gives 470. Rows are
                // ordered newest LDate first.
                sqlText = "select a.ID,LDate,BalanceDate,SignDate,TruckNum,c.StationName,b.StationName ArriveName,b.FinCode,SignFF,SignYJ,SignHDF,SignDK,(SignFF+SignYJ+SignHDF+SignDK) FFL,SignTF,SignCZ,SignCheckCarriage,BalanceTruckFee,FeeTotal,FeeTotal as SignCarriage,SignSHFValue,SignBFValue,SignCommision,OutSideFeeTotal,BalanceType,TruckFee,FactMinusTruckFee,(TruckFee-FactMinusTruckFee) FactTruckFee,TruckCard,tt.FinCode TruckFinCode,Driver,a.DriverPhone,a.Remark,IsSend,TruckFeeIsPutout,AuditPerson,AuditDate,PutOutPerson,PutOutDate,tt.TBankName,tt.TBankCard,tt.TCardName,PutOutMemo,TruckModel,IsForegift from TF_HQTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID left join TT_TruckInfo tt on a.TruckCard=tt.TruckCode where " + strsql + " order by LDate desc";
            }
            else
            {
                // Returns one row per Driver code, with the trip count as Times and the sums of
                // TruckFee, Total and FeeTotal. For example, three trips with fees 300, 450 and
                // 250 give Times 3 and TruckFee 1000. The phone is the maximum value per driver,
                // and no ID column is selected.
                sqlText = "select Driver,max(DriverPhone) DriverPhone,COUNT(1) Times,SUM(TruckFee) TruckFee,SUM(Total) Total,SUM(FeeTotal) FeeTotal from TF_HQTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + strsql + " Group by Driver order by Driver";
            }
            // The filter may refer to b.Stype and b.StationName because both queries alias the
            // arrival city list as b.
            dtinfo = CallerFactory<IHQTruckService>.Instance.SqlTable(sqlText);
            this.winGridView1.DataSource = dtinfo;
            // An empty result still replaces the grid's data, so the previous rows disappear
            // before the message appears.
            if (dtinfo.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            {
                // The loop stops one short of the last column, which stays editable; btnEdit_Click
                // reads that column as each row's check mark.
                for (int i = 0; i < this.winGridView1.gridView1.Columns.Count - 1; i++)
                {
                    this.winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                // Editing is offered only while audited ("1") rows are listed in the detail view.
                btnEdit.Enabled = txtPutOut.EditValue.ToString() == "1" && txtSearchType.Text == "明细查询" ? true : false;
                #region 设置统计项
                if (searchtype == "明细查询")
                {
                    // Sets SummaryType to None for each listed column, looked up by its upper-case
                    // field name. The DeptId "57" test follows the same split as the column choice
                    // above.
                    this.winGridView1.gridView1.Columns["BalanceTruckFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    this.winGridView1.gridView1.Columns["TruckFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    if (base.LoginUserInfo.DeptId == "57")
                    {
                        this.winGridView1.gridView1.Columns["FactMinusTruckFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                        this.winGridView1.gridView1.Columns["FactTruckFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    }
                    this.winGridView1.gridView1.Columns["FeeTotal".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    this.winGridView1.gridView1.Columns["SignCheckCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    this.winGridView1.gridView1.Columns["SignCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    this.winGridView1.gridView1.Columns["SignFF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    this.winGridView1.gridView1.Columns["SignTF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    this.winGridView1.gridView1.Columns["SignYJ".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    this.winGridView1.gridView1.Columns["SignHDF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    this.winGridView1.gridView1.Columns["SignDK".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    this.winGridView1.gridView1.Columns["SignCZ".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    this.winGridView1.gridView1.Columns["FFL".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    this.winGridView1.gridView1.Columns["SignCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    this.winGridView1.gridView1.Columns["SignSHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    this.winGridView1.gridView1.Columns["SignBFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    this.winGridView1.gridView1.Columns["OutSideFeeTotal".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                }
                else
                {
                    // The summary view has its own, shorter list, covering only the columns that
                    // query returns.
                    this.winGridView1.gridView1.Columns["TruckFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    this.winGridView1.gridView1.Columns["FeeTotal".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                }
                #endregion 设置统计项
                this.winGridView1.PrintTitle = "大车回付车费";

            }
        }

        #endregion 数据绑定

        #region 查询代码

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing advanceCondition makes this a plain search. The advanced dialog's
            // conditions apply again only when it raises ConditionChanged.
            advanceCondition = null;
            this.BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 文本框回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            //调用方法
            if (e.KeyCode == Keys.Return)
            {
                // Enter in any filter editor acts like the search button, which also drops any
                // advanced condition.
                this.btnSearch_Click(null, null);
            }
        }

        #endregion 查询代码

        #region Excel导入数据按钮

        /// <summary>
        /// Excel导入数据按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is expected next to the executable, named after moduleName with the
            // suffix "-模板.xls". Each imported row goes through ExcelData_OnDataSave, and
            // OnRefreshData reloads the grid afterwards.
            string templateFileName = string.Format("{0}-模板.xls", moduleName);
            string templeFilePath = Path.Combine(Application.StartupPath, templateFileName);
            FrmImportExcelData excelData = new FrmImportExcelData();
            excelData.SetTemplate(templateFileName, templeFilePath);
            excelData.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            excelData.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            excelData.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs arg)
        {
            //刷新数据
            this.BindData();
        }

        /// <summary>
        /// 保存数据回调函数
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            // Maps one sheet row to an HQTruckInfo by its Chinese column headers, and a header
            // missing from the sheet makes the DataRow indexer throw. Unparsable numbers fall back
            // to 0. Dates are set only if they parse and fall after 1900-01-01; otherwise the
            // entity keeps its default. The insert result is returned to the import dialog for
            // each row.
            bool ret = false;

            DateTime dateMin = Convert.ToDateTime("1900-01-01");
            DateTime dateTemp;

            HQTruckInfo entity = new HQTruckInfo();
            entity.TruckNum = dr["车次编号"].ToString();
            entity.SendStation = dr["发车网点"].ToString();
            entity.ArriveStation = dr["到达网点"].ToString();
            // Any date that fails to parse, or falls at or before the floor, is left unset instead
            // of being stored.
            if (DateTime.TryParse(dr["发车时间"].ToString(), out dateTemp) && dateTemp > dateMin)
            {
                entity.LDate = dateTemp;
            }
            entity.TruckCard = dr["车牌号"].ToString();
            entity.Driver = dr["司机"].ToString();
            entity.DriverPhone = dr["电话"].ToString();
            // The 总运值 header feeds FeeTotal; the total piece count is read as an integer with 0 as
            // the fallback.
            entity.FeeTotal = dr["总运值"].ToString().ToDecimal(0);
            entity.Total = dr["总件数"].ToString().ToInt32(0);
            entity.TruckFee = dr["车费"].ToString().ToDecimal(0);
            entity.BalanceType = dr["车费结算(回付/提付)"].ToString();
            entity.Remark = dr["备注"].ToString();
            entity.OperName = dr["操作人"].ToString();
            if (DateTime.TryParse(dr["操作时间"].ToString(), out dateTemp) && dateTemp > dateMin)
            {
                entity.OperDate = dateTemp;
            }
            entity.IsSend = dr["是否发车"].ToString();
            entity.WorkgroupID = dr["装车组编号"].ToString();
            entity.IsSign = dr["是否签收"].ToString();
            entity.Signer = dr["签收人"].ToString();
            if (DateTime.TryParse(dr["签收时间"].ToString(), out dateTemp) && dateTemp > dateMin)
            {
                entity.SignDate = dateTemp;
            }
            entity.IsBalance = dr["是否结算(车费为0，默认已结算)"].ToString();
            entity.BalanceTruckFee = dr["结算车费(实际签收)"].ToString().ToDecimal(0);
            entity.BalanceOperName = dr["结算人"].ToString();
            if (DateTime.TryParse(dr["结算时间"].ToString(), out dateTemp) && dateTemp > dateMin)
            {
                entity.BalanceDate = dateTemp;
            }

            ret = CallerFactory<IHQTruckService>.Instance.Insert(entity);
            return ret;
        }
        #endregion Excel导入数据按钮

        #region 导出按钮

        /// <summary>
        /// Uses dtinfo and searchtype from the last BindData, so the file reflects the last query
        /// even if the controls have changed since. It starts from the summary layout and replaces
        /// it in detail mode, where DeptId "57" again adds 扣款 and 实际车费.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dtinfo == null) return;
            // The default file name is moduleName plus today's date as yyyyMMdd. An empty result
            // from the dialog stops the export.
            string filename = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(filename))
            {
                DataTable dtable = new DataTable();
                dtable = DataTableHelper.CreateTable(@"序号|int,司机,电话,趟数,总运费,总件数,车费");
                if (searchtype == "明细查询")
                {
                    if (base.LoginUserInfo.DeptId == "57")
                    {
                        dtable = DataTableHelper.CreateTable(@"序号|int,发车时间,回签时间,车次编号,发车网点,到达网点,财务编码,车费,扣款,实际车费,车牌号,司机,电话,发车备注,发放状态,审核人,审核时间,发放人,发放时间,发付,月结,回单付,代扣,发付类合计,提付,储值,运费合计,手核运费,送货费,保费,代收款,省外运费,车费类型,银行名称,银行卡号,银行户名");
                    }
                    else
                    {
                        dtable = DataTableHelper.CreateTable(@"序号|int,发车时间,回签时间,车次编号,发车网点,到达网点,财务编码,车费,车牌号,司机,电话,发车备注,发放状态,审核人,审核时间,发放人,发放时间,发付,月结,回单付,代扣,发付类合计,提付,储值,运费合计,手核运费,送货费,保费,代收款,省外运费,车费类型,银行名称,银行卡号,银行户名");
                    }
                }
                // Sequence numbers start at 1 and rise by one per exported row.
                int start_num = 1;
                for (int i = 0; i < dtinfo.Rows.Count; i++)
                {
                    DataRow dtrow = dtable.NewRow();
                    dtrow["序号"] = start_num++;
                    if (searchtype == "明细查询")
                    {
                        // Values are copied raw from dtinfo, not from the grid's display text.
                        // Dates keep their default string form, zeros are not blanked, 司机 holds
                        // the driver code, and 发放状态 holds 0, 1 or 2 rather than 已审 or 已发.
                        dtrow["发车网点"] = dtinfo.Rows[i]["StationName"].ToString();
                        dtrow["到达网点"] = dtinfo.Rows[i]["ArriveName"].ToString();
                        dtrow["财务编码"] = dtinfo.Rows[i]["FinCode"].ToString();
                        dtrow["发付"] = dtinfo.Rows[i]["SignFF"].ToString();
                        dtrow["月结"] = dtinfo.Rows[i]["SignYJ"].ToString();
                        dtrow["回单付"] = dtinfo.Rows[i]["SignHDF"].ToString();
                        dtrow["代扣"] = dtinfo.Rows[i]["SignDK"].ToString();
                        dtrow["发付类合计"] = dtinfo.Rows[i]["FFL"].ToString();
                        dtrow["提付"] = dtinfo.Rows[i]["SignTF"].ToString();
                        dtrow["储值"] = dtinfo.Rows[i]["SignCZ"].ToString();
                        dtrow["手核运费"] = dtinfo.Rows[i]["SignCheckCarriage"].ToString();
                        dtrow["运费合计"] = dtinfo.Rows[i]["SignCarriage"].ToString();
                        dtrow["送货费"] = dtinfo.Rows[i]["SignSHFValue"].ToString();
                        dtrow["保费"] = dtinfo.Rows[i]["SignBFValue"].ToString();
                        dtrow["代收款"] = dtinfo.Rows[i]["SignCommision"].ToString();
                        dtrow["省外运费"] = dtinfo.Rows[i]["OutSideFeeTotal"].ToString();
                        dtrow["发车时间"] = dtinfo.Rows[i]["LDate"].ToString();
                        dtrow["回签时间"] = dtinfo.Rows[i]["SignDate"].ToString();
                        dtrow["车次编号"] = dtinfo.Rows[i]["TruckNum"].ToString();
                        dtrow["车费类型"] = dtinfo.Rows[i]["BalanceType"].ToString();
                        dtrow["车费"] = dtinfo.Rows[i]["TruckFee"].ToString();
                        if (base.LoginUserInfo.DeptId == "57")
                        {
                            dtrow["扣款"] = dtinfo.Rows[i]["FactMinusTruckFee"].ToString();
                            dtrow["实际车费"] = dtinfo.Rows[i]["FactTruckFee"].ToString();
                        }
                        dtrow["车牌号"] = dtinfo.Rows[i]["TruckCard"].ToString();
                        dtrow["司机"] = dtinfo.Rows[i]["Driver"].ToString();
                        dtrow["电话"] = dtinfo.Rows[i]["DriverPhone"].ToString();
                        dtrow["发车备注"] = dtinfo.Rows[i]["Remark"].ToString();
                        dtrow["发放状态"] = dtinfo.Rows[i]["TruckFeeIsPutout"].ToString();
                        dtrow["审核人"] = dtinfo.Rows[i]["AuditPerson"].ToString();
                        dtrow["审核时间"] = dtinfo.Rows[i]["AuditDate"].ToString();
                        dtrow["发放人"] = dtinfo.Rows[i]["PutOutPerson"].ToString();
                        dtrow["发放时间"] = dtinfo.Rows[i]["PutOutDate"].ToString();
                        dtrow["银行名称"] = dtinfo.Rows[i]["TBankName"].ToString();
                        dtrow["银行卡号"] = dtinfo.Rows[i]["TBankCard"].ToString();
                        dtrow["银行户名"] = dtinfo.Rows[i]["TCardName"].ToString();
                    }
                    else
                    {
                        // The summary layout takes only the six aggregated columns.
                        dtrow["司机"] = dtinfo.Rows[i]["Driver"].ToString();
                        dtrow["电话"] = dtinfo.Rows[i]["DriverPhone"].ToString();
                        dtrow["趟数"] = dtinfo.Rows[i]["Times"].ToString();
                        dtrow["总运费"] = dtinfo.Rows[i]["FeeTotal"].ToString();
                        dtrow["总件数"] = dtinfo.Rows[i]["Total"].ToString();
                        dtrow["车费"] = dtinfo.Rows[i]["TruckFee"].ToString();
                    }

                    dtable.Rows.Add(dtrow);
                }
                // DataTableToExcel2 reports problems through msg, and an empty msg counts as
                // success. The user may then open the file with its associated program; exceptions
                // are logged and shown.
                try
                {
                    string msg = "";
                    AsposeExcelTools.DataTableToExcel2(dtable, filename, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips(@"导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            Process.Start(filename);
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

        #endregion 导出按钮

        #region 查询按钮
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            //首次初始化查询条件窗体
            if (dlg == null)
            {
                // Built only once: field types, captions and the selectable columns come from the
                // truck service, and ConditionChanged stores the chosen condition and reloads.
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IHQTruckService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "TruckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,FeeTotal,Total,TruckFee,BalanceType,Remark,OperName,OperDate,IsSend,WorkgroupID,IsSign,Signer,SignDate,IsBalance,BalanceTruckFee,BalanceOperName,BalanceDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// The condition is stored so that later refreshes keep using it until the search button
        /// clears it.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            //显示高级查询结果
            this.BindData();
        }
        #endregion
        #region 双击打印签收单
        /// <summary>
        /// Opens the load print form for a trip, but only in the detail view and only when the
        /// click lands on a data cell, not on a header or empty space. The state passed is 已审核 when
        /// IsSend is "2" and 未审核 otherwise, and rows with an empty TruckNum are ignored.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs arg)
        {
            int focusedRowHandle = winGridView1.gridView1.FocusedRowHandle;
            if (focusedRowHandle < 0) return;
            // The screen position is converted into the grid control's coordinates before the hit
            // test.
            Point pt = this.winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo info = winGridView1.gridView1.CalcHitInfo(pt);
            if (!info.InRowCell)
            {
                return;
            }
            if (searchtype != "明细查询") return;
            //获取选中行
            DataRow dr = winGridView1.gridView1.GetDataRow(focusedRowHandle);
            string trucknum = dr["TruckNum"].ToString();
            string IsSend = dr["IsSend"].ToString();
            if (trucknum != "")
            {
                string state = "未审核";
                if (IsSend == "2")
                {
                    state = "已审核";
                }
                FrmHqLoadPrint frm = new FrmHqLoadPrint();
                frm.Trucknum = trucknum;
                frm.State = state;
                frm.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Changing the station type rebinds the station picker's list. A chosen type filters the
        /// list to that type; an empty type uses "0,1,3". The station is cleared after the rebind
        /// so that a station of the previous type cannot stay selected.
        /// </summary>
        private void txtStype_EditValueChanged(object sender, EventArgs e)
        {
            if (txtStype.EditValue != null)
            {
                if (this.txtStype.EditValue.ToString() != "")
                    this.txtArriveStation.CustomSType = this.txtStype.EditValue.ToString();
                else
                    this.txtArriveStation.CustomSType = "0,1,3";//分理处集合

                this.txtArriveStation.BindData();
                this.txtArriveStation.CustomStationValue = "";
            }
        }
        /// <summary>
        /// 发放
        /// </summary>
        private void btnPutOut_Click(object sender, EventArgs e)
        {
            // Joins the checked rows' IDs with commas and sums their TruckFee display text, with
            // unparsable text counting as 0. IDs 5 and 9 with fees 300 and 450 give ids "5,9",
            // truckfee "750" and billcount "2". The leading comma from the first append is
            // trimmed. FrmTruckFeePutOutConfirm carries out the put-out, and an OK result triggers
            // a reload.
            decimal returnTruckFee = 0;//总车费
            int billcount = 0;//选择数量
            List<int> list = this.winGridView1.GetCheckedRows();
            string ids = "";
            foreach (var item in list)
            {
                ids = ids + "," + this.winGridView1.GridView1.GetRowCellDisplayText(item, "ID");//装卸车的ID
                returnTruckFee = returnTruckFee + (this.winGridView1.GridView1.GetRowCellDisplayText(item, "TruckFee".ToUpper())).ToDecimal(0);
                billcount++;
            }
            ids = ids.TrimStart(',');
            FrmTruckFeePutOutConfirm frm = new FrmTruckFeePutOutConfirm();
            frm.ids = ids;
            frm.truckfee = returnTruckFee.ToString();
            frm.billcount = billcount.ToString();
            if (DialogResult.OK == frm.ShowDialog())
            {
                MessageDxUtil.ShowTips("发放操作成功！");
                this.DialogResult = DialogResult.OK;
                BindData();
            }
        }
        #region 审核
        /// <summary>
        /// Gathers the checked rows the same way as the put-out button, and the confirmation shows
        /// their count and total. The UPDATE stamps the database time and the user's name, and
        /// changes only rows still at '0', so rows already audited are left as they are. res is the
        /// number of rows changed, and 0 is reported as failure.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            decimal returnTruckFee = 0;//总车费
            int billcount = 0;//选择数量
            List<int> list = this.winGridView1.GetCheckedRows();
            string ids = "";
            foreach (var item in list)
            {
                ids = ids + "," + this.winGridView1.GridView1.GetRowCellDisplayText(item, "ID");//装卸车的ID
                returnTruckFee = returnTruckFee + (this.winGridView1.GridView1.GetRowCellDisplayText(item, "TruckFee".ToUpper())).ToDecimal(0);
                billcount++;
            }
            ids = ids.TrimStart(',');
            //得到选中数据
            if (MessageDxUtil.ShowYesNoAndTips("总共选择" + billcount + "单，车费" + returnTruckFee + "元，是否要审核车费？") == DialogResult.No)
            {
                return;
            }
            // Single quotes in the user name are doubled so that the name stays inside its SQL
            // string literal.
            String sql = @"update TF_HQTruck set AuditDate=getdate(),AuditPerson='" + (base.LoginUserInfo.FullName ?? "").Replace("'", "''") + @"',TruckFeeIsPutout='1' where id in(" + ids + ") and TruckFeeIsPutout='0'";
            var res = CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql, null);
            if (res > 0)
            {
                MessageDxUtil.ShowTips("审核操作成功");
                this.BindData();
            }
            else
            {
                MessageDxUtil.ShowTips("审核操作失败");
            }
        }
        #endregion
        //查询类型
        private void txtPutOut_EditValueChanged(object sender, EventArgs e)
        {
            // Buttons follow the status being listed: "0" allows audit and "1" allows put-out,
            // each only with the matching function right, while "2" allows neither. The 全部 value
            // "" matches no branch and leaves both buttons as they were. The summary view disables
            // both, since its rows are per driver and carry no ID.
            if (txtSearchType.Text == "明细查询")
            {
                if (txtPutOut.EditValue.ToString() == "0")
                {
                    btnAudit.Enabled = base.HasFunction("FrmTruckFeePutout/Audit");
                    btnPutOut.Enabled = false;
                }
                else if (txtPutOut.EditValue.ToString() == "1")
                {
                    btnAudit.Enabled = false;
                    btnPutOut.Enabled = base.HasFunction("FrmTruckFeePutout/PutOut");
                }
                else if (txtPutOut.EditValue.ToString() == "2")
                {
                    btnAudit.Enabled = false;
                    btnPutOut.Enabled = false;
                }
            }
            else
            {
                btnAudit.Enabled = false;
                btnPutOut.Enabled = false;
            }
        }
        //查询类型
        private void txtSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the same rules as txtPutOut_EditValueChanged. The date-type combo is also
            // wired here, so changing either combo re-evaluates the buttons.
            if (txtSearchType.Text == "明细查询")
            {
                if (txtPutOut.EditValue.ToString() == "0")
                {
                    btnAudit.Enabled = base.HasFunction("FrmTruckFeePutout/Audit");
                    btnPutOut.Enabled = false;
                }
                else if (txtPutOut.EditValue.ToString() == "1")
                {
                    btnAudit.Enabled = false;
                    btnPutOut.Enabled = base.HasFunction("FrmTruckFeePutout/PutOut");
                }
                else if (txtPutOut.EditValue.ToString() == "2")
                {
                    btnAudit.Enabled = false;
                    btnPutOut.Enabled = false;
                }
            }
            else
            {
                btnAudit.Enabled = false;
                btnPutOut.Enabled = false;
            }
        }
        /// <summary>
        /// 大车运费凭证
        /// </summary>
        private void btnExportTruckFee_Click(object sender, EventArgs e)
        {
            if (dtinfo == null) return;
          
            // The first cell of "select getdate()" is parsed as the server's current time.
            systime = CallerFactory<ITruckInfoService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
            DataRow[] dr = null;
            string TruckFee = "";
            string code = "";
            string code2 = "";
            TruckFee = "TruckFee";
            code = "22020304";
            code2 = "100213";
            // The "1=1" filter returns every row of dtinfo, regardless of check marks.
            dr = dtinfo.Select("1=1");

            string filename = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "大车运费凭证-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(filename))
            {
                DataTable dtable = new DataTable();
                dtable = DataTableHelper.CreateTable(@"会计期间,凭证类别字,凭证类别排序号,凭证编号,行号|int,制单日期,附单据数,制单人,审核人,记账人,记账标志,出纳人,凭证标志,凭证头自定义项1,凭证头自定义项2,摘要,科目编码,币种,借方金额,贷方金额,外币借方金额,外币贷方金额,汇率,数量借方,数量贷方,结算方式编码,票号,票号发生日期,部门编码,职员编码,客户编码,供应商编码,项目大类编码,业务员,对方科目编码,银行帐两清标志,往来帐两清标志,是否核销,外部凭证帐套号,外部凭证会计年度,外部凭证系统名称,外部凭证系统版本号,外部凭证制单日期,外部凭证会计期间,外部凭证业务类型,外部凭证业务号,日期,标志,外部凭证单据号,凭证是否可修改,凭证分录是否可增删,凭证合计金额是否保值,分录数值是否可修改,分录科目是否可修改,分录受控科目可用状态,分录往来项是否可修改,分录部门是否可修改,分录项目是否可修改,分录往来项是否必输,自定义字段1,自定义字段2,自定义字段3,自定义字段4,自定义字段5,自定义字段6,自定义字段7,自定义字段8,自定义字段9,自定义字段10,现金项目编号,现金借方,现金贷方");
                int start_num = 1;
                for (int i = 0; i < dr.Length; i++)
                {
                    // Rows with a zero fee are skipped, and start_num advances only for written
                    // rows, so 行号 stays consecutive.
                    if (dr[i][TruckFee].ToString().ToDecimal(0) == 0)
                    {
                        continue;
                    }
                    DataRow dtrow = dtable.NewRow();
                    dtrow["会计期间"] = systime.Month.ToString();
                    dtrow["凭证类别字"] = "银";
                    dtrow["凭证类别排序号"] = "1";
                    dtrow["凭证编号"] = "179";
                    dtrow["行号"] = start_num++;
                    dtrow["制单日期"] = systime.ToString("yyyy-MM-dd");
                    dtrow["附单据数"] = "-1";
                    dtrow["制单人"] = "张三";
                    dtrow["审核人"] = "";
                    dtrow["记账人"] = "李四";
                    dtrow["记账标志"] = "0";
                    dtrow["出纳人"] = "";
                    dtrow["凭证标志"] = "";
                    dtrow["凭证头自定义项1"] = "";
                    dtrow["凭证头自定义项2"] = "";
                    // The summary text joins the launch date, the arrival station name and the
                    // plate with no separators.
                    dtrow["摘要"] = dr[i]["LDate"].ToString().ToDateTime().ToString("yyyy-MM-dd") + dr[i]["ArriveName"].ToString() + dr[i]["TruckCard"].ToString();
                    dtrow["科目编码"] = code;
                    dtrow["币种"] = "";
                    dtrow["借方金额"] = dr[i][TruckFee].ToString();
                    dtrow["贷方金额"] = "$0.00";
                    dtrow["外币借方金额"] = "0";
                    dtrow["外币贷方金额"] = "0";
                    dtrow["汇率"] = "0";
                    dtrow["数量借方"] = "0";
                    dtrow["数量贷方"] = "0";
                    dtrow["结算方式编码"] = "";
                    dtrow["票号"] = "";
                    dtrow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    dtrow["部门编码"] = "";
                    dtrow["职员编码"] = "";
                    dtrow["客户编码"] = "";
                    dtrow["供应商编码"] = dr[i]["TruckFinCode"].ToString();
                    dtrow["项目大类编码"] = "";
                    dtrow["业务员"] = "";
                    dtrow["对方科目编码"] = "100213";
                    dtrow["银行帐两清标志"] = "";
                    dtrow["往来帐两清标志"] = "";
                    dtrow["是否核销"] = "0";
                    dtrow["外部凭证帐套号"] = "";
                    dtrow["外部凭证会计年度"] = "";
                    dtrow["外部凭证系统名称"] = "";
                    dtrow["外部凭证系统版本号"] = "";
                    dtrow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                    dtrow["外部凭证会计期间"] = "";
                    dtrow["外部凭证业务类型"] = "";
                    dtrow["外部凭证业务号"] = "";
                    dtrow["日期"] = "";
                    dtrow["标志"] = "";
                    dtrow["外部凭证单据号"] = "0";
                    dtrow["凭证是否可修改"] = "1";
                    dtrow["凭证分录是否可增删"] = "0";
                    dtrow["凭证合计金额是否保值"] = "0";
                    dtrow["分录数值是否可修改"] = "1";
                    dtrow["分录科目是否可修改"] = "1";
                    dtrow["分录受控科目可用状态"] = "***";
                    dtrow["分录往来项是否可修改"] = "1";
                    dtrow["分录部门是否可修改"] = "1";
                    dtrow["分录项目是否可修改"] = "1";
                    dtrow["分录往来项是否必输"] = "0";
                    dtrow["自定义字段1"] = "";
                    dtrow["自定义字段2"] = "";
                    dtrow["自定义字段3"] = "";
                    dtrow["自定义字段4"] = "";
                    dtrow["自定义字段5"] = "";
                    dtrow["自定义字段6"] = "";
                    dtrow["自定义字段7"] = "";
                    dtrow["自定义字段8"] = "";
                    dtrow["自定义字段9"] = "";
                    dtrow["自定义字段10"] = "";
                    dtrow["现金项目编号"] = "";
                    dtrow["现金借方"] = "";
                    dtrow["现金贷方"] = "";
                    dtable.Rows.Add(dtrow);
                }
                // This pass uses the same zero test as the debit loop, so ck equals exactly the
                // sum of the debit lines written above.
                decimal ck = 0;
                for (int i = 0; i < dr.Length; i++)
                {
                    if (dr[i][TruckFee].ToString().ToDecimal(0) == 0)
                    {
                        continue;
                    }
                    ck = ck + dr[i][TruckFee].ToString().ToDecimal(0);
                }
                DataRow dtrow1 = dtable.NewRow();
                dtrow1["会计期间"] = systime.Month.ToString();
                dtrow1["凭证类别字"] = "银";
                dtrow1["凭证类别排序号"] = "1";
                dtrow1["凭证编号"] = "179";
                // The balancing line takes the next number after the last debit line.
                dtrow1["行号"] = start_num++;
                dtrow1["制单日期"] = systime.ToString("yyyy-MM-dd");
                dtrow1["附单据数"] = "-1";
                dtrow1["制单人"] = "张三";
                dtrow1["审核人"] = "";
                dtrow1["记账人"] = "李四";
                dtrow1["记账标志"] = "0";
                dtrow1["出纳人"] = "";
                dtrow1["凭证标志"] = "";
                dtrow1["凭证头自定义项1"] = "";
                dtrow1["凭证头自定义项2"] = "";
                dtrow1["摘要"] = "建行";
                dtrow1["科目编码"] = code2;
                dtrow1["币种"] = "";
                dtrow1["借方金额"] = "$0.00";
                dtrow1["贷方金额"] = ck.ToString();
                dtrow1["外币借方金额"] = "0";
                dtrow1["外币贷方金额"] = "0";
                dtrow1["汇率"] = "0";
                dtrow1["数量借方"] = "0";
                dtrow1["数量贷方"] = "0";
                dtrow1["结算方式编码"] = "";
                dtrow1["票号"] = "";
                dtrow1["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                dtrow1["部门编码"] = "";
                dtrow1["职员编码"] = "";
                dtrow1["客户编码"] = "";
                dtrow1["供应商编码"] = "";
                dtrow1["项目大类编码"] = "";
                dtrow1["业务员"] = "";
                dtrow1["对方科目编码"] = "22020304";
                dtrow1["银行帐两清标志"] = "";
                dtrow1["往来帐两清标志"] = "";
                dtrow1["是否核销"] = "0";
                dtrow1["外部凭证帐套号"] = "";
                dtrow1["外部凭证会计年度"] = "";
                dtrow1["外部凭证系统名称"] = "";
                dtrow1["外部凭证系统版本号"] = "";
                dtrow1["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                dtrow1["外部凭证会计期间"] = "";
                dtrow1["外部凭证业务类型"] = "";
                dtrow1["外部凭证业务号"] = "";
                dtrow1["日期"] = "";
                dtrow1["标志"] = "";
                dtrow1["外部凭证单据号"] = "0";
                dtrow1["凭证是否可修改"] = "1";
                dtrow1["凭证分录是否可增删"] = "0";
                dtrow1["凭证合计金额是否保值"] = "0";
                dtrow1["分录数值是否可修改"] = "1";
                dtrow1["分录科目是否可修改"] = "1";
                dtrow1["分录受控科目可用状态"] = "***";
                dtrow1["分录往来项是否可修改"] = "1";
                dtrow1["分录部门是否可修改"] = "1";
                dtrow1["分录项目是否可修改"] = "1";
                dtrow1["分录往来项是否必输"] = "0";
                dtrow1["自定义字段1"] = "";
                dtrow1["自定义字段2"] = "";
                dtrow1["自定义字段3"] = "";
                dtrow1["自定义字段4"] = "";
                dtrow1["自定义字段5"] = "";
                dtrow1["自定义字段6"] = "";
                dtrow1["自定义字段7"] = "";
                dtrow1["自定义字段8"] = "";
                dtrow1["自定义字段9"] = "";
                dtrow1["自定义字段10"] = "";
                dtrow1["现金项目编号"] = "";
                dtrow1["现金借方"] = "";
                dtrow1["现金贷方"] = "";
                dtable.Rows.Add(dtrow1);
                try
                {
                    string msg = "";
                    AsposeExcelTools.DataTableToExcel2(dtable, filename, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips(@"导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            Process.Start(filename);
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
        /// 货款凭证
        /// </summary>
        private void btnExportCommision_Click(object sender, EventArgs e)
        {
            if (dtinfo == null) return;
            systime = CallerFactory<ITruckInfoService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
            DataRow[] dr = null;
            string SignCommision = "";
            string code = "";
            string code2 = "";
            SignCommision = "TruckFee";
            code = "112202";
            code2 = "22020304";
            dr = dtinfo.Select("1=1");

            string filename = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "货款凭证-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(filename))
            {
                DataTable dtable = new DataTable();
                dtable = DataTableHelper.CreateTable(@"会计期间,凭证类别字,凭证类别排序号,凭证编号,行号|int,制单日期,附单据数,制单人,审核人,记账人,记账标志,出纳人,凭证标志,凭证头自定义项1,凭证头自定义项2,摘要,科目编码,币种,借方金额,贷方金额,外币借方金额,外币贷方金额,汇率,数量借方,数量贷方,结算方式编码,票号,票号发生日期,部门编码,职员编码,客户编码,供应商编码,项目大类编码,业务员,对方科目编码,银行帐两清标志,往来帐两清标志,是否核销,外部凭证帐套号,外部凭证会计年度,外部凭证系统名称,外部凭证系统版本号,外部凭证制单日期,外部凭证会计期间,外部凭证业务类型,外部凭证业务号,日期,标志,外部凭证单据号,凭证是否可修改,凭证分录是否可增删,凭证合计金额是否保值,分录数值是否可修改,分录科目是否可修改,分录受控科目可用状态,分录往来项是否可修改,分录部门是否可修改,分录项目是否可修改,分录往来项是否必输,自定义字段1,自定义字段2,自定义字段3,自定义字段4,自定义字段5,自定义字段6,自定义字段7,自定义字段8,自定义字段9,自定义字段10,现金项目编号,现金借方,现金贷方");
                int start_num = 1;
                for (int i = 0; i < dr.Length; i++)
                {
                    // Zero amounts are skipped here and in the second pass by the same test, so
                    // every debit line has a matching credit line.
                    if (dr[i][SignCommision].ToString().ToDecimal(0) == 0)
                    {
                        continue;
                    }
                    DataRow dtrow = dtable.NewRow();
                    dtrow["会计期间"] = systime.Month.ToString();
                    dtrow["凭证类别字"] = "银";
                    dtrow["凭证类别排序号"] = "1";
                    dtrow["凭证编号"] = "179";
                    dtrow["行号"] = start_num++;
                    dtrow["制单日期"] = systime.ToString("yyyy-MM-dd");
                    dtrow["附单据数"] = "-1";
                    dtrow["制单人"] = "张三";
                    dtrow["审核人"] = "";
                    dtrow["记账人"] = "李四";
                    dtrow["记账标志"] = "0";
                    dtrow["出纳人"] = "";
                    dtrow["凭证标志"] = "";
                    dtrow["凭证头自定义项1"] = "";
                    dtrow["凭证头自定义项2"] = "";
                    dtrow["摘要"] = dr[i]["LDate"].ToString().ToDateTime().ToString("yyyy-MM-dd") + dr[i]["ArriveName"].ToString() + dr[i]["TruckCard"].ToString();
                    dtrow["科目编码"] = code;
                    dtrow["币种"] = "";
                    dtrow["借方金额"] = dr[i][SignCommision].ToString();
                    dtrow["贷方金额"] = "$0.00";
                    dtrow["外币借方金额"] = "0";
                    dtrow["外币贷方金额"] = "0";
                    dtrow["汇率"] = "0";
                    dtrow["数量借方"] = "0";
                    dtrow["数量贷方"] = "0";
                    dtrow["结算方式编码"] = "";
                    dtrow["票号"] = "";
                    dtrow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    dtrow["部门编码"] = "";
                    dtrow["职员编码"] = "";
                    dtrow["客户编码"] = dr[i]["FinCode"].ToString();
                    dtrow["供应商编码"] = "";
                    dtrow["项目大类编码"] = "";
                    dtrow["业务员"] = "";
                    dtrow["对方科目编码"] = "22020304";
                    dtrow["银行帐两清标志"] = "";
                    dtrow["往来帐两清标志"] = "";
                    dtrow["是否核销"] = "0";
                    dtrow["外部凭证帐套号"] = "";
                    dtrow["外部凭证会计年度"] = "";
                    dtrow["外部凭证系统名称"] = "";
                    dtrow["外部凭证系统版本号"] = "";
                    dtrow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                    dtrow["外部凭证会计期间"] = "";
                    dtrow["外部凭证业务类型"] = "";
                    dtrow["外部凭证业务号"] = "";
                    dtrow["日期"] = "";
                    dtrow["标志"] = "";
                    dtrow["外部凭证单据号"] = "0";
                    dtrow["凭证是否可修改"] = "1";
                    dtrow["凭证分录是否可增删"] = "0";
                    dtrow["凭证合计金额是否保值"] = "0";
                    dtrow["分录数值是否可修改"] = "1";
                    dtrow["分录科目是否可修改"] = "1";
                    dtrow["分录受控科目可用状态"] = "***";
                    dtrow["分录往来项是否可修改"] = "1";
                    dtrow["分录部门是否可修改"] = "1";
                    dtrow["分录项目是否可修改"] = "1";
                    dtrow["分录往来项是否必输"] = "0";
                    dtrow["自定义字段1"] = "";
                    dtrow["自定义字段2"] = "";
                    dtrow["自定义字段3"] = "";
                    dtrow["自定义字段4"] = "";
                    dtrow["自定义字段5"] = "";
                    dtrow["自定义字段6"] = "";
                    dtrow["自定义字段7"] = "";
                    dtrow["自定义字段8"] = "";
                    dtrow["自定义字段9"] = "";
                    dtrow["自定义字段10"] = "";
                    dtrow["现金项目编号"] = "";
                    dtrow["现金借方"] = "";
                    dtrow["现金贷方"] = "";
                    dtable.Rows.Add(dtrow);
                }
                // The second pass reuses start_num, so the credit lines are numbered after the
                // last debit line.
                for (int i = 0; i < dr.Length; i++)
                {
                    if (dr[i][SignCommision].ToString().ToDecimal(0) == 0)
                    {
                        continue;
                    }
                    DataRow dtrow = dtable.NewRow();
                    dtrow["会计期间"] = systime.Month.ToString();
                    dtrow["凭证类别字"] = "银";
                    dtrow["凭证类别排序号"] = "1";
                    dtrow["凭证编号"] = "179";
                    dtrow["行号"] = start_num++;
                    dtrow["制单日期"] = systime.ToString("yyyy-MM-dd");
                    dtrow["附单据数"] = "-1";
                    dtrow["制单人"] = "张三";
                    dtrow["审核人"] = "";
                    dtrow["记账人"] = "李四";
                    dtrow["记账标志"] = "0";
                    dtrow["出纳人"] = "";
                    dtrow["凭证标志"] = "";
                    dtrow["凭证头自定义项1"] = "";
                    dtrow["凭证头自定义项2"] = "";
                    dtrow["摘要"] = dr[i]["LDate"].ToString().ToDateTime().ToString("yyyy-MM-dd") + dr[i]["ArriveName"].ToString() + dr[i]["TruckCard"].ToString();
                    dtrow["科目编码"] = code2;
                    dtrow["币种"] = "";
                    dtrow["借方金额"] = "$0.00";
                    dtrow["贷方金额"] = dr[i][SignCommision].ToString();
                    dtrow["外币借方金额"] = "0";
                    dtrow["外币贷方金额"] = "0";
                    dtrow["汇率"] = "0";
                    dtrow["数量借方"] = "0";
                    dtrow["数量贷方"] = "0";
                    dtrow["结算方式编码"] = "";
                    dtrow["票号"] = "";
                    dtrow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    dtrow["部门编码"] = "";
                    dtrow["职员编码"] = "";
                    dtrow["客户编码"] = "";
                    dtrow["供应商编码"] = dr[i]["TruckFinCode"].ToString();
                    dtrow["项目大类编码"] = "";
                    dtrow["业务员"] = "";
                    dtrow["对方科目编码"] = "112202";
                    dtrow["银行帐两清标志"] = "";
                    dtrow["往来帐两清标志"] = "";
                    dtrow["是否核销"] = "0";
                    dtrow["外部凭证帐套号"] = "";
                    dtrow["外部凭证会计年度"] = "";
                    dtrow["外部凭证系统名称"] = "";
                    dtrow["外部凭证系统版本号"] = "";
                    dtrow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                    dtrow["外部凭证会计期间"] = "";
                    dtrow["外部凭证业务类型"] = "";
                    dtrow["外部凭证业务号"] = "";
                    dtrow["日期"] = "";
                    dtrow["标志"] = "";
                    dtrow["外部凭证单据号"] = "0";
                    dtrow["凭证是否可修改"] = "1";
                    dtrow["凭证分录是否可增删"] = "0";
                    dtrow["凭证合计金额是否保值"] = "0";
                    dtrow["分录数值是否可修改"] = "1";
                    dtrow["分录科目是否可修改"] = "1";
                    dtrow["分录受控科目可用状态"] = "***";
                    dtrow["分录往来项是否可修改"] = "1";
                    dtrow["分录部门是否可修改"] = "1";
                    dtrow["分录项目是否可修改"] = "1";
                    dtrow["分录往来项是否必输"] = "0";
                    dtrow["自定义字段1"] = "";
                    dtrow["自定义字段2"] = "";
                    dtrow["自定义字段3"] = "";
                    dtrow["自定义字段4"] = "";
                    dtrow["自定义字段5"] = "";
                    dtrow["自定义字段6"] = "";
                    dtrow["自定义字段7"] = "";
                    dtrow["自定义字段8"] = "";
                    dtrow["自定义字段9"] = "";
                    dtrow["自定义字段10"] = "";
                    dtrow["现金项目编号"] = "";
                    dtrow["现金借方"] = "";
                    dtrow["现金贷方"] = "";
                    dtable.Rows.Add(dtrow);
                }
                try
                {
                    string msg = "";
                    AsposeExcelTools.DataTableToExcel2(dtable, filename, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips(@"导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            Process.Start(filename);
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
        //编辑操作
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // A row counts as selected when its last grid column reads "True"; that is the check
            // column BindData leaves editable. Exactly one checked row is required. Its TruckNum
            // and TruckFee are passed to FrmTruckFeeEdit, and an OK result triggers a reload.
            int selcnt = 0;
            string trucknum = "";
            string fee = "";
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                // The check value is read by column position, so it depends on the check column
                // staying last.
                string sSelect = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (sSelect == "True")
                {
                    DataRow drow = this.winGridView1.gridView1.GetDataRow(i);
                    trucknum = Convert.ToString(drow["TruckNum"].ToString());
                    fee = Convert.ToString(drow["TruckFee"].ToString());
                    selcnt++;
                }
            }
            if (selcnt == 0)
            {
                MessageDxUtil.ShowTips("请选择记录！");
                return;
            }
            else if (selcnt > 1)
            {
                MessageDxUtil.ShowTips("只能针对一条记录操作！");
                return;
            }
            else if (selcnt == 1)
            {
                FrmTruckFeeEdit dlg = new FrmTruckFeeEdit(trucknum, fee);
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    MessageDxUtil.ShowTips("操作成功！");
                    BindData();
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base class releases the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTruckFeePutout));
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtIsForegift = new DevExpress.XtraEditors.CheckEdit();
            this.chkSpecialStation = new DevExpress.XtraEditors.CheckEdit();
            this.txtDateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPutOut = new DevExpress.XtraEditors.RadioGroup();
            this.txtDriver = new DevExpress.XtraEditors.TextEdit();
            this.txtArriveStation = new Zendator.LMS.UI.UserStation();
            this.txtLDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtLDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtTruckCard = new DevExpress.XtraEditors.TextEdit();
            this.txtStype = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPutOut = new DevExpress.XtraEditors.SimpleButton();
            this.btnAudit = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportCommision = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportTruckFee = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsForegift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpecialStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPutOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1157, 72);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtIsForegift);
            this.layoutControl1.Controls.Add(this.chkSpecialStation);
            this.layoutControl1.Controls.Add(this.txtDateType);
            this.layoutControl1.Controls.Add(this.txtSearchType);
            this.layoutControl1.Controls.Add(this.txtPutOut);
            this.layoutControl1.Controls.Add(this.txtDriver);
            this.layoutControl1.Controls.Add(this.txtArriveStation);
            this.layoutControl1.Controls.Add(this.txtLDate1);
            this.layoutControl1.Controls.Add(this.txtLDate2);
            this.layoutControl1.Controls.Add(this.txtTruckCard);
            this.layoutControl1.Controls.Add(this.txtStype);
            this.layoutControl1.Location = new System.Drawing.Point(4, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1768, 52);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtIsForegift
            // 
            this.txtIsForegift.Location = new System.Drawing.Point(1566, 15);
            this.txtIsForegift.Name = "txtIsForegift";
            this.txtIsForegift.Properties.Caption = "交押金";
            this.txtIsForegift.Size = new System.Drawing.Size(59, 19);
            this.txtIsForegift.StyleController = this.layoutControl1;
            this.txtIsForegift.TabIndex = 46;
            // 
            // chkSpecialStation
            // 
            this.chkSpecialStation.Location = new System.Drawing.Point(1484, 15);
            this.chkSpecialStation.Name = "chkSpecialStation";
            this.chkSpecialStation.Properties.Caption = "特定网点";
            this.chkSpecialStation.Size = new System.Drawing.Size(78, 19);
            this.chkSpecialStation.StyleController = this.layoutControl1;
            this.chkSpecialStation.TabIndex = 46;
            // 
            // txtDateType
            // 
            this.txtDateType.EditValue = "发车时间";
            this.txtDateType.Location = new System.Drawing.Point(159, 12);
            this.txtDateType.Name = "txtDateType";
            this.txtDateType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDateType.Properties.Appearance.Options.UseFont = true;
            this.txtDateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateType.Properties.Items.AddRange(new object[] {
            "发车时间",
            "发车审核时间",
            "审核时间",
            "发放时间"});
            this.txtDateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDateType.Size = new System.Drawing.Size(110, 26);
            this.txtDateType.StyleController = this.layoutControl1;
            this.txtDateType.TabIndex = 44;
            this.txtDateType.SelectedIndexChanged += new System.EventHandler(this.txtSearchType_SelectedIndexChanged);
            // 
            // txtSearchType
            // 
            this.txtSearchType.EditValue = "明细查询";
            this.txtSearchType.Location = new System.Drawing.Point(39, 12);
            this.txtSearchType.Name = "txtSearchType";
            this.txtSearchType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSearchType.Properties.Appearance.Options.UseFont = true;
            this.txtSearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSearchType.Properties.Items.AddRange(new object[] {
            "明细查询",
            "汇总查询"});
            this.txtSearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtSearchType.Size = new System.Drawing.Size(89, 26);
            this.txtSearchType.StyleController = this.layoutControl1;
            this.txtSearchType.TabIndex = 44;
            this.txtSearchType.SelectedIndexChanged += new System.EventHandler(this.txtSearchType_SelectedIndexChanged);
            // 
            // txtPutOut
            // 
            this.txtPutOut.Location = new System.Drawing.Point(1243, 12);
            this.txtPutOut.Name = "txtPutOut";
            this.txtPutOut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtPutOut.Properties.Appearance.Options.UseFont = true;
            this.txtPutOut.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "未审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "已审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "已发放"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("", "全部")});
            this.txtPutOut.Size = new System.Drawing.Size(237, 28);
            this.txtPutOut.StyleController = this.layoutControl1;
            this.txtPutOut.TabIndex = 13;
            this.txtPutOut.EditValueChanged += new System.EventHandler(this.txtPutOut_EditValueChanged);
            // 
            // txtDriver
            // 
            this.txtDriver.Location = new System.Drawing.Point(1098, 12);
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDriver.Properties.Appearance.Options.UseFont = true;
            this.txtDriver.Size = new System.Drawing.Size(112, 26);
            this.txtDriver.StyleController = this.layoutControl1;
            this.txtDriver.TabIndex = 12;
            // 
            // txtArriveStation
            // 
            this.txtArriveStation.BackColor = System.Drawing.Color.Transparent;
            this.txtArriveStation.BelongStationID = null;
            this.txtArriveStation.ContainSubCity = null;
            this.txtArriveStation.CurUserID = null;
            this.txtArriveStation.CurWorkerGroup = null;
            this.txtArriveStation.CustomBelongHQ = null;
            this.txtArriveStation.CustomIsValid = null;
            this.txtArriveStation.CustomStationValue = "";
            this.txtArriveStation.CustomSType = null;
            this.txtArriveStation.FPType = null;
            this.txtArriveStation.IsDisplayAll = null;
            this.txtArriveStation.IsNoIncludeLeafStation = null;
            this.txtArriveStation.IsWorkgrooupUnload = null;
            this.txtArriveStation.Location = new System.Drawing.Point(789, 12);
            this.txtArriveStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtArriveStation.Name = "txtArriveStation";
            this.txtArriveStation.OnlySideOutStation = null;
            this.txtArriveStation.PlatCode = null;
            this.txtArriveStation.RelationStationIDs = null;
            this.txtArriveStation.Size = new System.Drawing.Size(132, 28);
            this.txtArriveStation.TabIndex = 8;
            // 
            // txtLDate1
            // 
            this.txtLDate1.EditValue = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.txtLDate1.Location = new System.Drawing.Point(302, 12);
            this.txtLDate1.Name = "txtLDate1";
            this.txtLDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLDate1.Properties.Appearance.Options.UseFont = true;
            this.txtLDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtLDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtLDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtLDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtLDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate1.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtLDate1.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.txtLDate1.Size = new System.Drawing.Size(152, 26);
            this.txtLDate1.StyleController = this.layoutControl1;
            this.txtLDate1.TabIndex = 3;
            // 
            // txtLDate2
            // 
            this.txtLDate2.EditValue = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.txtLDate2.Location = new System.Drawing.Point(472, 12);
            this.txtLDate2.Name = "txtLDate2";
            this.txtLDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLDate2.Properties.Appearance.Options.UseFont = true;
            this.txtLDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtLDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtLDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtLDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtLDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate2.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtLDate2.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.txtLDate2.Size = new System.Drawing.Size(153, 26);
            this.txtLDate2.StyleController = this.layoutControl1;
            this.txtLDate2.TabIndex = 4;
            // 
            // txtTruckCard
            // 
            this.txtTruckCard.Location = new System.Drawing.Point(966, 12);
            this.txtTruckCard.Name = "txtTruckCard";
            this.txtTruckCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruckCard.Properties.Appearance.Options.UseFont = true;
            this.txtTruckCard.Size = new System.Drawing.Size(99, 26);
            this.txtTruckCard.StyleController = this.layoutControl1;
            this.txtTruckCard.TabIndex = 5;
            // 
            // txtStype
            // 
            this.txtStype.Location = new System.Drawing.Point(682, 12);
            this.txtStype.Name = "txtStype";
            this.txtStype.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStype.Properties.Appearance.Options.UseFont = true;
            this.txtStype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStype.Properties.NullText = "";
            this.txtStype.Properties.PopupSizeable = false;
            this.txtStype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtStype.Size = new System.Drawing.Size(74, 26);
            this.txtStype.StyleController = this.layoutControl1;
            this.txtStype.TabIndex = 11;
            this.txtStype.EditValueChanged += new System.EventHandler(this.txtStype_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem8,
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1768, 52);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtLDate1;
            this.layoutControlItem3.CustomizationFormText = "发车时间1";
            this.layoutControlItem3.Location = new System.Drawing.Point(261, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(185, 32);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(185, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(185, 32);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "时间";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtLDate2;
            this.layoutControlItem4.CustomizationFormText = "发车时间2";
            this.layoutControlItem4.Location = new System.Drawing.Point(446, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(171, 32);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(171, 32);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(171, 32);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "~";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtArriveStation;
            this.layoutControlItem2.CustomizationFormText = "网点";
            this.layoutControlItem2.Location = new System.Drawing.Point(748, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(165, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(165, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(165, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "网点";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtStype;
            this.layoutControlItem8.CustomizationFormText = "网点类型";
            this.layoutControlItem8.Location = new System.Drawing.Point(617, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(131, 32);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(131, 32);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(131, 32);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "网点类型";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtTruckCard;
            this.layoutControlItem5.CustomizationFormText = "车牌号";
            this.layoutControlItem5.Location = new System.Drawing.Point(913, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(144, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(144, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(144, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "车牌号";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtDriver;
            this.layoutControlItem1.CustomizationFormText = "司机";
            this.layoutControlItem1.Location = new System.Drawing.Point(1057, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(145, 32);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(145, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(145, 32);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "司机";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtPutOut;
            this.layoutControlItem6.CustomizationFormText = "发放";
            this.layoutControlItem6.Location = new System.Drawing.Point(1202, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(270, 32);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(270, 32);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(270, 32);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "发放";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtSearchType;
            this.layoutControlItem7.CustomizationFormText = "查询类型";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(120, 32);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(120, 32);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "类型";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(24, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1617, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(131, 32);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtDateType;
            this.layoutControlItem9.CustomizationFormText = "类型";
            this.layoutControlItem9.Location = new System.Drawing.Point(120, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(141, 32);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(141, 32);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(141, 32);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "类型";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.chkSpecialStation;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(1472, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(82, 32);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(82, 32);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(82, 32);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 0);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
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
            this.winGridView1.Location = new System.Drawing.Point(4, 100);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1768, 567);
            this.winGridView1.TabIndex = 38;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1459, 72);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 22);
            this.btnExport.TabIndex = 43;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPutOut
            // 
            this.btnPutOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPutOut.Enabled = false;
            this.btnPutOut.Location = new System.Drawing.Point(1383, 72);
            this.btnPutOut.Name = "btnPutOut";
            this.btnPutOut.Size = new System.Drawing.Size(70, 22);
            this.btnPutOut.TabIndex = 43;
            this.btnPutOut.Text = "发放";
            this.btnPutOut.Click += new System.EventHandler(this.btnPutOut_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Enabled = false;
            this.btnAudit.Location = new System.Drawing.Point(1232, 72);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(70, 22);
            this.btnAudit.TabIndex = 43;
            this.btnAudit.Text = "审核";
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnExportCommision
            // 
            this.btnExportCommision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportCommision.Location = new System.Drawing.Point(1657, 72);
            this.btnExportCommision.Name = "btnExportCommision";
            this.btnExportCommision.Size = new System.Drawing.Size(115, 22);
            this.btnExportCommision.TabIndex = 45;
            this.btnExportCommision.Text = "导出大车运费凭证2";
            this.btnExportCommision.Click += new System.EventHandler(this.btnExportCommision_Click);
            // 
            // btnExportTruckFee
            // 
            this.btnExportTruckFee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportTruckFee.Location = new System.Drawing.Point(1536, 72);
            this.btnExportTruckFee.Name = "btnExportTruckFee";
            this.btnExportTruckFee.Size = new System.Drawing.Size(115, 22);
            this.btnExportTruckFee.TabIndex = 44;
            this.btnExportTruckFee.Text = "导出大车运费凭证";
            this.btnExportTruckFee.Click += new System.EventHandler(this.btnExportTruckFee_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Location = new System.Drawing.Point(1308, 72);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(69, 22);
            this.btnEdit.TabIndex = 14;
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtIsForegift;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(1554, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(63, 32);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(63, 32);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem11.Size = new System.Drawing.Size(63, 32);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // FrmTruckFeePutout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1776, 680);
            this.Controls.Add(this.btnExportCommision);
            this.Controls.Add(this.btnExportTruckFee);
            this.Controls.Add(this.btnAudit);
            this.Controls.Add(this.btnPutOut);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmTruckFeePutout";
            this.Text = "大车回付车费";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIsForegift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpecialStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPutOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
