/*
 * Shows the claim report for one bill, with three read-only grids: freight directions, bill events
 * and claim directions. The constructor calls InitDictItem, which fills the lookup tables and
 * combo boxes. It then wires each grid's refresh, display-text and column-width handlers and
 * stores the type argument in optype. FormOnLoad either searches the bill in editbillid or clears
 * the summary labels and marks the report as being reported. Each grid reloads through its own
 * BindData method, and all three filter on the bill number currently shown in lblBillID, so that
 * label must hold the bill before any grid is refreshed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Attachment.UI;
using MELNEMEX.WareHouseMis.ClientDx.Client.Control;
using MELNEMEX.WareHouseMis.UI;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 理赔流程
    /// </summary>
    public partial class FrmClaimReport : BaseDock
    {
        System.Data.DataTable dtstate;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        /// <summary>
        /// Holds the type string passed to the constructor, assigned as its last step.
        /// </summary>
        string optype = "";
        /// <summary>
        /// A non-empty bill number here makes FormOnLoad put it in txtBillId and run the search
        /// handler straight away; it must be set before the form loads.
        /// </summary>
        public string editbillid = "";
        public string editclaimId = "";
        System.Data.DataTable citylist = new DataTable();//站点
        System.Data.DataTable trucklist = new DataTable();//车辆
        System.Data.DataTable Driver = new DataTable();//司机表
        System.Data.DataTable workgrouplist = new DataTable(); //班组
        System.Data.DataTable worker = new DataTable();//人员
        System.Data.DataTable Deptdt = new DataTable();//部门表
        System.Data.DataTable Userdt = new DataTable();//人员表
        ClaimsInfo info = new ClaimsInfo();
        List<ClaimsDetailInfo> list = new List<ClaimsDetailInfo>();
        FreightClaimDirectsInfo directsinfo = new FreightClaimDirectsInfo();
        private System.ComponentModel.IContainer components = null;
        public FrmClaimReport(string type)
        {
            // Must run first, because InitDictItem and the wiring below use the designer-created
            // controls.
            InitializeComponent();
            this.InitDictItem();

            #region 理赔流转
            // Refreshing this grid rebuilds its rows through BindData.
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            // Grids 1 and 2 share contextMenuStrip1, while grid 3 below gets contextMenuStrip3.
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;

            // These three handlers size columns after a data load, rewrite dates and station ids
            // as display text, and style cells.
            this.winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);

            // With these three flags off, the grid offers no add, edit or delete menu items, so it
            // only views rows.
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            #endregion

            #region 赔报流转
            winGridView2.OnRefresh += new EventHandler(winGridView2_OnRefresh);
            winGridView2.AppendedMenu = this.contextMenuStrip1;
            winGridView2.ShowLineNumber = true;
            winGridView2.BestFitColumnWith = false;
            
            this.winGridView2.gridView1.DataSourceChanged += new System.EventHandler(this.gridView2_DataSourceChanged);
            this.winGridView2.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView2_CustomColumnDisplayText);
            this.winGridView2.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView2_RowCellStyle);
            
            this.winGridView2.ShowAddMenu = false;
            this.winGridView2.ShowEditMenu = false;
            this.winGridView2.ShowDeleteMenu = false;
            #endregion

            #region 理赔流向
            winGridView3.OnRefresh += new EventHandler(winGridView3_OnRefresh);
            winGridView3.AppendedMenu = this.contextMenuStrip3;
            winGridView3.ShowLineNumber = true;
            winGridView3.BestFitColumnWith = false;
            
            this.winGridView3.gridView1.DataSourceChanged += new System.EventHandler(this.gridView3_DataSourceChanged);
            this.winGridView3.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView3_CustomColumnDisplayText);
            this.winGridView3.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView3_RowCellStyle);
            
            this.winGridView3.ShowAddMenu = false;
            this.winGridView3.ShowEditMenu = false;
            this.winGridView3.ShowDeleteMenu = false;
            #endregion

            optype = type;
        }

        public override void FormOnLoad()
        {
            // Fixes the window size: no maximize or minimize button and a border that can't be
            // dragged.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            if (editbillid != "")
            {
                this.txtBillId.Text = editbillid;
                // Calls the search button handler directly, passing null for both sender and event
                // args.
                btnSearch_Click(null, null);
            }
            else
            {
                // One chained assignment sets every summary label to the same empty string.
                this.lblBillID.Text = this.lblStation.Text = this.lblFreightNum.Text =
                this.lblFreightName.Text = this.lblCarriage.Text = this.lblCommision.Text = this.lblBJ.Text =this.lblMemo.Text=  "";
                // A new report hides both the BJ value and its tip label and shows the state label
                // as reporting.
                this.lblBJTip.Visible = this.lblBJ.Visible = false;
                this.lblState.Visible = true;
                this.lblState.Text = "上报中";
            }
            this.txtBillId.Focus();
        }

        private void InitDictItem()
        {
            // Only stations whose stype is 0, 1 or 3 and that have IsDisplay '1' go into the
            // reverse-station list. Each CListItem takes the name as text and the id as value.
            DataTable dtstation = CallerFactory<ICityListService>.Instance.SqlTable("select stationid,stationname,stype from tm_citylist where stype in('0','1','3') and IsDisplay='1'");
            List<CListItem> stationList = new List<CListItem>();
            for (int i = 0; i < dtstation.Rows.Count; i++)
            {
                stationList.Add(new CListItem(dtstation.Rows[i]["stationname"].ToString(), dtstation.Rows[i]["stationid"].ToString()));
            }
            txtReverseStation.BindDictItems(stationList);
            // Uses the same stype filter but without IsDisplay. It aliases the columns as DutyId
            // and DutyName so BindSouce can read them by position.
            citylist = CallerFactory<ICityListService>.Instance.SqlTable("select stationid as DutyId,stationname as DutyName from tm_citylist where stype in('0','1','3')");
            // Trucks use TruckCode as both id and name; the left join keeps trucks whose station
            // has no match, leaving StationName empty.
            trucklist = CallerFactory<ITruckInfoService>.Instance.SqlTable("select TruckCode as DutyId,TruckCode as DutyName,StationName from tt_truckinfo a left join tm_citylist b on a.StationID=b.StationID ");
            workgrouplist = CallerFactory<IWorkgroupService>.Instance.SqlTable("select GroupCode as DutyId,GroupName as DutyName from TT_Workgroup ");
            worker = CallerFactory<IWorkersService>.Instance.SqlTable("select WorderCode,WorkerName from TT_Workers");
            Driver = CallerFactory<IHQDriverService>.Instance.SqlTable("select DriverCode,DriverName from TT_HQDriver");
            Deptdt = CallerFactory<IHQDriverService>.Instance.SqlTable("select HandNo,Name from t_acl_ou where Category='部门' and SortCode!=''");
            // Users are limited to the two listed station ids.
            Userdt = CallerFactory<IHQDriverService>.Instance.SqlTable("select Name,FullName from T_ACL_User where stationid in('900','800')");
            // Dictionary values come back in Seq order. Because of the left join, a dictionary
            // type with no data still yields one row whose DBNull Name becomes an empty combo
            // item.
            System.Data.DataTable dttype = CallerFactory<ICityListService>.Instance.SqlTable("select b.Name from TB_DictType a left join TB_DictData b on a.ID=b.DictType_ID where a.name='赔付类型' order by b.Seq");
            for (int i = 0; i < dttype.Rows.Count; i++)
            {
                txtClaimType.Properties.Items.Add(dttype.Rows[i]["Name"].ToString());
            }
            // Reuses dttype for the goods-class dictionary, filled the same way as the claim-type
            // combo.
            dttype = CallerFactory<ICityListService>.Instance.SqlTable("select b.Name from TB_DictType a left join TB_DictData b on a.ID=b.DictType_ID where a.name='理赔货物类型' order by b.Seq");
            for (int i = 0; i < dttype.Rows.Count; i++)
            {
                txtGoodsClass.Properties.Items.Add(dttype.Rows[i]["Name"].ToString());
            }

            // Binding empty tables leaves both duty controls with no items; BindSouce loops zero
            // times and binds an empty list.
            this.BindSouce(txtDutyId, new System.Data.DataTable());
            this.BindSouce(txtDutyPerson, new System.Data.DataTable());
            // InitDictItem runs from the constructor, before a caller can assign editbillid, so
            // when reached that way this test sees the initial empty value.
            if (editbillid == "")
            {
                // A new report gets two fresh GUIDs: one for bizAttachment1 and one shared by
                // bizAttachmentPic and txtAttachGUID, whose value is saved as the claim's AttachGUID.
                this.bizAttachment1.AttachmentGUID = System.Guid.NewGuid().ToString();
                this.txtAttachGUID.Text = Guid.NewGuid().ToString();
                bizAttachmentPic.AttachmentGUID = this.txtAttachGUID.Text;
            }

            // Bank names come from the dictionary type given by the literal and feed the pay-bank
            // grid lookup.
            MELNEMEX.Framework.Commons.CListItem[] bankArr = MELNEMEX.WareHouseMis.UI.DictItemUtil.GetDictByDictType("银行名称2");
        
            txtPayBank.BindCustomGridLookUpEdit(bankArr);
        }

        /// <summary>
        /// 赔偿单位
        /// </summary>
        /// <param name="ControlId"></param>
        /// <param name="dtsouce"></param>
        private void BindSouce(CustomGridLookUpEdit ControlId, System.Data.DataTable dtsouce)
        {
            // Reads each row by position: column 1 becomes the display text and column 0 the
            // value. The query behind dtsouce must therefore select the id first and the name
            // second, as citylist does with DutyId and DutyName.
            System.Collections.Generic.List<MELNEMEX.Framework.Commons.CListItem> list = new System.Collections.Generic.List<MELNEMEX.Framework.Commons.CListItem>();
            for (int i = 0; i < dtsouce.Rows.Count; i++)
            {
                list.Add(new MELNEMEX.Framework.Commons.CListItem(dtsouce.Rows[i][1].ToString(), dtsouce.Rows[i][0].ToString()));
            }
            ControlId.BindDictItems(list);
        }
         
        #region 理赔流转
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string s0;
            // Date columns: a null value leaves the text untouched. DBNull or any date at or
            // before the 1900-1-1 cutoff shows blank, and any other date is shown to the minute,
            // dropping seconds.
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))
            {
                s0 = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == System.DBNull.Value || System.Convert.ToDateTime(e.Value) <= System.Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";

                    }
                    else
                    {
                        e.DisplayText = System.Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            // This test is not in an else branch, so it runs for every column, date columns
            // included. It scans CityListDataTable for the first row whose StationID string equals
            // the cell value and shows that StationName; with no match, the raw id stays.
            if (e.Column.FieldName == "OperStation")
            {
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
            // Runs only once columns exist. Every column is reset to 100, then four named ones are
            // widened; for example, Description goes to 400.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.winGridView1.gridView1.Columns)
                {
                    column.Width = 100;
                }
                this.SetGridColumWidth("OperTime", 120);
                this.SetGridColumWidth("OperFullName", 250);
                this.SetGridColumWidth("Description", 400);
                this.SetGridColumWidth("ClaimId", 150);
            }
        }

        /// <summary>
        /// Looks the column up by field name; a name the grid has no column for is skipped without
        /// error.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData(); 
        }
        #endregion

        #region 理赔流向
        private void gridView3_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// Same date rule as grid 1, but it returns early on null and uses else-if, so the station
        /// lookup applies only to columns that are not dates.
        /// </summary>
        private void gridView3_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string s0;

            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))
            {
                s0 = e.Column.FieldName;
                if (e.Value == null)
                {
                    return;
                }

                if (e.Value == System.DBNull.Value || System.Convert.ToDateTime(e.Value) <= System.Convert.ToDateTime("1900-1-1"))
                {
                    e.DisplayText = "";

                }
                else
                {
                    e.DisplayText = System.Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                }
            }
            else if (e.Column.FieldName == "OperStation")
            {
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

        private void gridView3_DataSourceChanged(object sender, EventArgs e)
        {
            // Same width scheme as grid 1 without the ClaimId column: all columns go to 100, then
            // three are widened.
            if (this.winGridView3.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.winGridView3.gridView1.Columns)
                {
                    column.Width = 100;
                }
                this.SetGridColumWidth3("OperTime", 120);
                this.SetGridColumWidth3("OperFullName", 250);
                this.SetGridColumWidth3("Description", 400);
            }
        }

        /// <summary>
        /// Works like SetGridColumWidth but looks the column up in grid 3.
        /// </summary>
        private void SetGridColumWidth3(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = this.winGridView3.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        private void winGridView3_OnRefresh(object sender, EventArgs e)
        {
            // Refreshing the claim-direction grid reloads it through BindData3.
            this.BindData3();
        }
        #endregion

        #region 赔报流转
        private void gridView2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// Identical logic to grid 3's handler: early return on null, blanks for DBNull or early
        /// dates, and station names only for non-date columns.
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string s0;

            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))
            {
                s0 = e.Column.FieldName;
                if (e.Value == null)
                {
                    return;
                }

                if (e.Value == System.DBNull.Value || System.Convert.ToDateTime(e.Value) <= System.Convert.ToDateTime("1900-1-1"))
                {
                    e.DisplayText = "";

                }
                else
                {
                    e.DisplayText = System.Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                }
            }
            else if (e.Column.FieldName == "OperStation")
            {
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

        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            // All columns are set to 100, then OperTime, OperFullName and Description are widened.
            if (this.winGridView2.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.winGridView2.gridView1.Columns)
                {
                    column.Width = 100;
                }
                this.SetGridColumWidth2("OperTime", 120);
                this.SetGridColumWidth2("OperFullName", 250);
                this.SetGridColumWidth2("Description", 400);
            }
        }

        /// <summary>
        /// Works like SetGridColumWidth but targets grid 2's columns.
        /// </summary>
        private void SetGridColumWidth2(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = this.winGridView2.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        private void winGridView2_OnRefresh(object sender, EventArgs e)
        {
            this.BindData2();
        }
        #endregion

        private string GetConditionSql()
        {
            // The condition is always built here with one rule: BillID equals the trimmed
            // lblBillID text.
            SearchCondition condition = null;
            if(condition==null)
            {
                condition = new SearchCondition();
                condition.AddCondition("BillID", this.lblBillID.Text.Trim(), SqlOperator.Equal);
            }
            // Strips the Where keyword so Find receives only the predicate. String.Replace is
            // case-sensitive and replaces every occurrence.
            string conditionsql = condition.BuildConditionSql().Replace("Where", "");
            return conditionsql; 
        }

        private void BindData()
        {
            // DisplayColumns limits and orders the visible fields; this grid alone includes
            // OperType.
            winGridView1.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperType,OperFullName";
            winGridView1.ColumnNameAlias = CallerFactory<IFreightDirectsService>.Instance.GetColumnNameAlias();

            string conditionSql = this.GetConditionSql();
            // Fetches every freight-direction row that matches the bill condition.
            List<FreightDirectsInfo> list = CallerFactory<IFreightDirectsService>.Instance.Find(conditionSql);
            // Wrapping the list in SortableBindingList lets the grid sort it by column header.
            winGridView1.DataSource = new SortableBindingList<FreightDirectsInfo>(list);

            winGridView1.PrintTitle = "货物流向报表";
        }

        private void BindData2()
        {
            // Same fields as grid 1 without OperType, read from the freight event service.
            winGridView2.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperFullName";
            winGridView2.ColumnNameAlias = CallerFactory<IFreightEventService>.Instance.GetColumnNameAlias();

            string conditionSql = this.GetConditionSql();
            List<FreightEventInfo> list = CallerFactory<IFreightEventService>.Instance.Find(conditionSql);
            // Freight event rows for the bill, wrapped so the grid can sort them.
            winGridView2.DataSource = new SortableBindingList<FreightEventInfo>(list);

            winGridView2.PrintTitle = "票据流向报表";
        }

        private void BindData3()
        {
            // Claim directions list OperTime second and OperStation last, unlike the other two
            // grids.
            winGridView3.DisplayColumns =  "BillID,OperTime,DirectName,Description,OperFullName,OperStation";
            winGridView3.ColumnNameAlias = CallerFactory<IFreightClaimDirectsService>.Instance.GetColumnNameAlias();

            string conditionSql = this.GetConditionSql();
            // Claim-direction rows are filtered by the same BillID condition as the other two
            // grids.
            List<FreightClaimDirectsInfo> list = CallerFactory<IFreightClaimDirectsService>.Instance.Find(conditionSql);
            winGridView3.DataSource = new SortableBindingList<FreightClaimDirectsInfo>(list);

            winGridView3.PrintTitle = "理赔流向报表";
        }
    }
}
