/*
 * Searches freight bills, shows them in a paged grid and exports or imports them. GetConditionSql
 * turns the filter controls and the logged-in user's station scope into a WHERE fragment. BindData
 * wraps that fragment in a fixed select over the bill table and its joined tables, runs it, binds
 * the result and sets the footer sums. The grid's display-text, style and data-source events then
 * reformat codes, dates and station IDs for display. BindData stores the query in searchSQL and
 * the bound rows in dt, and export and commission-state formatting reuse both. So a search must
 * run before an export or before those cells are drawn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Security.Facade;
using Zendator.LMS.DALSQL;
using System.IO;
using System.Diagnostics;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 运单查询
    /// </summary>
    public class FrmFreightBillSearch : BaseEditFormMY
    {
        #region 变量定义
        /// <summary>
        /// Set once in the constructor from the "FrmFreightBillSearch/SearchIDCard" function
        /// permission. It decides three things: whether the grid lists the IDNumber column, whether
        /// that column gets a wider width, and whether the export table has the extra ID-number
        /// column.
        /// </summary>
        private bool IsSearchIDCard = false;

        /// <summary>
        /// When not null, GetConditionSql skips building filters from the on-screen fields and
        /// starts from this condition. It is set by dlg_ConditionChanged and cleared to null by
        /// btnSearch_Click. The fixed conditions from the state check onward are still added to
        /// this same object on every call.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first click of the advanced-search button and then reused, so the dialog
        /// keeps its settings between openings.
        /// </summary>
        private FrmAdvanceSearch dlg;
        private ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.TextEdit txtBillCode;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraEditors.DateEdit txtSendDate2;
        private DevExpress.XtraEditors.TextEdit txtSName;
        private DevExpress.XtraEditors.TextEdit txtSPhone;
        private DevExpress.XtraEditors.TextEdit txtEPhone;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private LayoutControlItem layoutControlItem11;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtExtBillID;
        private UserStation txtendstation;
        private UserStation txtstartstation;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private GroupBox groupBox1;
        private Label labSHFValueTotal;
        private Label labBFValueTotal;
        private Label labXXFValueTotal;
        private Label labCommisionTotal;
        private Label labCarriageTotal;
        private DevExpress.XtraEditors.CheckEdit cheInvalid;
        private LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.TextEdit txtScardNum;
        private LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Stays true except while btnSearch_Click runs BindData. The "no records" message
        /// therefore appears only for searches started by that button, not for paging, refresh or
        /// Enter in the bill-number box.
        /// </summary>
        private bool isload = true;//是否初始加载
        private DevExpress.XtraEditors.ComboBoxEdit txtDB;
        private LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit txtFillName;
        private LayoutControlItem layoutControlItem14;
        private EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit txtEName;
        private LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.LookUpEdit txtPayment;
        private LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LookUpEdit txtState;
        private LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.LookUpEdit txtCommisionState;
        private LayoutControlItem layoutControlItem18;
        private CustomGridLookUpEdit txtSubCityName;
        private CustomGridView customGridLookUpEdit1View;
        private LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit txtFreightNum;
        private LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.ComboBoxEdit cbIsSW;
        private LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.ComboBoxEdit txtDeliverType;
        private LayoutControlItem layoutControlItem22;
        /// <summary>
        /// Base name for the import template file and for the default export file name.
        /// </summary>
        private string moduleName = "运单查询";


        #endregion

        /// <summary>
        /// Order matters here. InitializeComponent must create the controls before InitDictItem
        /// binds their lists and before the grid events below are attached.
        /// </summary>
        public FrmFreightBillSearch()
        {

            InitializeComponent();

            this.InitDictItem();

            // Paging, refresh and the add/edit/delete menu actions all come back to BindData or to
            // the handlers below. The add, edit and delete menu entries are hidden a few lines
            // down.
            this.winGridViewPager1.OnPageChanged += this.winGridViewPager1_OnPageChanged;
            this.winGridViewPager1.OnEditSelected += this.winGridViewPager1_OnEditSelected;
            this.winGridViewPager1.OnAddNew += this.winGridViewPager1_OnAddNew;
            this.winGridViewPager1.OnDeleteSelected += this.winGridViewPager1_OnDeleteSelected;
            this.winGridViewPager1.OnRefresh += this.winGridViewPager1_OnRefresh;
            this.winGridViewPager1.AppendedMenu = this.contextMenuStrip1;
            this.winGridViewPager1.ShowLineNumber = true;
            this.winGridViewPager1.BestFitColumnWith = false;
            // These three grid-view handlers run on every bind and every cell paint. They rely on
            // dt and CityListDataTable already being filled.
            this.winGridViewPager1.gridView1.DataSourceChanged += this.gridView1_DataSourceChanged;
            this.winGridViewPager1.gridView1.CustomColumnDisplayText += this.gridView1_CustomColumnDisplayText;
            this.winGridViewPager1.gridView1.RowCellStyle += this.gridView1_RowCellStyle;
            this.winGridViewPager1.ShowAddMenu = false;
            this.winGridViewPager1.ShowEditMenu = false;
            this.winGridViewPager1.ShowDeleteMenu = false;
            // The key joins the form name and the login user's ID, so each user gets a separate
            // key for this grid.
            this.winGridViewPager1.Form_RegeditKey = this.FindForm().Name + "_" + this.LoginUserInfo.ID.ToString();
            // Up to 500 rows are fetched per page. A search by bill number ignores this and loads
            // every matching row at once (see BindData).
            this.winGridViewPager1.PagerInfo.PageSize = 500;
            this.btnOK.Visible = false;
            this.btnCancel.Visible = false;

            // The permission is read once, when the form is built. Changing a user's rights takes
            // effect only after the form is opened again.
            IsSearchIDCard = HasFunction("FrmFreightBillSearch/SearchIDCard");
        }

        /// <summary>
        /// 设置样式
        /// </summary>       
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Paints cells: a red-to-light-cyan background for TransType "快运" and for frozen
            // commission ("1"), and bold blue 12pt Tahoma for the three yes/no flag columns.
            string s;
            if (e.Column.FieldName == "TransType")//设置类别列显示颜色
            {
                s = this.winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "TransType").ToString();
                if (s == "快运")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;//设置单元格的背景色
                    e.Appearance.BackColor2 = System.Drawing.Color.LightCyan;
                }
            }
            // Every field name is compared both as written and in upper case, because the data
            // source may return column names in upper case. The same check appears in BindData's
            // footer code.
            if (e.Column.FieldName == "ISBackTicket" || e.Column.FieldName == "ISWaitInform" || e.Column.FieldName == "IsBTWF"
                || e.Column.FieldName == "ISBackTicket".ToUpper() || e.Column.FieldName == "ISWaitInform".ToUpper() || e.Column.FieldName == "IsBTWF".ToUpper())
            {
                // A new Font is built for every matching cell each time the grid paints.
                Font t = new Font("Tahoma", 12, FontStyle.Bold);
                e.Appearance.Font = t;
                e.Appearance.ForeColor = Color.Blue;
            }
            if (e.Column.FieldName == "CommisionFreezeState")//设置货款冻结列显示颜色
            {
                s = this.winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "CommisionFreezeState").ToString();
                if (s == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;//设置单元格的背景色
                    e.Appearance.BackColor2 = System.Drawing.Color.LightCyan;
                }
            }
        }
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // For DateTime columns, DBNull and any value on or before 1900-1-1 are shown blank,
            // and other values are shown with seconds. So a stored 1900-01-01 00:00:00 placeholder
            // appears as an empty cell instead of that date.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string FieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == System.DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
            }
            // Station columns hold station IDs. The loop scans CityListDataTable row by row, shows
            // the StationName of the first row whose StationID matches, and leaves the raw ID
            // shown when no row matches. This runs for every visible station cell.
            if (e.Column.FieldName == "StartStation" || e.Column.FieldName == "EndStation" || e.Column.FieldName == "StartStation".ToUpper() || e.Column.FieldName == "EndStation".ToUpper())
            {
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
            }
            // Commission, insurance fee and delivery fee are shown with no decimals, so 12.4
            // appears as "12". The stored value is unchanged, so the footer sums still add the
            // full decimals.
            if (e.Column.FieldName == "Commision" || e.Column.FieldName == "BFValue" || e.Column.FieldName == "SHFValue" || e.Column.FieldName == "Commision".ToUpper() || e.Column.FieldName == "BFValue".ToUpper() || e.Column.FieldName == "SHFValue".ToUpper())
            {
                if (e.Value != null)
                    e.DisplayText = Convert.ToDecimal(e.Value).ToString("f0");
            }
            // Bill type codes "0" to "3" get labels. Any other code keeps its raw text, because
            // DisplayText is only replaced on a match.
            if (e.Column.FieldName == "BillType" || e.Column.FieldName == "BillType".ToUpper())
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "手工票";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "微机票";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "移动票";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "移动手工票";
                    }
            }

            // Bill property codes "0" to "6" get labels. The export in btnExport_Click maps the
            // same seven codes.
            if (e.Column.FieldName == "BillProperty" || e.Column.FieldName == "BillProperty".ToUpper())
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "正常票";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "返程票";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "回单票";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "大客户正常票";
                    }
                    else if (e.Value.ToString() == "4")
                    {
                        e.DisplayText = "取件";
                    }
                    else if (e.Value.ToString() == "5")
                    {
                        e.DisplayText = "换货";
                    }
                    else if (e.Value.ToString() == "6")
                    {
                        e.DisplayText = "大客户原返";
                    }
            }

            // For this flag and the three like it below, "1" shows "是" and "0" shows blank. Any
            // other value is left as it is.
            if (e.Column.FieldName == "ISBackTicket" || e.Column.FieldName == "ISBackTicket".ToUpper())
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "是";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
                }
            }
            if (e.Column.FieldName == "ISWaitInform" || e.Column.FieldName == "ISWaitInform".ToUpper())
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "是";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
                }
            }
            if (e.Column.FieldName == "IsBTWF" || e.Column.FieldName == "IsBTWF".ToUpper())
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "是";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
                }
            }
            if (e.Column.FieldName == "PutCommsionType" || e.Column.FieldName == "PutCommsionType".ToUpper())
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "次日退款";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // "3" is shown as already paid out. Any other state is worked out by
            // SysCommon.GetCommisionState from the row's TransState, Commision and SCardNum. The
            // row is read from dt by ListSourceRowIndex, so dt must be the exact table bound to
            // the grid. BindData sets dt before assigning the DataSource, which keeps them in
            // step.
            if (e.Column.FieldName == "CommisionState")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "已发放";
                    }
                    else
                    {
                        DataRow dr1 = dt.Rows[e.ListSourceRowIndex];
                        string Commision = dr1["Commision"].ToString();
                        string SCardNum = dr1["SCardNum"].ToString();
                        string TransState = dr1["TransState"].ToString();
                        e.DisplayText = SysCommon.GetCommisionState(TransState, e.Value, Commision, SCardNum);
                    }
            }
            // Same rule for an upper-case column name. This branch has no null check, so it
            // depends on the upper-case source never giving a null value.
            if (e.Column.FieldName == "CommisionState".ToUpper())
            {
                if (e.Value.ToString() == "3")
                {
                    e.DisplayText = "已发放";
                }
                else
                {
                    DataRow dr1 = dt.Rows[e.ListSourceRowIndex];
                    string Commision = dr1["Commision"].ToString();
                    string SCardNum = dr1["SCardNum"].ToString();
                    string TransState = dr1["TransState"].ToString();
                    e.DisplayText = SysCommon.GetCommisionState(TransState, e.Value, Commision, SCardNum);
                }
            }
            // The frozen flag "1" shows "冻结" and "0" shows blank. RowCellStyle colours the same
            // "1" cells red.
            if (e.Column.FieldName == "CommisionFreezeState" || e.Column.FieldName == "CommisionFreezeState".ToUpper())
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "冻结";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }
        /// <summary>
        /// Runs each time BindData assigns a new data source. Every column is reset to 70 pixels,
        /// then dates, phones, type and memo get fixed widths. Running this on every bind undoes
        /// any width the user dragged for the earlier result.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, System.EventArgs e)
        {
            if (this.winGridViewPager1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn c in this.winGridViewPager1.gridView1.Columns)
                {
                    c.Width = 70;
                }
                SetGridColumWidth("SendDate", 130);
                SetGridColumWidth("DownDate", 130);
                SetGridColumWidth("SignDate", 130);
                SetGridColumWidth("TakeDate", 130);
                SetGridColumWidth("AccountDate", 130);

                SetGridColumWidth("TransType", 40);
                SetGridColumWidth("SPhone", 90);
                SetGridColumWidth("EPhone", 90);
                SetGridColumWidth("Memo", 200);

                // The IDNumber column exists only when BindData's column list includes it, which
                // happens only with the permission.
                if (IsSearchIDCard)
                {
                    SetGridColumWidth("IDNumber", 135);
                }
            }
        }

        /// <summary>
        /// Columns are looked up by field name. A name the current result does not contain is
        /// ignored instead of throwing, so the fixed list above can name optional columns.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = this.winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }

        }

        /// <summary>
        /// Puts the cursor in the bill-number box so a scanned or typed number can be searched with
        /// Enter at once.
        /// </summary>
        public override void FormOnLoad()
        {
            this.txtBillID.Focus();
        }

        /// <summary>
        /// Fills every lookup and default filter once, at construction. The search-time code
        /// matches on the text these items display, so the item texts here and the string
        /// comparisons in GetConditionSql must stay identical.
        /// </summary>
        private void InitDictItem()
        {
            // The default send-date window runs from ten days before today to today.
            // AddDateCondition uses these two editors in every non-bill-number search.
            this.txtSendDate1.Text = DateTime.Now.AddDays(-10).ToString("yyyy-MM-dd");
            this.txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

            this.txtstartstation.CustomWidth = this.txtstartstation.Width;
            this.txtstartstation.BindData();
            this.txtendstation.BindData();
            // Users flagged IsOnlyFillBill "1" get the biller box locked to their own full name.
            // Since GetConditionSql always adds a.FillName, they only ever see bills they filled
            // in.
            if (LoginUserInfo.IsOnlyFillBill == "1")
            {
                this.txtFillName.Properties.ReadOnly = true;
                this.txtFillName.Text = this.LoginUserInfo.FullName;
            }

            // Payment methods come from system config rows with ConName 'Payment'. An extra row
            // with blank value and memo is appended so the user can pick an empty payment method.
            DataTable dtpayment = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='Payment'");
            DataRow drOfpayment = dtpayment.NewRow();
            drOfpayment["ConValue"] = drOfpayment["Memo"] = "";
            dtpayment.Rows.Add(drOfpayment);
            this.txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtpayment, "ConValue", "ConValue", "运费方式", false, "", false);

            // Nineteen states plus a blank entry, with display text and value both equal to the
            // state description. Index 19 is the blank. Entries 2 and 3 are literal texts, not
            // FreightState descriptions. The array size must match the number of items filled, or
            // a null entry is left in the list.
            CListItem[] liststate = new CListItem[20];
            liststate[0] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.开单), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.开单));
            liststate[1] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.已接单), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.已接单));
            liststate[2] = new CListItem("发往郑州分拣", "发往郑州分拣");
            liststate[3] = new CListItem("在郑州分拣", "在郑州分拣");
            liststate[4] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.发往郑州), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.发往郑州));
            liststate[5] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.部分到货), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.部分到货));
            liststate[6] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.到货), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.到货));
            liststate[7] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.已派送), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.已派送));
            liststate[8] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.已签收), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.已签收));
            liststate[9] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.已回签), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.已回签));
            liststate[10] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.已下载), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.已下载));
            liststate[11] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.取消), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.取消));
            liststate[12] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.已退款), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.已退款));
            liststate[13] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.已返款), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.已返款));
            liststate[14] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.已转账), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.已转账));
            liststate[15] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.返货), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.返货));
            liststate[16] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.查无此票), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.查无此票));
            liststate[17] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.丢失), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.丢失));
            liststate[18] = new CListItem(FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.短少), FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.短少));
            liststate[19] = new CListItem("", "");
            this.txtState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, liststate, null, "", "", "货物状态", false, "", true, "", 70);

            // These four texts are compared word for word in GetConditionSql. "无代收", "未发放" and
            // "已发放" each map to a different SQL condition, and the blank adds none.
            CListItem[] listcommisionstate = new CListItem[4];
            listcommisionstate[0] = new CListItem("未发放", "未发放");
            listcommisionstate[1] = new CListItem("已发放", "已发放");
            listcommisionstate[2] = new CListItem("无代收", "无代收");
            listcommisionstate[3] = new CListItem("", "");
            this.txtCommisionState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, listcommisionstate, null, "", "", "货款状态", false, "", true, "", 70);

            // Sub-cities are listed by name with StationID as value. The search filter later uses
            // the editor's Text, the name, against a.SubCity, not the StationID.
            string sql ="select StationID,SubCityName from TM_SubCity  ";
            DataTable dtlist = CallerFactory<ISubCityService>.Instance.SqlTable(sql);
            List<CListItem> liststc = new List<CListItem>();
            for (int i = 0; i < dtlist.Rows.Count; i++)
                liststc.Add(new CListItem(dtlist.Rows[i]["SubCityName"].ToString(), dtlist.Rows[i]["StationID"].ToString()));
            txtSubCityName.BindDictItems(liststc);
            // Starts with no sub-city chosen, so the first search adds no a.SubCity value.
            this.txtSubCityName.EditValue = "";
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            // The pager's refresh button reruns the search with the current filters and page.
            BindData();
        }

        /// <summary>
        /// 删除选定的记录
        /// </summary>
        private void winGridViewPager1_OnDeleteSelected(object sender, System.EventArgs e)
        {
            // Answering No cancels the whole delete. Otherwise each selected row's "ID" display
            // text is passed to the service's Delete one row at a time, and the grid is reloaded
            // once at the end.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;

            int[] rows = this.winGridViewPager1.GridView1.GetSelectedRows();
            for (int j = 0; j < rows.Length; j++)
            {
                int i = rows[j];
                string id = this.winGridViewPager1.GridView1.GetRowCellDisplayText(i, "ID");

                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }
            // A single rebind after all deletes, so the pager's record count and the footer sums
            // reflect the removals.
            this.BindData();
        }

        /// <summary>
        /// 点击修改
        /// </summary>
        private void winGridViewPager1_OnEditSelected(object sender, System.EventArgs e)
        {
        }



        /// <summary>
        /// Reloads the grid after a child dialog reports it saved data.
        /// </summary>
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Routes the pager's add action to the form's add-button handler.
        /// </summary>
        private void winGridViewPager1_OnAddNew(object sender, System.EventArgs e)
        {
            this.btnAddNew_Click(null, null);
        }
        /// <summary>
        /// 导出操作
        /// </summary>
        private void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            // Loads every row matching the current filter into AllToExport, not just the current
            // page. It queries the service with the condition only, without BindData's joins and
            // computed columns.
            string strSql = GetConditionSql();
            this.winGridViewPager1.AllToExport = CallerFactory<IFreightBillService>.Instance.FindToDataTable(strSql);
        }

        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            // A page change reruns the full query for the new page index held in PagerInfo.
            this.BindData();
        }

        /// <summary>
        /// Returns a WHERE body without the keyword. BindData adds " where " before it and puts it
        /// inside its own select, so any alias used here (a, b) must exist in BindData's FROM
        /// clause. Bill number beats external bill number, which beats all other filters. For
        /// restricted users, the station scope depends on which filters are filled.
        /// </summary>
        private string GetConditionSql()
        {
            // Raw SQL appended after the built conditions, always starting with " and ". It is a
            // single string, so when two branches set it, only the later one stays. For example, a
            // shipper name plus a receiver phone ends with only the end-station scope.
            string andsql = "";
            // An advanced-search condition replaces everything inside the following block. Only
            // the invalid, out-of-province, delivery-type and always-on field conditions from the
            // state check onward are added to it.
            SearchCondition sh = advanceCondition;
            if (sh == null)
            {
                sh = new SearchCondition();
                // Users with SType -1 or 2 are not limited by station. They can filter on any
                // start or end station, and every entered field is applied as typed.
                if (this.LoginUserInfo.SType == -1 || this.LoginUserInfo.SType == 2)//权限分配
                {
                    if (this.txtBillID.Text.Trim() != "")
                    {
                        // The number is matched against both the bill ID and the related
                        // return-bill ID. Both conditions carry the same group key "XX", so they
                        // are built as one group.
                        sh.AddCondition("BillID", this.txtBillID.Text.Trim(), SqlOperator.Equal, true, "XX");
                        sh.AddCondition("RelationBillID", this.txtBillID.Text.Trim(), SqlOperator.Equal, true, "XX");
                    }
                    else
                    {
                        if (this.txtExtBillID.Text.Trim() != "")
                        {
                            sh.AddCondition("ExtBillID", this.txtExtBillID.Text.Trim(), SqlOperator.Equal);
                        }
                        else
                        {
                            // A send-date range applies whenever neither bill number is given. So
                            // for unrestricted users, a bill code outside the date window is not
                            // found.
                            sh.AddDateCondition("SendDate", this.txtSendDate1, this.txtSendDate2);
                            sh.AddCondition("BillCode", this.txtBillCode.Text.Trim(), SqlOperator.Equal);
                            sh.AddCondition("a.StartStation", this.txtstartstation.CustomStationValue, SqlOperator.Equal);
                            sh.AddCondition("a.EndStation", this.txtendstation.CustomStationValue, SqlOperator.Equal);
                            sh.AddCondition("SName", this.txtSName.Text.Trim(), SqlOperator.Equal);
                            sh.AddCondition("SPhone", this.txtSPhone.Text.Trim(), SqlOperator.Equal);
                            sh.AddCondition("EPhone", this.txtEPhone.Text.Trim(), SqlOperator.Equal);
                            sh.AddCondition("SCardNum", this.txtScardNum.Text.Trim(), SqlOperator.Equal);
                        }
                    }
                }
                else
                {
                    // All other user types are scoped to their own station, plus
                    // RelationStationIDs when that list is set.
                    if (this.txtBillID.Text.Trim() != "")
                    {
                        sh.AddCondition("BillID", this.txtBillID.Text.Trim(), SqlOperator.Equal, true, "XX");
                        sh.AddCondition("RelationBillID", this.txtBillID.Text.Trim(), SqlOperator.Equal, true, "XX");
                    }
                    else
                    {
                        if (this.txtExtBillID.Text.Trim() != "")
                        {
                            sh.AddCondition("ExtBillID", this.txtExtBillID.Text.Trim(), SqlOperator.Equal);
                        }
                        else
                        {
                            sh.AddDateCondition("SendDate", this.txtSendDate1, this.txtSendDate2);
                            // A bill code search is company-wide unless SType is 0, 1 or 3. Those
                            // users only see bills whose start or end station is in their scope.
                            if (this.txtBillCode.Text.Trim() != "")//如果输入货号查询时权限是全公司，否则是站点权限
                            {
                                if (LoginUserInfo.SType == 0 || LoginUserInfo.SType == 1 || LoginUserInfo.SType == 3)
                                {
                                    if (LoginUserInfo.RelationStationIDs == "")
                                    {
                                        // The shared group key "MM" joins the start-station and
                                        // end-station conditions so that either one can place the
                                        // bill in scope.
                                        sh.AddCondition("a.StartStation", this.LoginUserInfo.StationID, SqlOperator.Equal, true, "MM");
                                        sh.AddCondition("a.EndStation", this.LoginUserInfo.StationID, SqlOperator.Equal, true, "MM");
                                    }
                                    else
                                    {
                                        // The comma list becomes a quoted IN list that also holds
                                        // the user's own station. For example, RelationStationIDs
                                        // "A1,B2" and StationID "C3" give ('A1','B2','C3'). The
                                        // bill matches if either its start or its end station is
                                        // in that list.
                                        andsql = " and (a.StartStation in ('" + LoginUserInfo.RelationStationIDs.Replace(",", "','") + "','" + LoginUserInfo.StationID + "') or a.EndStation in ('" + LoginUserInfo.RelationStationIDs.Replace(",", "','") + "','" + LoginUserInfo.StationID + "') )";
                                    }
                                }

                                sh.AddCondition("BillCode", this.txtBillCode.Text.Trim(), SqlOperator.Equal);
                            }
                            else
                            {
                                // Both stations chosen: shipper, phones and card number are
                                // applied as entered, and the station pair is kept only if one of
                                // the chosen stations is in the user's scope.
                                if (this.txtstartstation.CustomStationValue.ToString() != "" && this.txtendstation.CustomStationValue.ToString() != "")
                                {
                                    sh.AddCondition("SName", this.txtSName.Text.Trim(), SqlOperator.Equal);
                                    sh.AddCondition("SPhone", this.txtSPhone.Text.Trim(), SqlOperator.Equal);
                                    sh.AddCondition("EPhone", this.txtEPhone.Text.Trim(), SqlOperator.Equal);
                                    sh.AddCondition("SCardNum", this.txtScardNum.Text.Trim(), SqlOperator.Equal);

                                    // Neither chosen station is the user's own, and neither
                                    // appears in RelationStationIDs (checked with IndexOf on the
                                    // raw comma text). With no biller name, both station
                                    // conditions are set to the literal "error", so only rows
                                    // stored with that station ID can match. With a biller name,
                                    // no station condition is added at all.
                                    if (this.txtstartstation.CustomStationValue != this.LoginUserInfo.StationID && this.LoginUserInfo.RelationStationIDs.IndexOf(this.txtstartstation.CustomStationValue) == -1 &&
                                        this.txtendstation.CustomStationValue != this.LoginUserInfo.StationID && this.LoginUserInfo.RelationStationIDs.IndexOf(this.txtendstation.CustomStationValue) == -1)
                                    {
                                        if (this.txtFillName.Text.Trim() == "")
                                        {
                                            sh.AddCondition("a.StartStation", "error", SqlOperator.Equal);
                                            sh.AddCondition("a.EndStation", "error", SqlOperator.Equal);
                                        }
                                    }
                                    else
                                    {
                                        // At least one chosen station is in scope, so both are
                                        // used as entered.
                                        sh.AddCondition("a.StartStation", this.txtstartstation.CustomStationValue, SqlOperator.Equal);
                                        sh.AddCondition("a.EndStation", this.txtendstation.CustomStationValue, SqlOperator.Equal);
                                    }
                                }
                                else
                                {
                                    // Only an end station chosen. If it is in scope it is the sole
                                    // station filter. Otherwise the start station is tied to the
                                    // user's scope, so an outside destination can only be searched
                                    // from the user's own start stations.
                                    if (this.txtstartstation.CustomStationValue.ToString() == "" && this.txtendstation.CustomStationValue.ToString() != "")
                                    {
                                        sh.AddCondition("SName", this.txtSName.Text.Trim(), SqlOperator.Equal);
                                        sh.AddCondition("SPhone", this.txtSPhone.Text.Trim(), SqlOperator.Equal);
                                        sh.AddCondition("EPhone", this.txtEPhone.Text.Trim(), SqlOperator.Equal);
                                        sh.AddCondition("SCardNum", this.txtScardNum.Text.Trim(), SqlOperator.Equal);
                                        if (this.txtendstation.CustomStationValue.ToString() == this.LoginUserInfo.StationID || this.LoginUserInfo.RelationStationIDs.IndexOf(this.txtendstation.CustomStationValue) > -1)
                                        {
                                            sh.AddCondition("a.EndStation", this.txtendstation.CustomStationValue, SqlOperator.Equal);
                                        }
                                        else
                                        {
                                            // With no related stations this becomes a plain
                                            // equality on the own station. With related stations
                                            // it becomes an IN list built as shown above, stored
                                            // in andsql.
                                            if (LoginUserInfo.RelationStationIDs == "")
                                                sh.AddCondition("a.StartStation", this.LoginUserInfo.StationID, SqlOperator.Equal);
                                            else
                                                andsql = " and a.StartStation in ('" + LoginUserInfo.RelationStationIDs.Replace(",", "','") + "','" + LoginUserInfo.StationID + "')";
                                            sh.AddCondition("a.EndStation", this.txtendstation.CustomStationValue, SqlOperator.Equal);
                                        }
                                    }
                                    else if (this.txtstartstation.CustomStationValue.ToString() != "" && this.txtendstation.CustomStationValue.ToString() == "")
                                    {
                                        sh.AddCondition("SName", this.txtSName.Text.Trim(), SqlOperator.Equal);
                                        sh.AddCondition("SPhone", this.txtSPhone.Text.Trim(), SqlOperator.Equal);
                                        sh.AddCondition("EPhone", this.txtEPhone.Text.Trim(), SqlOperator.Equal);
                                        sh.AddCondition("SCardNum", this.txtScardNum.Text.Trim(), SqlOperator.Equal);

                                        if (this.txtstartstation.CustomStationValue.ToString() == this.LoginUserInfo.StationID || this.LoginUserInfo.RelationStationIDs.IndexOf(this.txtstartstation.CustomStationValue) > -1)
                                        {
                                            sh.AddCondition("a.StartStation", this.txtstartstation.CustomStationValue, SqlOperator.Equal);
                                        }
                                        else
                                        {
                                            sh.AddCondition("a.StartStation", this.txtstartstation.CustomStationValue, SqlOperator.Equal);
                                            if (LoginUserInfo.RelationStationIDs == "")
                                                sh.AddCondition("a.EndStation", this.LoginUserInfo.StationID, SqlOperator.Equal);
                                            else
                                                andsql = " and a.EndStation in ('" + LoginUserInfo.RelationStationIDs.Replace(",", "','") + "','" + LoginUserInfo.StationID + "')";
                                        }
                                    }
                                    else if (this.txtstartstation.CustomStationValue.ToString() == "" && this.txtendstation.CustomStationValue.ToString() == "")
                                    {
                                        sh.AddCondition("SCardNum", this.txtScardNum.Text.Trim(), SqlOperator.Equal);

                                        // No shipper name, shipper phone or receiver phone. A card
                                        // number searches bills touching the user's scope at
                                        // either end. Otherwise a sub-city limits the end station
                                        // to scope. With nothing filled and no biller name, the
                                        // stations are set to "error" as above.
                                        if (this.txtSName.Text.Trim() == "" && this.txtSPhone.Text.Trim() == "" && this.txtEPhone.Text.Trim() == "")
                                        {
                                            if (this.txtScardNum.Text.Trim() != "")
                                            {
                                                if (LoginUserInfo.RelationStationIDs == "")
                                                {
                                                    // The shared group key "AA" puts the start and end
                                                    // conditions in one group, as with "MM" above.
                                                    sh.AddCondition("a.StartStation", this.LoginUserInfo.StationID, SqlOperator.Equal, true, "AA");
                                                    sh.AddCondition("a.EndStation", this.LoginUserInfo.StationID, SqlOperator.Equal, true, "AA");
                                                }
                                                else
                                                {
                                                    andsql = " and (a.StartStation in ('" + LoginUserInfo.RelationStationIDs.Replace(",", "','") + "','" + LoginUserInfo.StationID + "') or a.EndStation in ('" + LoginUserInfo.RelationStationIDs.Replace(",", "','") + "','" + LoginUserInfo.StationID + "') )";

                                                }
                                            }
                                            else
                                            {
                                                if (this.txtSubCityName.Text.Trim() != "")
                                                {
                                                    if (LoginUserInfo.RelationStationIDs == "")
                                                    {
                                                        sh.AddCondition("a.EndStation", this.LoginUserInfo.StationID, SqlOperator.Equal);
                                                    }
                                                    else
                                                    {
                                                        andsql = " and a.EndStation in ('" + LoginUserInfo.RelationStationIDs.Replace(",", "','") + "','" + LoginUserInfo.StationID + "') ";

                                                    }
                                                }
                                                else if (this.txtFillName.Text.Trim() == "")
                                                {
                                                    sh.AddCondition("a.StartStation", "error", SqlOperator.Equal);
                                                    sh.AddCondition("a.EndStation", "error", SqlOperator.Equal);
                                                }
                                            }

                                        }
                                        else
                                        {

                                            // A shipper name or phone ties the start station to
                                            // the user's scope. Only the fields actually filled
                                            // are added, so a blank name does not narrow the
                                            // search.
                                            if (this.txtSName.Text.Trim() != "" || this.txtSPhone.Text.Trim() != "")
                                            {
                                                if (LoginUserInfo.RelationStationIDs == "")
                                                {
                                                    andsql = " and a.StartStation='" + this.LoginUserInfo.StationID + "' ";
                                                }
                                                else
                                                {
                                                    andsql = " and a.StartStation in ('" + LoginUserInfo.RelationStationIDs.Replace(",", "','") + "','" + LoginUserInfo.StationID + "')";
                                                }
                                                if (this.txtSName.Text.Trim() != "")
                                                {
                                                    sh.AddCondition("SName", this.txtSName.Text.Trim(), SqlOperator.Equal);
                                                }
                                                if (this.txtSPhone.Text.Trim() != "")
                                                {
                                                    sh.AddCondition("SPhone", this.txtSPhone.Text.Trim(), SqlOperator.Equal);
                                                }
                                            }
                                            // A receiver phone ties the end station to scope and
                                            // overwrites any start-station andsql set just above.
                                            if (this.txtEPhone.Text.Trim() != "")
                                            {
                                                if (LoginUserInfo.RelationStationIDs == "")
                                                {
                                                    andsql = " and a.EndStation='" + this.LoginUserInfo.StationID + "' ";
                                                }
                                                else
                                                {
                                                    andsql = " and a.EndStation in ('" + LoginUserInfo.RelationStationIDs.Replace(",", "','") + "','" + LoginUserInfo.StationID + "')";
                                                }
                                                sh.AddCondition("EPhone", this.txtEPhone.Text.Trim(), SqlOperator.Equal);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The "作废" box switches between showing only cancelled bills and excluding them. This
            // condition is always added, so the built fragment is never empty, and andsql's
            // leading " and " always has something before it.
            if (cheInvalid.Checked)
            {
                sh.AddCondition("state", FreightState.GetDescription(FreightState.States.取消), SqlOperator.Equal);
            }
            else
            {
                sh.AddCondition("state", FreightState.GetDescription(FreightState.States.取消), SqlOperator.NotEqual);
            }

            // "仅查省外" adds FP_Type not equal to "1", "不含省外" adds FP_Type equal to "1", and "全部"
            // adds nothing. The comparison uses the combo's displayed text.
            if (cbIsSW.Text == "仅查省外")
                sh.AddCondition("a.FP_Type", "1", SqlOperator.NotEqual);
            else if (cbIsSW.Text == "不含省外")
                sh.AddCondition("a.FP_Type", "1", SqlOperator.Equal);

            // "全部" skips the filter. "送货" is sent as the pre-quoted list '送货','派送' with the In
            // operator, so bills with either stored value match. Any other text must equal
            // a.DeliverType exactly.
            if (txtDeliverType.Text != "全部")
            {
                if (txtDeliverType.Text == "送货")
                    sh.AddCondition("a.DeliverType", "'送货','派送'", SqlOperator.In);
                else
                    sh.AddCondition("a.DeliverType", this.txtDeliverType.Text, SqlOperator.Equal);
            }

            // These four are added on every search, including advanced ones. They take the
            // editors' display texts, so the state filter compares against the state description
            // chosen in the lookup.
            sh.AddCondition("a.FillName", this.txtFillName.Text.Trim(), SqlOperator.Equal);
            sh.AddCondition("a.Payment", this.txtPayment.Text.Trim(), SqlOperator.Equal);
            sh.AddCondition("a.EName", this.txtEName.Text.Trim(), SqlOperator.Equal);
            sh.AddCondition("a.State", this.txtState.Text, SqlOperator.Equal);

            // Commission filters read b.CommisionState from the take-balance join, with null
            // treated as 0. "无代收" means a zero amount. "未发放" means a non-zero amount whose state
            // is not 3. "已发放" means state 3, whatever the amount.
            if (this.txtCommisionState.Text.Trim() == "无代收")
            {
                sh.AddCondition("a.Commision", "0", SqlOperator.Equal);
            }
            else if (this.txtCommisionState.Text.Trim() == "未发放")
            {
                sh.AddCondition("isnull(b.CommisionState,0)", "3", SqlOperator.NotEqual);
                sh.AddCondition("a.Commision", "0", SqlOperator.NotEqual);
            }
            else if (this.txtCommisionState.Text.Trim() == "已发放")
            {
                sh.AddCondition("isnull(b.CommisionState,0)", "3", SqlOperator.Equal);
            }
            // Sub-city and piece count compare the raw text typed or shown, so the sub-city filter
            // uses the name, not the StationID value bound in InitDictItem.
            sh.AddCondition("a.SubCity", this.txtSubCityName.Text.Trim(), SqlOperator.Equal);
            sh.AddCondition("a.FreightNum", this.txtFreightNum.Text.Trim(), SqlOperator.Equal);

            // BuildConditionSql returns a fragment that includes "Where". Every case-sensitive
            // "Where" is removed so BindData can insert its own keyword. Station-scope andsql is
            // then appended last.
            string filterSql = sh.BuildConditionSql().Replace("Where", "");//获取查询条件

            if (andsql != "")
            {
                filterSql += andsql;
            }
            return filterSql;
        }
        /// <summary>
        /// The last full query run by BindData. btnExport_Click reruns it without paging, so an
        /// export follows the latest search, not the filters currently on screen.
        /// </summary>
        private string searchSQL = "";
        /// <summary>
        /// The rows currently bound to the grid. The CommisionState display handler indexes into
        /// this table by ListSourceRowIndex.
        /// </summary>
        private DataTable dt = null;
        private void BindData()
        {
            // The visible column list differs only by IDNumber. The query always selects IDNumber,
            // and the permission only decides whether it is displayed.
            if (IsSearchIDCard) 
            {
                this.winGridViewPager1.DisplayColumns = "SendDate,BillID,BillCode,BillProperty,State,TakeDate,Saddress,Eaddress,SubCity,SName,SPhone,EName,EPhone,FreightName,Payment,Carriage,Commision,SHFValue,PSFee,CXPSFee,DeliverType,BillType,TransType,CommisionState,CommisionFreezeState,DownDate,SignDate,AccountDate,IDNumber,FreightNum,TPoundage,TCommison,XXFValue,BFValue,RelationBillID,ExtBillID,Memo,ISBackTicket,ISWaitInform,IsBTWF,PutCommsionType,SCardNum";
            }
            else
            {
                this.winGridViewPager1.DisplayColumns = "SendDate,BillID,BillCode,BillProperty,State,TakeDate,Saddress,Eaddress,SubCity,SName,SPhone,EName,EPhone,FreightName,Payment,Carriage,Commision,SHFValue,PSFee,CXPSFee,DeliverType,BillType,TransType,CommisionState,CommisionFreezeState,DownDate,SignDate,AccountDate,FreightNum,TPoundage,TCommison,XXFValue,BFValue,RelationBillID,ExtBillID,Memo,ISBackTicket,ISWaitInform,IsBTWF,PutCommsionType,SCardNum";
            }
            // Service aliases are loaded first and then overridden one by one. TakeDate is aliased
            // twice, and the later label "提货/运费核销日期" is the one kept.
            this.winGridViewPager1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            this.winGridViewPager1.AddColumnAlias("TransType", "类别");
            this.winGridViewPager1.AddColumnAlias("OutSideFee", "省外运费");
            this.winGridViewPager1.AddColumnAlias("IDNumber", "发货身份证号");
            this.winGridViewPager1.AddColumnAlias("Saddress", "起运站");
            this.winGridViewPager1.AddColumnAlias("Eaddress", "到达网点");
            this.winGridViewPager1.AddColumnAlias("SubCity", "到达站");
            this.winGridViewPager1.AddColumnAlias("TakeDate", "提货日期");
            this.winGridViewPager1.AddColumnAlias("SName", "发货人");
            this.winGridViewPager1.AddColumnAlias("SPhone", "发货电话");
            this.winGridViewPager1.AddColumnAlias("BillProperty", "单据类型");
            this.winGridViewPager1.AddColumnAlias("CommisionState", "货款状态");
            this.winGridViewPager1.AddColumnAlias("RelationBillID", "返程票号");
            this.winGridViewPager1.AddColumnAlias("BillType", "票据类型");
            this.winGridViewPager1.AddColumnAlias("SCardNum", "会员卡");
            this.winGridViewPager1.AddColumnAlias("SignDate", "无卡/有卡回签日期");
            this.winGridViewPager1.AddColumnAlias("DownDate", "无卡/有卡下载日期");
            this.winGridViewPager1.AddColumnAlias("AccountDate", "无卡/有卡转账日期");
            this.winGridViewPager1.AddColumnAlias("TPoundage", "手续费");
            this.winGridViewPager1.AddColumnAlias("TCommison", "实发金额");
            this.winGridViewPager1.AddColumnAlias("CommisionFreezeState", "货款冻结");
            this.winGridViewPager1.AddColumnAlias("PSFee", "派送费");
            this.winGridViewPager1.AddColumnAlias("CXPSFee", "城乡配送费");
            this.winGridViewPager1.AddColumnAlias("DeliverType", "交付");
            this.winGridViewPager1.AddColumnAlias("TakeDate", "提货/运费核销日期");

            // Built fresh on every bind, so paging and refresh always use the current control
            // values and advanceCondition.
            string strSql = GetConditionSql();
            // The pager's own PagerInfo object. It carries the page index and size into the paged
            // query, and its RecordCount is copied back to the pager afterwards.
            PagerInfo p = this.winGridViewPager1.PagerInfo;
            // The State column is computed. '已提' stays '已提' when FP_Type is '1', the end station's
            // name equals SubCity, or there is no commission. Otherwise HKJZState '1' gives '已提',
            // '0' with a related bill ID gives '原返', and anything else gives '已中转'. '已中转' becomes
            // '已提' when HKJZState is '1'. Every other state passes through unchanged. SubCity is
            // blanked when it equals the end station's name.
            string tstrr = "a.TransType,BillID,a.BillProperty,case when state='已提' then (case when FP_Type = '1' or d.StationName=SubCity or a.Commision=0 then '已提' else (case when HKJZState='1' then '已提' when HKJZState='0' and isnull(a.RelationBillID,'')<>'' then '原返' else '已中转' end) end) when state='已中转' then (case when HKJZState='1' then '已提' else state end) else state end State,TakeDate,CommisionState,TransState,BillCode,SendDate,\r\n                             case when (select StationName from TM_CityList where StationID=a.EndStation)\t= a.SubCity then '' else a.SubCity end SubCity,\r\n                             (select DownDate from TFin_SCardDownloadDetail with(nolock) where BillPkid = a.ID and SignState<>'B') as DownDate,\r\n                             (select SignDate from TFin_SCardDownloadDetail with(nolock) where BillPkid = a.ID and SignState<>'B') as SignDate,\r\n                             (select AccountDate from TFin_SCardDownloadDetail with(nolock) where BillPkid = a.ID and SignState<>'B') as AccountDate,\r\n                             (select TPoundage from TFin_SCardDownloadDetail with(nolock) where BillPkid = a.ID and SignState<>'B') as TPoundage,\r\n                             (select TCommison from TFin_SCardDownloadDetail with(nolock) where BillPkid = a.ID and SignState<>'B') as TCommison,\r\n                             c.StationName Saddress,SName,(select IDNumber from TC_Receiver with(nolock) where ReceiverType='发货' and endstation=a.startstation and Reveiver=a.SName and Tel=a.SPhone and R_AddStation=a.startstation) IDNumber,SPhone,d.StationName Eaddress,EName,EPhone,FreightName,FreightNum,Payment,Carriage,OutSideFee,Commision,XXFValue,BFValue,SHFValue,a.PSFee,isnull(CXPSFee,0) CXPSFee,a.DeliverType,RelationBillID,ExtBillID,a.Memo,ISBackTicket,ISWaitInform,IsBTWF,PutCommsionType,BillType,SCardNum,a.CommisionFreezeState,a.StartStation,a.EndStation ";
            // a is the bill, b its take-balance row by billpkid, and c and d the city-list rows
            // for start and end station names (Saddress, Eaddress). The download dates, fee and
            // paid-out amount come from the scard download detail row whose SignState is not 'B',
            // and IDNumber from the matching shipper receiver record.
            string ftablee = " tf_freightbill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.billpkid \r\n                             left join tm_citylist c with(nolock) on c.StationID=a.StartStation  \r\n                                         left join tm_citylist d with(nolock) on d.StationID=a.EndStation";


            dt = new DataTable();
            
            // The full unpaged query, kept in searchSQL for export even when the grid itself is
            // loaded page by page below.
            searchSQL = "select " + tstrr + " from " + ftablee + " where " + strSql + " order by a.Senddate desc";
            // A bill-number search bypasses the pager and loads every match. For SType 0, 1 or 3
            // it becomes a UNION ALL of two copies of the query, one adding a start-station scope
            // and one an end-station scope, wrapped in an outer select to restore the date order.
            if (this.txtBillID.Text.Trim() != "")
            {
                if (LoginUserInfo.SType == 0 || LoginUserInfo.SType == 1 || LoginUserInfo.SType == 3)
                {
                    if (LoginUserInfo.RelationStationIDs == "")
                    {
                        // The ORDER BY must be removed because a clause is appended after the
                        // WHERE body. For example, with StationID "C3" the query becomes "...where
                        // <cond> and a.StartStation='C3' union all ...where <cond> and
                        // a.EndStation='C3'".
                        searchSQL = searchSQL.Replace("order by a.Senddate desc", "");
                        searchSQL = searchSQL + " and a.StartStation='" + LoginUserInfo.StationID + "' union all " + searchSQL + " and a.EndStation='" + LoginUserInfo.StationID + "'";
                        searchSQL = "select * from (" + searchSQL + ") a order by Senddate desc";
                    }
                    else
                    {
                        searchSQL = searchSQL.Replace("order by a.Senddate desc", "");
                        searchSQL = searchSQL + " and a.StartStation in ('" + LoginUserInfo.RelationStationIDs.Replace(",", "','") + "','" + LoginUserInfo.StationID + "') union all " + searchSQL + " and a.EndStation in ('" + LoginUserInfo.RelationStationIDs.Replace(",", "','") + "','" + LoginUserInfo.StationID + "')";
                        searchSQL = "select * from (" + searchSQL + ") a order by Senddate desc";
                    }
                }
                dt = CallerFactory<IFreightBillService>.Instance.SqlTable(searchSQL);
                // With no paging, the record count is simply the number of rows returned.
                p.RecordCount = dt.Rows.Count;
            }
            else {
                // Normal searches fetch one page ordered by a.Senddate. The call may update p,
                // including its RecordCount, through the ref argument.
                dt = CallerFactory<IFreightBillService>.Instance.FindToDataTableWithPagerF(tstrr, ftablee, strSql, ref p, "a.Senddate", true);
            }            
            //设值
            this.winGridViewPager1.PagerInfo.RecordCount = p.RecordCount;
            // dt must be assigned before this line, because setting the DataSource triggers the
            // display-text handler, which reads dt.
            this.winGridViewPager1.DataSource = dt;
            this.winGridViewPager1.gridView1.BestFitColumns();
            winGridViewPager1.PrintTitle = "运单主表报表";
            // Shown only for searches started by btnSearch_Click (isload false). Both branches
            // show the same message. The bill-number box is then cleared and focused for the next
            // entry.
            if (dt.Rows.Count <= 0 && !isload)
            {
                if (this.txtBillID.Text.Trim() != "" && this.cheInvalid.Checked == false)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                }
                else
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                }
                this.txtBillID.Text = "";
                this.txtBillID.Focus();
            }
            // The footer shows column sums, but only for the current page when the result is
            // paged.
            this.winGridViewPager1.gridView1.OptionsView.ShowFooter = true;
            // DataTable's column indexer falls back to a case-insensitive match, so this finds the
            // column whatever its case. ColumnName then shows the real case, which decides whether
            // the grid columns below are looked up by the mixed-case or the upper-case name.
            if (dt.Columns["Carriage"].ColumnName == "Carriage")//大小写数据库不一样.
            {

                this.winGridViewPager1.gridView1.Columns["Carriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["Commision"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["XXFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["BFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["SHFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["OutSideFee"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["FreightNum"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["PSFee"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["CXPSFee"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // Each label shows its column's footer sum converted to decimal, with no decimals
                // except the short-haul fee, which keeps two. groupBox1 is set invisible in the
                // designer, so these labels update without being seen.
                this.labCarriageTotal.Text = "运费合计：" + this.winGridViewPager1.gridView1.Columns["Carriage"].SummaryItem.SummaryValue.ToString().ToDecimal().ToString("f0");
                this.labCommisionTotal.Text = "代收款合计：" + this.winGridViewPager1.gridView1.Columns["Commision"].SummaryItem.SummaryValue.ToString().ToDecimal().ToString("f0");
                this.labXXFValueTotal.Text = "短途费合计：" + this.winGridViewPager1.gridView1.Columns["XXFValue"].SummaryItem.SummaryValue.ToString().ToDecimal().ToString("f2");
                this.labBFValueTotal.Text = "保费合计：" + this.winGridViewPager1.gridView1.Columns["BFValue"].SummaryItem.SummaryValue.ToString().ToDecimal().ToString("f0");
                this.labSHFValueTotal.Text = "送货费合计：" + this.winGridViewPager1.gridView1.Columns["SHFValue"].SummaryItem.SummaryValue.ToString().ToDecimal().ToString("f0");
            }
            else
            {
                this.winGridViewPager1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["XXFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["BFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["OutSideFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["FreightNum".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["PSFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["CXPSFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.labCarriageTotal.Text = "运费合计：" + this.winGridViewPager1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryValue.ToString().ToDecimal().ToString("f0");
                this.labCommisionTotal.Text = "代收款合计：" + this.winGridViewPager1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryValue.ToString().ToDecimal().ToString("f0");
                this.labXXFValueTotal.Text = "短途费合计：" + this.winGridViewPager1.gridView1.Columns["XXFValue".ToUpper()].SummaryItem.SummaryValue.ToString().ToDecimal().ToString("f2");
                this.labBFValueTotal.Text = "保费合计：" + this.winGridViewPager1.gridView1.Columns["BFValue".ToUpper()].SummaryItem.SummaryValue.ToString().ToDecimal().ToString("f0");
                this.labSHFValueTotal.Text = "送货费合计：" + this.winGridViewPager1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryValue.ToString().ToDecimal().ToString("f0");
            }
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // Clearing the advanced condition makes the on-screen filters apply again. isload is
            // false only around this BindData call, so an empty result shows a message here and
            // nowhere else.
            advanceCondition = null;
            isload = false;
            BindData();
            isload = true;
        }

        private void btnAddNew_Click(object sender, System.EventArgs e)
        {



        }


        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter works as a click on the search button, clearing any advanced condition first.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }



        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is expected in the application's startup folder under
            // "<moduleName>-模板.xls".
            string filename = string.Format("{0}-模板.xls", this.moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(filename, System.IO.Path.Combine(Application.StartupPath, filename));
            // The import dialog calls ExcelData_OnDataSave once per row and
            // ExcelData_OnRefreshData when it needs the grid reloaded.
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            // Reloads the grid with the current filters after an import.
            this.BindData();
        }

        /// <summary>
        /// Maps one imported sheet row to a FreightBillInfo by its Chinese header texts and inserts
        /// it. The headers must match the template exactly, since DataRow's string indexer throws
        /// when a column is missing. Returns the service's insert result.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool result = false;
            bool breturn = false;
            DateTime ntime = Convert.ToDateTime("1900-01-01");
            DateTime rtime;
            FreightBillInfo searchObj = new FreightBillInfo();

            searchObj.BillID = dr["票号"].ToString();
            searchObj.BillCode = dr["货号"].ToString();
            searchObj.ExtBillID = dr["外联单号"].ToString();

            // The send date is set only when the cell parses and is later than 1900-01-01. A blank
            // or placeholder date leaves the property at its default. The bill date below uses the
            // same rule.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out rtime) && rtime > ntime) searchObj.SendDate = rtime;

            searchObj.StartStation = dr["起运站编号"].ToString();
            searchObj.EndStation = dr["到达站编号"].ToString();
            searchObj.SubCity = dr["终到站"].ToString();
            searchObj.TransType = dr["运输类别(普运/快运)"].ToString();
            searchObj.SCardNum = dr["会员卡"].ToString();
            searchObj.ISBackTicket = dr["签回单"].ToString();
            searchObj.ISWaitInform = dr["等通知放货"].ToString();
            searchObj.SName = dr["发货人"].ToString();
            searchObj.SPhone = dr["发货电话"].ToString();
            searchObj.EName = dr["收货人"].ToString();
            searchObj.EPhone = dr["收货电话"].ToString();

            searchObj.FreightName = dr["货名"].ToString();
            searchObj.Pack = dr["包装"].ToString();
            // Piece count and print count fall back to 0 through ToInt32(0). Money and measure
            // columns go through ToDecimal.
            searchObj.FreightNum = dr["件数"].ToString().ToInt32(0);
            searchObj.Weight = dr["重量"].ToString().ToDecimal();
            searchObj.Bulk = dr["体积"].ToString().ToDecimal();
            searchObj.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            searchObj.Memo = dr["备注"].ToString();
            searchObj.State = dr["货物状态"].ToString();
            searchObj.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            searchObj.BillType = dr["票种:0手工1微机,2移动"].ToString();
            searchObj.RelationBillID = dr["相关联票号"].ToString();
            searchObj.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            searchObj.Carriage = dr["运费"].ToString().ToDecimal();
            searchObj.Payment = dr["运费方式"].ToString();
            searchObj.SHFValue = dr["送货费"].ToString().ToDecimal();
            searchObj.SHFPay = dr["送货费方式"].ToString();
            searchObj.FreightValue = dr["保价"].ToString().ToDecimal();
            searchObj.BFRate = dr["保价率"].ToString().ToDecimal();
            searchObj.BFValue = dr["保费"].ToString().ToDecimal();
            searchObj.Commision = dr["代收款"].ToString().ToDecimal();
            searchObj.XXFValue = dr["短途费"].ToString().ToDecimal();
            searchObj.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            searchObj.TaxValue = dr["税金"].ToString().ToDecimal();
            searchObj.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out rtime) && rtime > ntime) searchObj.FillDate = rtime;
            searchObj.PrivateCode = dr["内部号"].ToString();
            searchObj.FillCorp = dr["开票公司"].ToString();
            searchObj.FillDept = dr["开票部门"].ToString();
            searchObj.FillStation = dr["开票网点"].ToString();


            // Each row is inserted on its own, so an earlier successful row stays saved even if a
            // later row fails.
            result = CallerFactory<IFreightBillService>.Instance.Insert(searchObj);
            return result;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested name is "<moduleName>-yyyyMMdd.xls". A cancelled dialog returns an
            // empty path, and then nothing is queried or written.
            string filePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", this.moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));

            if (!string.IsNullOrEmpty(filePath))
            {

                
                // Reruns the last searchSQL without paging, so the file holds every row of the
                // last search, not just the grid page.
                DataTable dt1 = CallerFactory<IFreightBillService>.Instance.SqlTable(searchSQL);

                // The column spec is pipe-typed. "序号|int" makes the row number an integer column
                // and the rest are text. When IsSearchIDCard is set, the table is rebuilt with the
                // ID-number column after the shipper name.
                DataTable dt = DataTableHelper.CreateTable("序号|int,类别,票号,单据类型,货物状态,提货日期,货款发放,货号,发货日期,无卡/有卡下载日期,有卡/无卡回签日期,有卡/无卡转账日期,起运站,发货人,发货电话,到达网点,到达站,收货人,收货电话,货名,件数,运费方式,运费,省外运费,代收款,手续费,实发金额,短途费,保费,送货费,派送费,城乡配送费,返程票号,外联单号,备注,签回单,等通知放货,不提勿返,放款类型,票据类型,会员卡");

                if (IsSearchIDCard)
                {
                    dt = DataTableHelper.CreateTable("序号|int,类别,票号,单据类型,货物状态,提货日期,货款发放,货号,发货日期,无卡/有卡下载日期,有卡/无卡回签日期,有卡/无卡转账日期,起运站,发货人,发货人身份证号,发货电话,到达网点,到达站,收货人,收货电话,货名,件数,运费方式,运费,省外运费,代收款,手续费,实发金额,短途费,保费,送货费,派送费,城乡配送费,返程票号,外联单号,备注,签回单,等通知放货,不提勿返,放款类型,票据类型,会员卡");
                }

                // The row number starts at 1 and follows the query's send-date order.
                int i = 1;//序号
                for (int j = 0; j < dt1.Rows.Count; j++)
                {
                    DataRow dr = dt.NewRow();
                    dr["序号"] = i++;
                    dr["类别"] = dt1.Rows[j]["TransType"].ToString();
                    dr["票号"] = dt1.Rows[j]["BillID"].ToString();
                    // Same seven bill-property codes as the grid display. An unknown code leaves
                    // the cell empty.
                    string st = dt1.Rows[j]["BillProperty"].ToString();
                    if (st == "0")
                    {
                        dr["单据类型"] = "正常票";
                    }
                    else if (st == "1")
                    {
                        dr["单据类型"] = "返程票";
                    }
                    else if (st == "2")
                    {
                        dr["单据类型"] = "回单票";
                    }
                    else if (st == "3")
                    {
                        dr["单据类型"] = "大客户正常票";
                    }
                    else if (st == "4")
                    {
                        dr["单据类型"] = "取件";
                    }
                    else if (st == "5")
                    {
                        dr["单据类型"] = "换货";
                    }
                    else if (st == "6")
                    {
                        dr["单据类型"] = "大客户原返";
                    }

                    dr["货物状态"] = dt1.Rows[j]["State"].ToString();
                    dr["提货日期"] = dt1.Rows[j]["TakeDate"].ToString();

                    string CommisionState = dt1.Rows[j]["CommisionState"].ToString();
                    // Same paid-out rule as the grid: "3" is fixed text, and other states go
                    // through SysCommon.GetCommisionState with the row's transport state, amount
                    // and card number.
                    if (CommisionState == "3")
                    {
                        dr["货款发放"] = "已发放";
                    }
                    else
                    {

                        string Commision = dt1.Rows[j]["Commision"].ToString();
                        string SCardNum = dt1.Rows[j]["SCardNum"].ToString();
                        string TransState = dt1.Rows[j]["TransState"].ToString();
                        dr["货款发放"] = SysCommon.GetCommisionState(TransState, CommisionState, Commision, SCardNum);
                    }

                    dr["货号"] = dt1.Rows[j]["BillCode"].ToString();
                    dr["发货日期"] = dt1.Rows[j]["SendDate"].ToString();
                    dr["无卡/有卡下载日期"] = dt1.Rows[j]["DownDate"].ToString();
                    dr["有卡/无卡回签日期"] = dt1.Rows[j]["SignDate"].ToString();
                    dr["有卡/无卡转账日期"] = dt1.Rows[j]["AccountDate"].ToString();


                    dr["起运站"] = dt1.Rows[j]["Saddress"].ToString();
                    dr["发货人"] = dt1.Rows[j]["SName"].ToString();

                    if (IsSearchIDCard)
                    {
                        dr["发货人身份证号"] = dt1.Rows[j]["IDNumber"].ToString();
                    }

                    dr["发货电话"] = dt1.Rows[j]["SPhone"].ToString();
                    dr["到达网点"] = dt1.Rows[j]["Eaddress"].ToString();
                    dr["到达站"] = dt1.Rows[j]["SubCity"].ToString();
                    dr["收货人"] = dt1.Rows[j]["EName"].ToString();
                    dr["收货电话"] = dt1.Rows[j]["EPhone"].ToString();
                    dr["货名"] = dt1.Rows[j]["FreightName"].ToString();
                    dr["件数"] = dt1.Rows[j]["FreightNum"].ToString();
                    dr["运费方式"] = dt1.Rows[j]["Payment"].ToString();
                    dr["运费"] = dt1.Rows[j]["Carriage"].ToString();
                    dr["省外运费"] = dt1.Rows[j]["OutSideFee"].ToString();
                    dr["代收款"] = dt1.Rows[j]["Commision"].ToString();
                    dr["手续费"] = dt1.Rows[j]["TPoundage"].ToString();
                    dr["实发金额"] = dt1.Rows[j]["TCommison"].ToString();
                    dr["短途费"] = dt1.Rows[j]["XXFValue"].ToString();
                    dr["保费"] = dt1.Rows[j]["BFValue"].ToString();
                    dr["送货费"] = dt1.Rows[j]["SHFValue"].ToString();
                    dr["派送费"] = dt1.Rows[j]["PSFee"].ToString();
                    dr["城乡配送费"] = dt1.Rows[j]["CXPSFee"].ToString();
                    dr["返程票号"] = dt1.Rows[j]["RelationBillID"].ToString();
                    dr["外联单号"] = dt1.Rows[j]["ExtBillID"].ToString();
                    dr["备注"] = dt1.Rows[j]["Memo"].ToString();
                    // The four flag columns use the grid's rule: "1" becomes text and anything
                    // else becomes blank.
                    dr["签回单"] = dt1.Rows[j]["ISBackTicket"].ToString() == "1" ? "是" : "";
                    dr["等通知放货"] = dt1.Rows[j]["ISWaitInform"].ToString() == "1" ? "是" : "";
                    dr["不提勿返"] = dt1.Rows[j]["IsBTWF"].ToString() == "1" ? "是" : "";
                    dr["放款类型"] = dt1.Rows[j]["PutCommsionType"].ToString() == "1" ? "次日退款" : "";
                    // Only bill-type codes "0" to "2" are mapped here. Any other code leaves the
                    // cell empty.
                    string bt = dt1.Rows[j]["BillType"].ToString();
                    if (bt == "0")
                    { dr["票据类型"] = "手工票"; }
                    else if (bt == "1")
                    { dr["票据类型"] = "微机票"; }
                    else if (bt == "2")
                    {
                        dr["票据类型"] = "移动票";
                    }
                    dr["会员卡"] = dt1.Rows[j]["SCardNum"].ToString();
                    dt.Rows.Add(dr);
                }
                try
                {


                    string errorMsg = "";
                    // Writing errors come back through errorMsg rather than as exceptions. The
                    // file is offered for opening only when errorMsg is empty.
                    AsposeExcelTools.DataTableToExcel2(dt, filePath, out errorMsg);

                    if (!string.IsNullOrEmpty(errorMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorMsg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with the program registered for its type.
                            System.Diagnostics.Process.Start(filePath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while writing or opening is logged, and its message is shown.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }




        }

        private void btnAdvanceSearch_Click(object sender, System.EventArgs e)
        {
            // The dialog and its field metadata are loaded from the service only on the first
            // click. Later clicks reopen the same instance with its previous conditions.
            if (dlg == null)
            {

                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();

                // The fields offered in the advanced dialog. Names used here must exist in the
                // freight bill table, since the resulting condition is used unchanged in
                // GetConditionSql.
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";

                // Applying conditions in the dialog raises ConditionChanged, which stores the
                // condition and rebinds the grid.
                dlg.ConditionChanged += dlg_ConditionChanged;
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // From now on the advanced condition replaces the on-screen filters, until the search
            // button clears it.
            advanceCondition = condition;
            BindData();
        }

        private void winGridViewPager1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example a group or filter row,
            // so there is nothing to open.
            int rowhandle = this.winGridViewPager1.gridView1.FocusedRowHandle;
            if (rowhandle < 0)
            {
                return;
            }

            // The mouse position is converted to pager coordinates and hit-tested, so
            // double-clicks on headers, the footer or empty space are ignored.
            Point pt = this.winGridViewPager1.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = this.winGridViewPager1.gridView1.CalcHitInfo(pt);
            if (!hitInfo.InRowCell)
            {
                return;
            }

            DataRow dataRow = this.winGridViewPager1.gridView1.GetDataRow(rowhandle);
            // Opens the detail dialog for the row's BillID, unless the bill ID is blank.
            string id = dataRow["BillID"].ToString();
            if (id != "")
            {
                FrmFreightBillDirects directs = new FrmFreightBillDirects();
                directs.billid = id;
                directs.ShowDialog();  
            }
        }

        private void FrmFreightBillSearch_Shown(object sender, EventArgs e)
        {
            // Focuses the bill-number box again once the form is visible, in case focus moved
            // during loading.
            this.txtBillID.Focus();
        }

        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter searches directly without clearing the advanced condition or showing the
            // empty-result message. The text is then selected so the next scan replaces it.
            if (e.KeyCode == Keys.Return)
            {
                this.BindData();
                this.txtBillID.SelectAll();
            }
        }

        private void txtBillCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Same as the bill-number box: search on Enter, then select the text for the next
            // entry.
            if (e.KeyCode == Keys.Return)
            {
                this.BindData();
                this.txtBillCode.SelectAll();
            }
        }

        private void txtDB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes the chosen text to a new PrintFreightBill's SetDataBase. The layout item
            // holding this box is hidden in the designer.
            PrintFreightBill library = new PrintFreightBill();
            library.SetDataBase(this.txtDB.Text);
        }



        #region 组件设计器生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container before the base form releases its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFreightBillSearch));
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbIsSW = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSubCityName = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new Zendator.LMS.UI.CustomGridView();
            this.txtCommisionState = new DevExpress.XtraEditors.LookUpEdit();
            this.txtState = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPayment = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEName = new DevExpress.XtraEditors.TextEdit();
            this.txtFillName = new DevExpress.XtraEditors.TextEdit();
            this.txtDB = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFreightNum = new DevExpress.XtraEditors.TextEdit();
            this.txtScardNum = new DevExpress.XtraEditors.TextEdit();
            this.cheInvalid = new DevExpress.XtraEditors.CheckEdit();
            this.txtendstation = new Zendator.LMS.UI.UserStation();
            this.txtstartstation = new Zendator.LMS.UI.UserStation();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtBillCode = new DevExpress.XtraEditors.TextEdit();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtSName = new DevExpress.XtraEditors.TextEdit();
            this.txtSPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtEPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtExtBillID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labSHFValueTotal = new System.Windows.Forms.Label();
            this.labBFValueTotal = new System.Windows.Forms.Label();
            this.labXXFValueTotal = new System.Windows.Forms.Label();
            this.labCommisionTotal = new System.Windows.Forms.Label();
            this.labCarriageTotal = new System.Windows.Forms.Label();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.txtDeliverType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsSW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubCityName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommisionState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScardNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheInvalid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliverType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(576, 392);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(657, 392);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(471, 392);
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager1.AppendedMenu = null;
            this.winGridViewPager1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridViewPager1.ColumnNameAlias")));
            this.winGridViewPager1.DataSource = null;
            this.winGridViewPager1.DisplayColumns = "1";
            this.winGridViewPager1.Form_RegeditKey = "";
            this.winGridViewPager1.Location = new System.Drawing.Point(12, 162);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "1";
            this.winGridViewPager1.ShowAddMenu = true;
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowDeleteMenu = true;
            this.winGridViewPager1.ShowEditMenu = true;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(1326, 513);
            this.winGridViewPager1.TabIndex = 11;
            this.winGridViewPager1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridViewPager1_OnGridViewMouseDoubleClick);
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
            this.layoutControl1.Controls.Add(this.txtDeliverType);
            this.layoutControl1.Controls.Add(this.cbIsSW);
            this.layoutControl1.Controls.Add(this.txtSubCityName);
            this.layoutControl1.Controls.Add(this.txtCommisionState);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Controls.Add(this.txtPayment);
            this.layoutControl1.Controls.Add(this.txtEName);
            this.layoutControl1.Controls.Add(this.txtFillName);
            this.layoutControl1.Controls.Add(this.txtDB);
            this.layoutControl1.Controls.Add(this.txtFreightNum);
            this.layoutControl1.Controls.Add(this.txtScardNum);
            this.layoutControl1.Controls.Add(this.cheInvalid);
            this.layoutControl1.Controls.Add(this.txtendstation);
            this.layoutControl1.Controls.Add(this.txtstartstation);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Controls.Add(this.txtBillCode);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtSendDate2);
            this.layoutControl1.Controls.Add(this.txtSName);
            this.layoutControl1.Controls.Add(this.txtSPhone);
            this.layoutControl1.Controls.Add(this.txtEPhone);
            this.layoutControl1.Controls.Add(this.txtExtBillID);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1326, 117);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbIsSW
            // 
            this.cbIsSW.EditValue = "全部";
            this.cbIsSW.Location = new System.Drawing.Point(1161, 42);
            this.cbIsSW.Name = "cbIsSW";
            this.cbIsSW.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbIsSW.Properties.Appearance.Options.UseFont = true;
            this.cbIsSW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbIsSW.Properties.Items.AddRange(new object[] {
            "仅查省外",
            "不含省外",
            "全部"});
            this.cbIsSW.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbIsSW.Size = new System.Drawing.Size(105, 26);
            this.cbIsSW.StyleController = this.layoutControl1;
            this.cbIsSW.TabIndex = 63;
            // 
            // txtSubCityName
            // 
            this.txtSubCityName.DisableAddNew = false;
            this.txtSubCityName.Location = new System.Drawing.Point(801, 74);
            this.txtSubCityName.Name = "txtSubCityName";
            this.txtSubCityName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSubCityName.Properties.Appearance.Options.UseFont = true;
            this.txtSubCityName.Properties.AutoComplete = false;
            this.txtSubCityName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSubCityName.Properties.ImmediatePopup = true;
            this.txtSubCityName.Properties.NullText = "";
            this.txtSubCityName.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtSubCityName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSubCityName.Properties.ValidateOnEnterKey = true;
            this.txtSubCityName.Properties.View = this.customGridLookUpEdit1View;
            this.txtSubCityName.Size = new System.Drawing.Size(130, 26);
            this.txtSubCityName.StyleController = this.layoutControl1;
            this.txtSubCityName.TabIndex = 41;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtCommisionState
            // 
            this.txtCommisionState.Location = new System.Drawing.Point(801, 42);
            this.txtCommisionState.Name = "txtCommisionState";
            this.txtCommisionState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommisionState.Properties.Appearance.Options.UseFont = true;
            this.txtCommisionState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCommisionState.Properties.NullText = "";
            this.txtCommisionState.Properties.PopupSizeable = false;
            this.txtCommisionState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCommisionState.Size = new System.Drawing.Size(130, 24);
            this.txtCommisionState.StyleController = this.layoutControl1;
            this.txtCommisionState.TabIndex = 44;
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(616, 42);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtState.Properties.NullText = "";
            this.txtState.Properties.PopupSizeable = false;
            this.txtState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtState.Size = new System.Drawing.Size(130, 24);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 43;
            // 
            // txtPayment
            // 
            this.txtPayment.Location = new System.Drawing.Point(431, 42);
            this.txtPayment.Name = "txtPayment";
            this.txtPayment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayment.Properties.Appearance.Options.UseFont = true;
            this.txtPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPayment.Properties.NullText = "";
            this.txtPayment.Properties.PopupSizeable = false;
            this.txtPayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtPayment.Size = new System.Drawing.Size(130, 24);
            this.txtPayment.StyleController = this.layoutControl1;
            this.txtPayment.TabIndex = 42;
            // 
            // txtEName
            // 
            this.txtEName.Location = new System.Drawing.Point(431, 74);
            this.txtEName.Name = "txtEName";
            this.txtEName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEName.Properties.Appearance.Options.UseFont = true;
            this.txtEName.Size = new System.Drawing.Size(130, 26);
            this.txtEName.StyleController = this.layoutControl1;
            this.txtEName.TabIndex = 42;
            // 
            // txtFillName
            // 
            this.txtFillName.Location = new System.Drawing.Point(988, 42);
            this.txtFillName.Name = "txtFillName";
            this.txtFillName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFillName.Properties.Appearance.Options.UseFont = true;
            this.txtFillName.Size = new System.Drawing.Size(128, 26);
            this.txtFillName.StyleController = this.layoutControl1;
            this.txtFillName.TabIndex = 41;
            // 
            // txtDB
            // 
            this.txtDB.Location = new System.Drawing.Point(1249, 12);
            this.txtDB.Name = "txtDB";
            this.txtDB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDB.Properties.Appearance.Options.UseFont = true;
            this.txtDB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDB.Size = new System.Drawing.Size(55, 26);
            this.txtDB.StyleController = this.layoutControl1;
            this.txtDB.TabIndex = 22;
            this.txtDB.SelectedIndexChanged += new System.EventHandler(this.txtDB_SelectedIndexChanged);
            // 
            // txtFreightNum
            // 
            this.txtFreightNum.Location = new System.Drawing.Point(988, 74);
            this.txtFreightNum.Name = "txtFreightNum";
            this.txtFreightNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFreightNum.Properties.Appearance.Options.UseFont = true;
            this.txtFreightNum.Size = new System.Drawing.Size(128, 26);
            this.txtFreightNum.StyleController = this.layoutControl1;
            this.txtFreightNum.TabIndex = 10;
            // 
            // txtScardNum
            // 
            this.txtScardNum.Location = new System.Drawing.Point(801, 12);
            this.txtScardNum.Name = "txtScardNum";
            this.txtScardNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtScardNum.Properties.Appearance.Options.UseFont = true;
            this.txtScardNum.Size = new System.Drawing.Size(130, 26);
            this.txtScardNum.StyleController = this.layoutControl1;
            this.txtScardNum.TabIndex = 21;
            // 
            // cheInvalid
            // 
            this.cheInvalid.Location = new System.Drawing.Point(1120, 12);
            this.cheInvalid.Name = "cheInvalid";
            this.cheInvalid.Properties.Caption = "作废";
            this.cheInvalid.Size = new System.Drawing.Size(74, 19);
            this.cheInvalid.StyleController = this.layoutControl1;
            this.cheInvalid.TabIndex = 20;
            // 
            // txtendstation
            // 
            this.txtendstation.BackColor = System.Drawing.Color.Transparent;
            this.txtendstation.BelongStationID = null;
            this.txtendstation.ContainSubCity = null;
            this.txtendstation.CurUserID = null;
            this.txtendstation.CurWorkerGroup = null;
            this.txtendstation.CustomBelongHQ = null;
            this.txtendstation.CustomIsValid = null;
            this.txtendstation.CustomStationValue = "";
            this.txtendstation.CustomSType = null;
            this.txtendstation.FPType = null;
            this.txtendstation.IsDisplayAll = null;
            this.txtendstation.IsNoIncludeLeafStation = null;
            this.txtendstation.IsWorkgrooupUnload = null;
            this.txtendstation.Location = new System.Drawing.Point(247, 42);
            this.txtendstation.Margin = new System.Windows.Forms.Padding(0);
            this.txtendstation.Name = "txtendstation";
            this.txtendstation.OnlySideOutStation = null;
            this.txtendstation.PlatCode = null;
            this.txtendstation.RelationStationIDs = null;
            this.txtendstation.Size = new System.Drawing.Size(131, 28);
            this.txtendstation.TabIndex = 19;
            // 
            // txtstartstation
            // 
            this.txtstartstation.BackColor = System.Drawing.Color.Transparent;
            this.txtstartstation.BelongStationID = null;
            this.txtstartstation.ContainSubCity = null;
            this.txtstartstation.CurUserID = null;
            this.txtstartstation.CurWorkerGroup = null;
            this.txtstartstation.CustomBelongHQ = null;
            this.txtstartstation.CustomIsValid = null;
            this.txtstartstation.CustomStationValue = "";
            this.txtstartstation.CustomSType = null;
            this.txtstartstation.FPType = null;
            this.txtstartstation.IsDisplayAll = null;
            this.txtstartstation.IsNoIncludeLeafStation = null;
            this.txtstartstation.IsWorkgrooupUnload = null;
            this.txtstartstation.Location = new System.Drawing.Point(53, 42);
            this.txtstartstation.Margin = new System.Windows.Forms.Padding(0);
            this.txtstartstation.Name = "txtstartstation";
            this.txtstartstation.OnlySideOutStation = null;
            this.txtstartstation.PlatCode = null;
            this.txtstartstation.RelationStationIDs = null;
            this.txtstartstation.Size = new System.Drawing.Size(135, 26);
            this.txtstartstation.TabIndex = 18;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(53, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Size = new System.Drawing.Size(135, 26);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 0;
            this.txtBillID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillID_KeyDown);
            // 
            // txtBillCode
            // 
            this.txtBillCode.Location = new System.Drawing.Point(247, 12);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillCode.Properties.Appearance.Options.UseFont = true;
            this.txtBillCode.Size = new System.Drawing.Size(129, 26);
            this.txtBillCode.StyleController = this.layoutControl1;
            this.txtBillCode.TabIndex = 2;
            this.txtBillCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillCode_KeyDown);
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(433, 12);
            this.txtSendDate1.Name = "txtSendDate1";
            this.txtSendDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendDate1.Properties.Appearance.Options.UseFont = true;
            this.txtSendDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSendDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSendDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtSendDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Size = new System.Drawing.Size(128, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 3;
            // 
            // txtSendDate2
            // 
            this.txtSendDate2.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate2.Location = new System.Drawing.Point(618, 12);
            this.txtSendDate2.Name = "txtSendDate2";
            this.txtSendDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendDate2.Properties.Appearance.Options.UseFont = true;
            this.txtSendDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSendDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtSendDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate2.Size = new System.Drawing.Size(128, 26);
            this.txtSendDate2.StyleController = this.layoutControl1;
            this.txtSendDate2.TabIndex = 4;
            // 
            // txtSName
            // 
            this.txtSName.Location = new System.Drawing.Point(53, 74);
            this.txtSName.Name = "txtSName";
            this.txtSName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSName.Properties.Appearance.Options.UseFont = true;
            this.txtSName.Size = new System.Drawing.Size(135, 26);
            this.txtSName.StyleController = this.layoutControl1;
            this.txtSName.TabIndex = 7;
            // 
            // txtSPhone
            // 
            this.txtSPhone.Location = new System.Drawing.Point(247, 74);
            this.txtSPhone.Name = "txtSPhone";
            this.txtSPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSPhone.Properties.Appearance.Options.UseFont = true;
            this.txtSPhone.Size = new System.Drawing.Size(129, 26);
            this.txtSPhone.StyleController = this.layoutControl1;
            this.txtSPhone.TabIndex = 8;
            // 
            // txtEPhone
            // 
            this.txtEPhone.Location = new System.Drawing.Point(618, 74);
            this.txtEPhone.Name = "txtEPhone";
            this.txtEPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEPhone.Properties.Appearance.Options.UseFont = true;
            this.txtEPhone.Size = new System.Drawing.Size(128, 26);
            this.txtEPhone.StyleController = this.layoutControl1;
            this.txtEPhone.TabIndex = 10;
            // 
            // txtExtBillID
            // 
            this.txtExtBillID.Location = new System.Drawing.Point(988, 12);
            this.txtExtBillID.Name = "txtExtBillID";
            this.txtExtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtExtBillID.Size = new System.Drawing.Size(128, 26);
            this.txtExtBillID.StyleController = this.layoutControl1;
            this.txtExtBillID.TabIndex = 17;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem11,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.emptySpaceItem3,
            this.layoutControlItem15,
            this.layoutControlItem10,
            this.layoutControlItem14,
            this.layoutControlItem13,
            this.layoutControlItem12,
            this.layoutControlItem16,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1326, 117);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBillID;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(180, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "票\u3000号";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtBillCode;
            this.layoutControlItem2.CustomizationFormText = "货号";
            this.layoutControlItem2.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(188, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(188, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(188, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "货\u3000\u3000号";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(50, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSendDate1;
            this.layoutControlItem3.CustomizationFormText = "发货日期1";
            this.layoutControlItem3.Location = new System.Drawing.Point(368, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(185, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "开始日期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSendDate2;
            this.layoutControlItem4.CustomizationFormText = "发货日期2";
            this.layoutControlItem4.Location = new System.Drawing.Point(553, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(185, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "截止日期";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1296, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 30);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(1258, 30);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(48, 32);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtExtBillID;
            this.layoutControlItem11.CustomizationFormText = "状态";
            this.layoutControlItem11.Location = new System.Drawing.Point(923, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(185, 30);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "外联单号";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtstartstation;
            this.layoutControlItem5.CustomizationFormText = "起运站";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(180, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "起运站";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cheInvalid;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(1108, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(78, 30);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(78, 30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(78, 30);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(1258, 62);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(48, 35);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtEName;
            this.layoutControlItem15.CustomizationFormText = "收货人";
            this.layoutControlItem15.Location = new System.Drawing.Point(368, 62);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(185, 35);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(185, 35);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(185, 35);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "   收货人";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(46, 14);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtEPhone;
            this.layoutControlItem10.CustomizationFormText = "收货电话";
            this.layoutControlItem10.Location = new System.Drawing.Point(553, 62);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(185, 35);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(185, 35);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(185, 35);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "收货电话";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtFillName;
            this.layoutControlItem14.CustomizationFormText = "开单员";
            this.layoutControlItem14.Location = new System.Drawing.Point(923, 30);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(185, 32);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(185, 32);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(185, 32);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "   开单员";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtDB;
            this.layoutControlItem13.CustomizationFormText = "数据库";
            this.layoutControlItem13.Location = new System.Drawing.Point(1186, 0);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(105, 30);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(110, 30);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "数据库";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtScardNum;
            this.layoutControlItem12.CustomizationFormText = "会员号";
            this.layoutControlItem12.Location = new System.Drawing.Point(738, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(185, 30);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "   会员号";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtPayment;
            this.layoutControlItem16.CustomizationFormText = "运费方式";
            this.layoutControlItem16.Location = new System.Drawing.Point(368, 30);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(185, 32);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(185, 32);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(185, 32);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "运费方式";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtSPhone;
            this.layoutControlItem8.CustomizationFormText = "发货电话";
            this.layoutControlItem8.Location = new System.Drawing.Point(180, 62);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(188, 35);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(188, 35);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(188, 35);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "发货电话";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(50, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtSName;
            this.layoutControlItem7.CustomizationFormText = "发货人";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(180, 35);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "发货人";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtendstation;
            this.layoutControlItem6.CustomizationFormText = "到达站　";
            this.layoutControlItem6.Location = new System.Drawing.Point(180, 30);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(188, 32);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(188, 32);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 2, 2);
            this.layoutControlItem6.Size = new System.Drawing.Size(188, 32);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "到达网点　";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(50, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtState;
            this.layoutControlItem17.CustomizationFormText = "货物状态";
            this.layoutControlItem17.Location = new System.Drawing.Point(553, 30);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(185, 32);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(185, 32);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(185, 32);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "货物状态";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtCommisionState;
            this.layoutControlItem18.CustomizationFormText = "货款状态";
            this.layoutControlItem18.Location = new System.Drawing.Point(738, 30);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(185, 32);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(185, 32);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(185, 32);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "货款状态";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtSubCityName;
            this.layoutControlItem19.CustomizationFormText = "到达站";
            this.layoutControlItem19.Location = new System.Drawing.Point(738, 62);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(185, 35);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(185, 35);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(185, 35);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "   到达站";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtFreightNum;
            this.layoutControlItem20.CustomizationFormText = "      件数";
            this.layoutControlItem20.Location = new System.Drawing.Point(923, 62);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(185, 35);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(185, 35);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(185, 35);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "      件数";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(48, 20);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.cbIsSW;
            this.layoutControlItem21.CustomizationFormText = "含省外";
            this.layoutControlItem21.Location = new System.Drawing.Point(1108, 30);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(150, 32);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(150, 32);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(150, 32);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "含省外";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1182, 133);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.labSHFValueTotal);
            this.groupBox1.Controls.Add(this.labBFValueTotal);
            this.groupBox1.Controls.Add(this.labXXFValueTotal);
            this.groupBox1.Controls.Add(this.labCommisionTotal);
            this.groupBox1.Controls.Add(this.labCarriageTotal);
            this.groupBox1.Location = new System.Drawing.Point(319, 647);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(372, 31);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // labSHFValueTotal
            // 
            this.labSHFValueTotal.AutoSize = true;
            this.labSHFValueTotal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labSHFValueTotal.Location = new System.Drawing.Point(836, 10);
            this.labSHFValueTotal.Name = "labSHFValueTotal";
            this.labSHFValueTotal.Size = new System.Drawing.Size(105, 19);
            this.labSHFValueTotal.TabIndex = 4;
            this.labSHFValueTotal.Text = "送货费合计：";
            // 
            // labBFValueTotal
            // 
            this.labBFValueTotal.AutoSize = true;
            this.labBFValueTotal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labBFValueTotal.Location = new System.Drawing.Point(636, 10);
            this.labBFValueTotal.Name = "labBFValueTotal";
            this.labBFValueTotal.Size = new System.Drawing.Size(89, 19);
            this.labBFValueTotal.TabIndex = 3;
            this.labBFValueTotal.Text = "保费合计：";
            // 
            // labXXFValueTotal
            // 
            this.labXXFValueTotal.AutoSize = true;
            this.labXXFValueTotal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labXXFValueTotal.Location = new System.Drawing.Point(416, 9);
            this.labXXFValueTotal.Name = "labXXFValueTotal";
            this.labXXFValueTotal.Size = new System.Drawing.Size(105, 19);
            this.labXXFValueTotal.TabIndex = 2;
            this.labXXFValueTotal.Text = "短途费合计：";
            // 
            // labCommisionTotal
            // 
            this.labCommisionTotal.AutoSize = true;
            this.labCommisionTotal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labCommisionTotal.Location = new System.Drawing.Point(236, 10);
            this.labCommisionTotal.Name = "labCommisionTotal";
            this.labCommisionTotal.Size = new System.Drawing.Size(105, 19);
            this.labCommisionTotal.TabIndex = 1;
            this.labCommisionTotal.Text = "代收款合计：";
            // 
            // labCarriageTotal
            // 
            this.labCarriageTotal.AutoSize = true;
            this.labCarriageTotal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labCarriageTotal.Location = new System.Drawing.Point(36, 10);
            this.labCarriageTotal.Name = "labCarriageTotal";
            this.labCarriageTotal.Size = new System.Drawing.Size(89, 19);
            this.labCarriageTotal.TabIndex = 0;
            this.labCarriageTotal.Text = "运费合计：";
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1263, 133);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 40;
            this.btnExport.Text = "全部导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // txtDeliverType
            // 
            this.txtDeliverType.EditValue = "全部";
            this.txtDeliverType.Location = new System.Drawing.Point(1161, 74);
            this.txtDeliverType.Name = "txtDeliverType";
            this.txtDeliverType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDeliverType.Properties.Appearance.Options.UseFont = true;
            this.txtDeliverType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDeliverType.Properties.Items.AddRange(new object[] {
            "自提",
            "区域派送",
            "送货",
            "运费含送货",
            "全部"});
            this.txtDeliverType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDeliverType.Size = new System.Drawing.Size(105, 26);
            this.txtDeliverType.StyleController = this.layoutControl1;
            this.txtDeliverType.TabIndex = 64;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtDeliverType;
            this.layoutControlItem22.CustomizationFormText = "交   货";
            this.layoutControlItem22.Location = new System.Drawing.Point(1108, 62);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(150, 35);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "交   货";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem22.TextToControlDistance = 5;
            // 
            // FrmFreightBillSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 680);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmFreightBillSearch";
            this.Text = "票据查询";
            this.Shown += new System.EventHandler(this.FrmFreightBillSearch_Shown);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.winGridViewPager1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbIsSW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubCityName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommisionState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScardNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheInvalid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliverType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

    }



}
