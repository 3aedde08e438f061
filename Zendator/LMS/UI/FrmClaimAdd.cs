/*
 * Shows and edits claim details for one freight bill, and lists three paged histories of that
 * bill: goods flow, ticket flow and claim flow. The constructor builds the controls, loads lookup
 * lists from the database and wires each pager the same way. Paging or refreshing a pager rebinds
 * it through BindData, BindData2 or BindData3; exporting fetches every matching row into that
 * pager's export table. All three lists and their exports filter on the bill number shown in
 * lblBillID, through GetConditionSql. The station and duty lookup tables are loaded once in
 * InitDictItem and kept in fields for the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using MELNEMEX.Pager.WinControl;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;

using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// FrmClaimAdd
    /// </summary>
    public partial class FrmClaimAdd : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        System.Data.DataTable dtstate;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private SimpleButton btnOk;
        private DevExpress.XtraTab.XtraTabPage tb3;
        private DevExpress.XtraTab.XtraTabPage tb2;
        private DevExpress.XtraTab.XtraTabControl Claim;
        private DevExpress.XtraTab.XtraTabPage tb4;
        private DevExpress.XtraTab.XtraTabPage tb5;
        private SimpleButton btnSearch;
        private Label label66;
        private TextEdit txtBillId;
        private SimpleButton btnPayee;
        private SimpleButton btnAudit;
        private DevExpress.XtraTab.XtraTabPage tb6;
        private Label label68;
        private ComboBoxEdit cbxClaimId;
        private MELNEMEX.Attachment.UI.AttachmentControl attachmentControl1;
        private UserBill userBill1;
        private WinGridViewPager winGridViewPager1;
        private ContextMenuStrip contextMenuStrip1;
        private WinGridViewPager winGridViewPager2;
        private WinGridViewPager winGridViewPager3;
        private ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private DevExpress.XtraTab.XtraTabPage tb1;
        private GroupBox groupBox2;
        private GroupBox groupBox4;
        private TextEdit txtClaimCost;
        private TextEdit txtReverseMoney;
        private LabelControl labelControl10;
        private LabelControl labelControl4;
        private MemoEdit txtResult;
        private ComboBoxEdit txtClaimType;
        private LabelControl labelControl7;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl8;
        private SimpleButton btnAddPay;
        private LabelControl labelControl6;
        private TextEdit txtMoney;
        private LabelControl labelControl1;
        private LabelControl lblje;
        private LabelControl labelControl11;
        private LabelControl labelControl9;
        private MemoEdit txtSurveyResult;
        private LabelControl labelControl5;
        private LabelControl labClaimId;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private ListView lvDetail;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ComboBoxEdit txtDutyType;
        private LabelControl labelControl12;
        private LabelControl labelControl16;
        private TextEdit txtDutyCost;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private SimpleButton btnDelete;
        private SimpleButton btnInsert;
        private CustomGridLookUpEdit txtDutyId;
        private CustomGridView customGridLookUpEdit1View;
        private CustomGridLookUpEdit txtDutyPerson;
        private CustomGridView customGridView1;
        private GroupBox groupBox1;
        private TextEdit txtSHlpdh;
        private TextEdit txtshpflx;
        private LabelControl lblshzrje;
        private TextEdit txtshsbje;
        private LabelControl labelControl18;
        private Label label1;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private GroupBox groupBox3;
        private ListView shlistView;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private MemoEdit txtshremark;
        private LabelControl labelControl28;
        private TextEdit txtshplaceje;
        private TextEdit txtshstationje;
        private UserStation txtshplace;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private UserStation txtshstation;
        private LabelControl labelControl32;
        private LabelControl labelControl33;
        private SimpleButton btnCancelClaim;
        private CustomGridLookUpEdit txtClaimPlace;
        private CustomGridView customGridView2;
        private CustomGridLookUpEdit txtReverseStation;
        private CustomGridView customGridView3;
        private LabelControl lblCommision;
        private LabelControl lblCarriage;
        private LabelControl lblStation;
        private LabelControl lblBillID;
        private LabelControl labelControl17;
        private LabelControl lblshCommision;
        private LabelControl lblshCarriage;
        private LabelControl lblshStation;
        private LabelControl lblshBillID;
        private LabelControl labelControl25;
        private SimpleButton btnOver;
        private SimpleButton btnYK;
        private Label label2;
        private TextEdit txtClaimDirect;
        private SimpleButton btnDirectSave;
        private LabelControl lblWorkerState;
        private ColumnHeader columnHeader13;
        private CheckEdit cbJiZhang;
        private SimpleButton btnBatchInsert;
        /// <summary>
        /// Bill number a caller can set before the form loads; when it is not empty, FormOnLoad
        /// copies it into txtBillId and runs the search handler.
        /// </summary>
        public string editbillid = "";
        public string editclaimId = "";
        /// <summary>
        /// Each lookup table starts as an empty DataTable, so reading a field before InitDictItem
        /// replaces it finds no rows instead of null.
        /// </summary>
        System.Data.DataTable citylist = new DataTable();
        System.Data.DataTable trucklist = new DataTable();
        System.Data.DataTable Driver = new DataTable();
        System.Data.DataTable workgrouplist = new DataTable();
        /// <summary>
        /// worker, Driver, Deptdt and Userdt keep their source column names, unlike citylist,
        /// trucklist and workgrouplist, which InitDictItem aliases to DutyId and DutyName.
        /// </summary>
        System.Data.DataTable worker = new DataTable();
        System.Data.DataTable Deptdt = new DataTable();
        System.Data.DataTable Userdt = new DataTable();
        private System.ComponentModel.IContainer components = null;
        #region Spring 注入

        /// <summary>
        /// FrmClaimAdd 构造函数
        /// </summary>
        public FrmClaimAdd(string type)
        {
            // InitializeComponent must run first, because InitDictItem and the pager wiring below
            // use controls that it creates.
            InitializeComponent();
            InitDictItem();
            #region ....
            // Pager 1 holds goods-flow rows. Paging and refresh rebind it, export loads the full
            // result, and the grid events set column widths and display text whenever a new list
            // is bound.
            winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);
            winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            // AppendedMenu adds contextMenuStrip1 to the pager's own context menu.
            winGridViewPager1.AppendedMenu = contextMenuStrip1;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;
            // DataSourceChanged fires on every rebind, so column widths are set again after each
            // page change or refresh.
            winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridViewPager1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridViewPager1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            // The pager's built-in add, edit and delete menu items are hidden, so rows cannot be
            // added, edited or deleted from this grid.
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowEditMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;

            // Pager 2 holds ticket-flow rows and is wired in the same pattern, with its own
            // handlers and contextMenuStrip2.
            winGridViewPager2.OnPageChanged += new EventHandler(winGridViewPager2_OnPageChanged);
            winGridViewPager2.OnStartExport += new EventHandler(winGridViewPager2_OnStartExport);
            winGridViewPager2.OnRefresh += new EventHandler(winGridViewPager2_OnRefresh);
            winGridViewPager2.AppendedMenu = contextMenuStrip2;
            winGridViewPager2.ShowLineNumber = true;
            winGridViewPager2.BestFitColumnWith = false;
            winGridViewPager2.gridView1.DataSourceChanged += new EventHandler(gridView2_DataSourceChanged);
            winGridViewPager2.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView2_CustomColumnDisplayText);
            winGridViewPager2.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView2_RowCellStyle);
            winGridViewPager2.ShowAddMenu = false;
            winGridViewPager2.ShowEditMenu = false;
            winGridViewPager2.ShowDeleteMenu = false;

            // Pager 3 holds claim-flow rows and is wired in the same pattern, with its own
            // handlers and contextMenuStrip3.
            winGridViewPager3.OnPageChanged += new EventHandler(winGridViewPager3_OnPageChanged);
            winGridViewPager3.OnStartExport += new EventHandler(winGridViewPager3_OnStartExport);
            winGridViewPager3.OnRefresh += new EventHandler(winGridViewPager3_OnRefresh);
            winGridViewPager3.AppendedMenu = contextMenuStrip3;
            winGridViewPager3.ShowLineNumber = true;
            winGridViewPager3.BestFitColumnWith = false;
            winGridViewPager3.gridView1.DataSourceChanged += new EventHandler(gridView3_DataSourceChanged);
            winGridViewPager3.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView3_CustomColumnDisplayText);
            winGridViewPager3.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView3_RowCellStyle);
            winGridViewPager3.ShowAddMenu = false;
            winGridViewPager3.ShowEditMenu = false;
            winGridViewPager3.ShowDeleteMenu = false;
            #endregion
            // With type "Net", the pay, audit, payee and cancel-claim buttons are hidden. Any
            // other value, null included, leaves them as the designer set them.
            if (type == "Net")
            {
                btnAddPay.Visible = false;
                btnAudit.Visible = false; btnPayee.Visible = false;
                btnCancelClaim.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// Fixes the window size by removing the maximize and minimize boxes and using a fixed
        /// single border. If a bill number was preset, it then runs the search.
        /// </summary>
        public override void FormOnLoad()
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            if (editbillid != "")
            {
                txtBillId.Text = editbillid;
                // btnSearch_Click is called directly with a null sender and null event args, so
                // that handler must not depend on either argument.
                btnSearch_Click(null, null);
            }
        }
        /// <summary>
        /// Clears the info labels and fills the claim-type combo box and the place and station
        /// lookups. It then loads the duty lookup tables into fields and starts both duty lookups
        /// with no rows.
        /// </summary>
        private void InitDictItem()
        {
            labClaimId.Text = ""; lblBillID.Text = "";
            lblStation.Text = ""; lblCarriage.Text = ""; lblCommision.Text = "";
            // Reads the items of the dictionary type named '赔付类型' in Seq order, so the combo box
            // lists them in dictionary order.
            System.Data.DataTable dtllaiameType = CallerFactory<ICityListService>.Instance.SqlTable("select b.Name from TB_DictType a left join TB_DictData b on a.ID=b.DictType_ID where a.name='赔付类型' order by b.Seq");
            for (int i = 0; i < dtllaiameType.Rows.Count; i++)
            {
                txtClaimType.Properties.Items.Add(dtllaiameType.Rows[i]["Name"].ToString());
            }
            List<CListItem> lstplace = new List<CListItem>();
            // This local citylist hides the field of the same name. It holds only stations with
            // one of the four listed stype codes and IsDisplay '1'; each item shows stationname
            // and carries stationid.
            System.Data.DataTable citylist = CallerFactory<ICityListService>.Instance.SqlTable("select stationid,stationname,stype from tm_citylist where stype in('0','1','-1','3') and IsDisplay='1'");
            for (int i = 0; i < citylist.Rows.Count; i++)
            {
                lstplace.Add(new CListItem(citylist.Rows[i]["stationname"].ToString(), citylist.Rows[i]["stationid"].ToString()));
            }
            txtClaimPlace.BindDictItems(lstplace);
            // txtshplace gets the same stype code list as the query above. BindData loads it, and
            // then its width is set.
            txtshplace.CustomSType = "0,1,-1,3";
            txtshplace.BindData();
            txtshplace.CustomWidth = 129;
            // DataTable.Select narrows the rows already loaded to three of the codes, dropping
            // '-1' without a second query. So the reverse-station list is a subset of the
            // claim-place list.
            DataRow[] drs = citylist.Select("stype in('0','1','3')");
            // A new list is created here, so the list already passed to txtClaimPlace is left as
            // it was.
            lstplace = new List<CListItem>();
            for (int i = 0; i < drs.Length; i++)
            {
                lstplace.Add(new CListItem(drs[i]["stationname"].ToString(), drs[i]["stationid"].ToString()));
            }
            txtReverseStation.BindDictItems(lstplace);
            // txtshstation uses the same three codes as txtReverseStation, so both station pickers
            // offer the same stations.
            txtshstation.CustomSType = "0,1,3";
            txtshstation.BindData();
            txtshstation.CustomWidth = 129;
            // Now the field is set. Stations are renamed DutyId and DutyName, the same column
            // names used for trucks and work groups. This query has no IsDisplay filter, so it can
            // include stations missing from the lists above.
            this.citylist = CallerFactory<ICityListService>.Instance.SqlTable("select stationid as DutyId,stationname as DutyName from tm_citylist where stype in('0','1','3')");
            // Trucks have no separate name column, so TruckCode serves as both DutyId and
            // DutyName.
            this.trucklist = CallerFactory<ITruckInfoService>.Instance.SqlTable("select TruckCode as DutyId,TruckCode as DutyName from tt_truckinfo ");
            this.workgrouplist = CallerFactory<IWorkgroupService>.Instance.SqlTable("select GroupCode as DutyId,GroupName as DutyName from TT_Workgroup ");
            this.worker = CallerFactory<IWorkersService>.Instance.SqlTable("select WorderCode,WorkerName from TT_Workers");
            this.Driver = CallerFactory<IHQDriverService>.Instance.SqlTable("select DriverCode,DriverName from TT_HQDriver");
            // Deptdt keeps only rows whose Category is '部门' and whose SortCode is not empty.
            // Userdt keeps only users whose stationid is one of the two listed codes.
            this.Deptdt = CallerFactory<IHQDriverService>.Instance.SqlTable("select HandNo,Name,ID from t_acl_ou where Category='部门' and SortCode!=''");
            this.Userdt = CallerFactory<IHQDriverService>.Instance.SqlTable("select Name,FullName,Dept_ID from T_ACL_User where stationid in('900','901')");
            // Both duty lookups start bound to empty tables, so they offer no rows until other
            // code binds a filled table.
            this.BindSouce(txtDutyId, new DataTable());
            this.BindSouce(txtDutyPerson, new DataTable());
        }
        #region 货物流向
        /// <summary>
        /// Subscribed in the constructor but sets no style, so cells in the goods-flow grid keep
        /// their default look.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Formats goods-flow cells for display. In date columns, DBNull or any value on or before
        /// 1900-01-01 shows as blank; other dates show as yyyy-MM-dd HH:mm. OperStation codes are
        /// shown as station names.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))
            {
                string FieldNameValue = e.Column.FieldName;
                if (e.Value != null)
                {
                    // For example, a stored value of exactly 1900-01-01 00:00 meets the <= test,
                    // so the cell shows as blank.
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
            // Looks up the station code by scanning CityListDataTable row by row and comparing
            // StationID as strings. The first match sets the text; with no match, the raw value
            // stays.
            if (e.Column.FieldName == "OperStation")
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
        }

        /// <summary>
        /// Sets every column to 100 pixels, then widens the named ones. A name the bound type
        /// lacks, such as ClaimId, is skipped by SetGridColumWidth.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridViewPager1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gridcolumn in winGridViewPager1.gridView1.Columns)
                {
                    gridcolumn.Width = 100;
                }
                SetGridColumWidth("OperTime", 120);
                SetGridColumWidth("OperFullName", 250);
                SetGridColumWidth("Description", 400);
                SetGridColumWidth("ClaimId", 150);
            }
        }

        /// <summary>
        /// ColumnByFieldName returns null when the grid has no column with that field name, so a
        /// missing column is skipped quietly.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn colmun = winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (colmun != null)
            {
                colmun.Width = width;
            }
        }

        /// <summary>
        /// BindData reads the pager's current PagerInfo, so a page change only needs a rebind to
        /// show the new page.
        /// </summary>
        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Export ignores paging: it loads every goods-flow row for the bill as a DataTable into
        /// AllToExport.
        /// </summary>
        private void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            string strCondition = GetConditionSql();
            winGridViewPager1.AllToExport = CallerFactory<IFreightDirectsService>.Instance.FindToDataTable(strCondition);
        }

        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion
        #region 票据流向
        /// <summary>
        /// Subscribed but sets no style, so ticket-flow cells keep their default look.
        /// </summary>
        void gridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Same date and station formatting as the goods-flow grid. Here the OperStation branch is
        /// reached only for columns that are not date columns.
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))
            {
                string FieldNameValue = e.Column.FieldName;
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
            else if (e.Column.FieldName == "OperStation")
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
        }

        /// <summary>
        /// Sets every ticket-flow column to 100 pixels and then widens OperTime, OperFullName and
        /// Description if they are present.
        /// </summary>
        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridViewPager2.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gridcolumn in winGridViewPager2.gridView1.Columns)
                {
                    gridcolumn.Width = 100;
                }
                SetGridColumWidth2("OperTime", 120);
                SetGridColumWidth2("OperFullName", 250);
                SetGridColumWidth2("Description", 400);
            }
        }

        /// <summary>
        /// Same as SetGridColumWidth, but works on pager 2's grid.
        /// </summary>
        private void SetGridColumWidth2(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn colmun = winGridViewPager2.gridView1.Columns.ColumnByFieldName(columnName);
            if (colmun != null)
            {
                colmun.Width = width;
            }
        }

        private void winGridViewPager2_OnPageChanged(object sender, EventArgs e)
        {
            BindData2();
        }

        /// <summary>
        /// Exports all ticket-flow rows for the bill, using the same BillID condition as the paged
        /// list.
        /// </summary>
        private void winGridViewPager2_OnStartExport(object sender, EventArgs e)
        {
            string strCondition = GetConditionSql();
            winGridViewPager2.AllToExport = CallerFactory<IFreightEventService>.Instance.FindToDataTable(strCondition);
        }

        private void winGridViewPager2_OnRefresh(object sender, EventArgs e)
        {
            BindData2();
        }

        #endregion

        #region 理赔事件
        /// <summary>
        /// Subscribed but sets no style, so claim-flow cells keep their default look.
        /// </summary>
        void gridView3_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Same date and station formatting for the claim-flow grid, with the station branch used
        /// only for columns that are not date columns.
        /// </summary>
        private void gridView3_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))
            {
                string FieldNameValue = e.Column.FieldName;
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
            else if (e.Column.FieldName == "OperStation")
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
        }

        /// <summary>
        /// Column widths for the claim-flow grid: 100 pixels by default, wider for time, operator
        /// and description.
        /// </summary>
        private void gridView3_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridViewPager3.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gridcolumn in winGridViewPager3.gridView1.Columns)
                {
                    gridcolumn.Width = 100;
                }
                SetGridColumWidth3("OperTime", 120);
                SetGridColumWidth3("OperFullName", 250);
                SetGridColumWidth3("Description", 400);
            }
        }

        /// <summary>
        /// Same as SetGridColumWidth, but works on pager 3's grid.
        /// </summary>
        private void SetGridColumWidth3(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn colmun = winGridViewPager3.gridView1.Columns.ColumnByFieldName(columnName);
            if (colmun != null)
            {
                colmun.Width = width;
            }
        }

        private void winGridViewPager3_OnPageChanged(object sender, EventArgs e)
        {
            BindData3();
        }

        /// <summary>
        /// Exports all claim-flow rows for the bill through the claim-directs service.
        /// </summary>
        private void winGridViewPager3_OnStartExport(object sender, EventArgs e)
        {
            string strCondition = GetConditionSql();
            winGridViewPager3.AllToExport = CallerFactory<IFreightClaimDirectsService>.Instance.FindToDataTable(strCondition);
        }

        private void winGridViewPager3_OnRefresh(object sender, EventArgs e)
        {
            BindData3();
        }

        #endregion
        /// <summary>
        /// Builds one equality test on BillID, so all three lists and their exports filter by the
        /// same bill. The value comes from the trimmed text of the label lblBillID, not from
        /// txtBillId, so the grids follow whichever bill the label shows.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition conditon = null;

            if (conditon == null)
            {
                conditon = new SearchCondition();

                conditon.AddCondition("BillID", lblBillID.Text.Trim(), SqlOperator.Equal);
            }

            // Removes "Where" from the built SQL, so the services receive only the condition.
            string strCondition = conditon.BuildConditionSql().Replace("Where", "");

            return strCondition;
        }
        /// <summary>
        /// 初始化货物报表
        /// </summary>
        private void BindData()
        {
            // DisplayColumns limits which fields are shown and in what order; ColumnNameAlias from
            // the service gives their header captions.
            winGridViewPager1.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperType,OperFullName";
            winGridViewPager1.ColumnNameAlias = CallerFactory<IFreightDirectsService>.Instance.GetColumnNameAlias();

            string strCondition = GetConditionSql();

            // pagerInfo is passed by ref. The service writes the total match count into it, and
            // that count is copied back so the pager can work out its pages. For example, 45
            // matches sets RecordCount to 45.
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            IList<FreightDirectsInfo> list = CallerFactory<IFreightDirectsService>.Instance.FindWithPager(strCondition, ref pagerInfo);
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            // The list is wrapped in SortableBindingList so users can sort the current page by
            // clicking column headers. Setting DataSource raises DataSourceChanged, which sets the
            // column widths.
            winGridViewPager1.DataSource = new SortableBindingList<FreightDirectsInfo>(list);
            winGridViewPager1.PrintTitle = "货物流向报表";
        }
        /// <summary>
        /// 初始化票据报表
        /// </summary>
        private void BindData2()
        {
            // Shows the same columns as the goods-flow grid, but reads from the freight-event
            // service.
            winGridViewPager2.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperType,OperFullName";
            winGridViewPager2.ColumnNameAlias = CallerFactory<IFreightEventService>.Instance.GetColumnNameAlias();

            string strCondition = GetConditionSql();
            PagerInfo pagerInfo = winGridViewPager2.PagerInfo;
            // The total count comes back through ref pagerInfo, just as in BindData.
            IList<FreightEventInfo> list = CallerFactory<IFreightEventService>.Instance.FindWithPager(strCondition, ref pagerInfo);
            winGridViewPager2.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager2.DataSource = new SortableBindingList<FreightEventInfo>(list);
            winGridViewPager2.PrintTitle = "票据流向报表";
        }
        /// <summary>
        /// 初始化理赔报表
        /// </summary>
        private void BindData3()
        {
            // This column order differs from the other two grids: OperTime comes second and
            // OperType is not shown.
            winGridViewPager3.DisplayColumns = "BillID,OperTime,DirectName,Description,OperFullName,OperStation";
            winGridViewPager3.ColumnNameAlias = CallerFactory<IFreightClaimDirectsService>.Instance.GetColumnNameAlias();

            string strCondition = GetConditionSql();
            PagerInfo pagerInfo = winGridViewPager3.PagerInfo;
            // The claim-flow list uses the same BillID condition and the same ref paging pattern
            // as the other two lists.
            IList<FreightClaimDirectsInfo> list = CallerFactory<IFreightClaimDirectsService>.Instance.FindWithPager(strCondition, ref pagerInfo);
            winGridViewPager3.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager3.DataSource = new SortableBindingList<FreightClaimDirectsInfo>(list);
            winGridViewPager3.PrintTitle = "理赔流向报表";
        }
    }
}
