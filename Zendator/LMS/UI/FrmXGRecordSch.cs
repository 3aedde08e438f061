/*
 * Shows fee-modification records for a chosen fee type, date range and station or user, as a grid
 * with footer sums. The constructor loads the lookups (stations, users in the same department
 * branch, fee types) and hooks grid events. BindData reads the inputs, builds a station IN list,
 * picks a per-type SQL query and column set, runs it through a service and binds the result. The
 * filter text comes from GetConditionSql, which uses the condition set by the advanced-search
 * dialog when there is one and otherwise the ModifyDate range. Display handlers then turn station
 * codes into names and blank out zero amounts and empty dates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BMap.NET.WindowsForm;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// Dockable query form; data is loaded only when a search is run, since FormOnLoad does
    /// nothing.
    /// </summary>
    public class FrmXGRecordSch : BaseDock
    {
        /// <summary>
        /// Set only by dlg_ConditionChanged and cleared by btnSearch_Click; while it is non-null,
        /// GetConditionSql uses it in place of the date range.
        /// </summary>
        SearchCondition advanceCondition;             //高级查询条件     
        /// <summary>
        /// Created on first use and then kept, so the dialog keeps its state between openings.
        /// </summary>
        FrmAdvanceSearch dlg;                         //高级查询对话框                                  
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtReportDate1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private UserStation txtStationID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.DateEdit txtReportDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private CustomGridLookUpEdit txtUser;    
        /// <summary>
        /// User rows (Name, FullName, stationlist) loaded by InitDictItem; BindData looks up the
        /// chosen user here to get the stations to filter on.
        /// </summary>
        DataTable userdt=new DataTable();
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LookUpEdit txtFeeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private WinGridView winGridView1;
        /// <summary>
        /// False only while btnSearch_Click runs BindData, so the "no records" tip shows for button
        /// searches but not for advanced-search reruns.
        /// </summary>
        bool isload = true;
        string moduleName = "票据修改明细";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitDictItem must follow InitializeComponent because it binds data into the controls
        /// created there; ShowCheckBox false below overrides the true set in InitializeComponent.
        /// </summary>
        public FrmXGRecordSch()
        {
            InitializeComponent();

            InitDictItem();

            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
           
            // Handlers are attached before any DataSource is set, so the first bind already gets
            // the column widths and display text.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);//行样式控制

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;
        }
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// Runs after each bind: every column is reset to 80 wide, then the known columns get their
        /// own widths.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 80;
                }
                // Field names are looked up in upper case, matching the names the grid's columns
                // carry in this form.
                SetGridColumWidth("BillID".ToUpper(), 110);
                SetGridColumWidth("TransType".ToUpper(), 40);
                SetGridColumWidth("EPhone".ToUpper(), 90);
                SetGridColumWidth("SPhone".ToUpper(), 90);
                SetGridColumWidth("DriverPhone".ToUpper(), 90);
               
                SetGridColumWidth("ClaimId".ToUpper(), 110);
                SetGridColumWidth("CreateDate".ToUpper(), 125);
                SetGridColumWidth("OperDate".ToUpper(), 125);
                SetGridColumWidth("AuditDate".ToUpper(), 125);
                SetGridColumWidth("SendDate".ToUpper(), 125);
                SetGridColumWidth("HQDate".ToUpper(), 125);
                SetGridColumWidth("ModifyDate".ToUpper(), 125);
                SetGridColumWidth("LDate".ToUpper(), 125);
                SetGridColumWidth("TakeDate".ToUpper(), 125);
                SetGridColumWidth("E_YSDate".ToUpper(), 125);
                SetGridColumWidth("HQInDate".ToUpper(), 125);
                SetGridColumWidth("SignDate".ToUpper(), 125);
                SetGridColumWidth("POSCode".ToUpper(), 100);
                SetGridColumWidth("BankCard".ToUpper(), 125);
                SetGridColumWidth("Card".ToUpper(), 140);
            }
        }
        /// <summary>
        /// Sets one column's width by field name; a name missing from the current column set is
        /// ignored, so the list above can cover columns from every query.
        /// </summary>
        private void SetGridColumWidth(String columnName,int width)
        {
            GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        /// <summary>
        /// Changes only what cells show, not the underlying values, so footer sums still use the
        /// real amounts.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Dates show as yyyy-MM-dd without time; DBNull or any date on or before 1900-01-01
            // shows blank, e.g. 1900-01-01 00:00 is blank while 1900-01-02 is shown.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                String column = e.Column.FieldName;
                if (e.Value != null)
                {
                    if ((e.Value == DBNull.Value)||(Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1")))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }
            // These columns hold station codes (the queries select b.StartStation as
            // StartStationName and so on), so the code is matched against StationID in
            // CityListDataTable and the first matching StationName is shown; with no match the
            // code stays as it is.
            if (e.Column.FieldName == "StartStationName".ToUpper() || e.Column.FieldName == "EndStationName".ToUpper()|| e.Column.FieldName == "StationName".ToUpper()||
                e.Column.FieldName == "ArriveStationName".ToUpper() || e.Column.FieldName == "SendStationName".ToUpper() || e.Column.FieldName == "TakeStationName".ToUpper()
                || e.Column.FieldName == "PutStationName".ToUpper())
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
            // Zero and DBNull amounts show blank, e.g. a ChangeFee of 0 is empty while -5.5 shows
            // normally.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                String column = e.Column.FieldName;
                if (e.Value != null)
                {
                    if ((e.Value == DBNull.Value) || (Convert.ToDecimal(e.Value) == 0))
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }
        public override void FormOnLoad()
        { 
           
        }
        /// <summary>
        /// 初始化字段控件的数据
        /// </summary>
        private void InitDictItem()
        {
         
            txtStationID.CustomSType = "0,1,3";//： 0直属网点,1零担网点,2汽车网点,3航空网点
            txtStationID.BindData();
            // A user tied to a station (SType not -1) is fixed to that station and cannot change
            // it; with SType -1 the box stays open and may be left empty.
            if (LoginUserInfo.SType != -1)
            {
                txtStationID.CustomStationValue = LoginUserInfo.StationID;
                txtStationID.Enabled = false;
            }
            // The default range runs from one month ago to yesterday, written as yyyy-MM-dd text;
            // GetConditionSql reads these two boxes.
            this.txtReportDate1.Text = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd");
            this.txtReportDate2.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");

            // Lists users whose department handno starts with the first seven characters of the
            // logged-in department's handno; stationlist is the comma-separated station list from
            // TM_UserPower, or empty when the user has no row there.
            string sql = "select a.Name,a.FullName,isnull(c.stationlist,'') stationlist from T_ACL_User a left join TM_UserPower c on a.Name=c.Useraccount,t_acl_ou b where a.Dept_ID=b.ID and b.handno like((select left(handno,7) from t_acl_ou where id=" + LoginUserInfo.DeptId + ")+'%') ";
            userdt = CallerFactory<ICityListService>.Instance.SqlTable(sql);
            List<CListItem> ds = new List<CListItem>();
            for (int i = 0; i < userdt.Rows.Count; i++)
            {
                // Display text is FullName and value is the account Name, so txtUser.EditValue
                // holds the Name that BindData looks up in userdt.
                ds.Add(new CListItem(userdt.Rows[i]["FullName"].ToString(), userdt.Rows[i]["Name"].ToString()));
            }
            txtUser.BindDictItems(ds);
            txtUser.EditValue = LoginUserInfo.Name;
            // Each item's value, e.g. D-HK, is the key BindData branches on; the captions are what
            // the user sees, and D-HK is preselected.
            txtFeeType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[] { new CListItem("到货-货款增减", "D-HK"), new CListItem("到货-在线支付", "D-JDHK"), new CListItem("到货-提付", "D-TFYF"), new CListItem("到货-送货费", "D-SHF"),
                new CListItem("到货-提付改发付", "D-TGF"), new CListItem("到货-发付类运费增减", "D-FFYF"), new CListItem("发货-发付类", "F-FFYF"),
                new CListItem("发货-送货费", "F-SHF"), new CListItem("发货-提付改发付", "F-TGF"), new CListItem("发货-提付运费增减", "F-TFYF"),
                 new CListItem("到货-提付派送费", "D-TFPSF"), new CListItem("发货-发付类派送费", "F-FFPSF") }, null, "", "", "", false, "", false, "D-HK", null);
            
        }

        /// <summary>
        /// 根据条件生成记录过滤SQl条件
        /// </summary>
        string GetConditionSql()
        {
            //取得条件过滤的sql语句
            SearchCondition whereClauser = advanceCondition;
            // With no advanced condition, the filter falls back to a ModifyDate range taken from
            // the two date boxes.
            if (whereClauser == null)
            {
                whereClauser = new SearchCondition();

                whereClauser.AddDateCondition("ModifyDate", txtReportDate1,txtReportDate2);
            }

            // The Where keyword is removed so BindData can write its own where and append further
            // and-clauses to the bare expression.
            string conditionSql = whereClauser.BuildConditionSql().Replace("Where", "");
            return conditionSql;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {

            // A fee type is required because every query is chosen by txtFeeType.EditValue.
            if (txtFeeType.Text == "")
            {
                MessageDxUtil.ShowTips("请选择类型");
                return;
            }

            // At least one of station or user must be given; the station wins when both are set.
            if (txtStationID.CustomStationValue == "" && txtUser.Text == "")
            {
                MessageDxUtil.ShowTips("请选择网点或人员");
                return;
            }


            string conditionsql = this.GetConditionSql();

            string stationid = "";
            // A chosen station becomes a one-item list, e.g. S01 gives ('S01'); single quotes are
            // doubled before the value is placed in the SQL text.
            if (txtStationID.CustomStationValue.ToString() != "")
            {
                stationid = "('" + txtStationID.CustomStationValue.Replace("'", "''") + "')";
            }
            else
            {
                if (txtUser.EditValue != null && txtUser.EditValue.ToString() != "")
                {
                    // Otherwise the user's own stationlist is used, e.g. A01,B02 becomes
                    // ('A01','B02'); if the user is not found or the list is empty, stationid
                    // stays empty and no station filter is added.
                    DataRow[] userrow = userdt.Select("Name='" + txtUser.EditValue.ToString().Replace("'", "''") + "'");
                    if (userrow.Length > 0)
                    {
                        stationid = userrow[0]["stationlist"].ToString();
                    }
                }
                if (stationid != "")
                {
                    stationid = "('" + stationid.Replace("'", "''").Replace(",","','") + "')";
                }
            }
            string sqlstr = "";
            string cols = "";
            string allcols = "";
             
            // Shared captions for the D-HK and D-JDHK column set; the later branches add captions
            // for their own columns after these.
            this.winGridView1.AddColumnAlias("BillID", "票号");
            this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
            this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
            this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
            this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
            this.winGridView1.AddColumnAlias("SendDate", "发货日期");
            this.winGridView1.AddColumnAlias("OldFee", "原货款");
            this.winGridView1.AddColumnAlias("NewFee", "新货款");
            this.winGridView1.AddColumnAlias("ChangeFee", "货款增减额");
            this.winGridView1.AddColumnAlias("ModifyDate", "增减日期");
            this.winGridView1.AddColumnAlias("OperName", "操作员");
            // cols is the select list with table prefixes, and allcols names the resulting columns
            // in the same order for DisplayColumns; both StartStation and StartStationName return
            // the code, and the name is filled in at display time.
            cols = "BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,SendDate,OldFee,NewFee,ChangeFee,ModifyDate,a.OperName";
            allcols = "BillID,StartStation,StartStationName,EndStation,EndStationName,SendDate,OldFee,NewFee,ChangeFee,ModifyDate,OperName";
            // Each branch sets the print title, a FeeType filter and the station column for the IN
            // list: StationID for D-HK, D-JDHK, D-TGF and F-TGF, EndStation for the other D-
            // types, StartStation for the other F- types.
            if (txtFeeType.EditValue.ToString() == "D-HK")
            {
                this.winGridView1.PrintTitle = "货款增减";
                conditionsql += " and FeeType='H'";
                if (stationid != "")
                {
                    conditionsql += " and StationID in "+stationid+" ";
                }
                // Only these two types sort, newest ModifyDate first and then by StationID.
                sqlstr = @"select " + cols + " from TFin_FeeModifyDetails a left join  TF_FreightBill b on a.BillPkid=b.id where " + conditionsql+" order by ModifyDate desc,StationID";
            }
            else if (txtFeeType.EditValue.ToString() == "D-JDHK")
            {
                this.winGridView1.PrintTitle = "在线支付";
                conditionsql += " and FeeType='X'";
                if (stationid != "")
                {
                    conditionsql += " and StationID in " + stationid + " ";
                }
                sqlstr = "select " + cols + " from TFin_FeeModifyDetails a left join  TF_FreightBill b on a.BillPkid=b.id where " + conditionsql + " order by ModifyDate desc,StationID";
            }
            else if (txtFeeType.EditValue.ToString() == "D-TFYF")
            {
                this.winGridView1.PrintTitle = "提付运费";
                // FeeType Y records are split by the bill's payment: 提付 here and in F-TFYF, every
                // other payment in D-FFYF and F-FFYF.
                cols = "b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                allcols = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                if (stationid != "")
                {
                    conditionsql += " and EndStation in " + stationid + " ";
                }
                sqlstr = @"select " + cols + " from TFin_FeeModifyDetails a with (nolock), TF_FreightBill b with(nolock) where a.BillPkid=b.id and payment='提付' and FeeType='Y' and " + conditionsql;
                this.winGridView1.AddColumnAlias("OldFee", "原运费");
                this.winGridView1.AddColumnAlias("NewFee", "新运费");
                this.winGridView1.AddColumnAlias("ChangeFee", "运费增减额");
            }
            else if (txtFeeType.EditValue.ToString() == "D-SHF")
            {
                this.winGridView1.PrintTitle = "送货费";
                cols = "b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                allcols = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                if (stationid != "")
                {
                    conditionsql += " and EndStation in " + stationid + " ";
                }
                sqlstr = @"select " + cols + " from TFin_FeeModifyDetails a with (nolock), TF_FreightBill b with(nolock) where a.BillPkid=b.id and FeeType='S' and " + conditionsql;
                this.winGridView1.AddColumnAlias("Payment", "结算方式");
                this.winGridView1.AddColumnAlias("OldFee", "原送货费");
                this.winGridView1.AddColumnAlias("NewFee", "新送货费");
                this.winGridView1.AddColumnAlias("ChangeFee", "增减送货费");
            }
            else if (txtFeeType.EditValue.ToString() == "D-TGF")
            {
                this.winGridView1.PrintTitle = "提付改发付";
                cols = @"c.BillID,c.StartStation,c.StartStation as StartStationName,c.EndStation,c.EndStation as EndStationName,'提付' OldPayment,'发付' NewPayment,OldFee,NewFee,ChangeFee,ModifyDate";
                allcols = "BillID,StartStation,StartStationName,EndStation,EndStationName,OldPayment,NewPayment,OldFee,NewFee,ChangeFee,ModifyDate";
                if (stationid != "")
                {
                    conditionsql += " and StationID in " + stationid + " ";
                }
                // Rows must sit on an HQ truck whose ArriveStation equals the record's StationID,
                // linked through TF_HQTruckDetail by bill id.
                sqlstr = @"select " + cols + @" from TFin_FeeModifyDetails a with (nolock) left join TF_FreightBill c on a.BillPkid=c.id,TF_HQTruck b with(nolock),TF_HQTruckDetail d with(nolock) where FeeType='P' and ArriveStation=StationID and a.billpkid=d.BillPkid and b.id=d.mpkid and " + conditionsql;
                this.winGridView1.AddColumnAlias("OldPayment", "原结算方式");
                this.winGridView1.AddColumnAlias("NewPayment", "新结算方式");
                this.winGridView1.AddColumnAlias("OldFee", "原运费");
                this.winGridView1.AddColumnAlias("NewFee", "新运费");
                this.winGridView1.AddColumnAlias("ChangeFee", "运费增减额");
            }
            else if (txtFeeType.EditValue.ToString() == "D-FFYF")
            {
                this.winGridView1.PrintTitle = "发付类运费增减";
                cols = "b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                allcols = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                if (stationid != "")
                {
                    conditionsql += " and EndStation in " + stationid + " ";
                }
                sqlstr = @"select " + cols + " from TFin_FeeModifyDetails a with (nolock), TF_FreightBill b with(nolock) where a.BillPkid=b.id and payment!='提付' and FeeType='Y' and " + conditionsql;
                this.winGridView1.AddColumnAlias("Payment", "结算方式");
                this.winGridView1.AddColumnAlias("OldFee", "原运费");
                this.winGridView1.AddColumnAlias("NewFee", "新运费");
                this.winGridView1.AddColumnAlias("ChangeFee", "运费增减额");
            }
            else if (txtFeeType.EditValue.ToString() == "F-FFYF")
            {
                this.winGridView1.PrintTitle = "发货-发付类运费增减";
                cols = "b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                allcols = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                if (stationid != "")
                {
                    conditionsql += " and StartStation in " + stationid + " ";
                }
                sqlstr = @"select " + cols + " from TFin_FeeModifyDetails a with (nolock), TF_FreightBill b with(nolock) where a.BillPkid=b.id and payment!='提付' and FeeType='Y' and " + conditionsql;
                this.winGridView1.AddColumnAlias("Payment", "结算方式");
                this.winGridView1.AddColumnAlias("OldFee", "原运费");
                this.winGridView1.AddColumnAlias("NewFee", "新运费");
                this.winGridView1.AddColumnAlias("ChangeFee", "运费增减额");
            }
            else if (txtFeeType.EditValue.ToString() == "F-SHF")
            {
                this.winGridView1.PrintTitle = "发货-送货费";
                cols = "b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                allcols = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                if (stationid != "")
                {
                    conditionsql += " and StartStation in " + stationid + " ";
                }
                sqlstr = @"select " + cols + " from TFin_FeeModifyDetails a with (nolock), TF_FreightBill b with(nolock) where a.BillPkid=b.id and FeeType='S' and " + conditionsql;
                this.winGridView1.AddColumnAlias("Payment", "结算方式");
                this.winGridView1.AddColumnAlias("OldFee", "原送货费");
                this.winGridView1.AddColumnAlias("NewFee", "新送货费");
                this.winGridView1.AddColumnAlias("ChangeFee", "送货增减额");
            } 
            else if (txtFeeType.EditValue.ToString() == "F-TGF")
            {
                this.winGridView1.PrintTitle = "发货-提付改发付";
                // This type has no OldFee, NewFee or ChangeFee columns; it shows the bill's
                // Carriage and the operator instead, which is why the footer sums Carriage for it.
                cols = @"c.BillID,c.StartStation,c.StartStation as StartStationName,c.EndStation,c.EndStation as EndStationName,'提付' OldPayment,'发付' NewPayment,ModifyDate,c.Carriage,a.OperName";
                allcols = "BillID,StartStation,StartStationName,EndStation,EndStationName,OldPayment,NewPayment,ModifyDate,Carriage,OperName";
                if (stationid != "")
                {
                    conditionsql += " and StationID in " + stationid + " ";
                }
                // Same shape as D-TGF but through station trucks, matching SendStation to
                // StationID.
                sqlstr = @"select " + cols + @" from TFin_FeeModifyDetails a with (nolock) left join TF_FreightBill c on a.BillPkid=c.id,TF_StationTruck b with(nolock),TF_StationTruckDetail d with(nolock) where FeeType='P' and SendStation=StationID and a.billpkid=d.BillPkid and b.id=d.mpkid and " + conditionsql;
                this.winGridView1.AddColumnAlias("OldPayment", "原结算方式");
                this.winGridView1.AddColumnAlias("NewPayment", "新结算方式");
                this.winGridView1.AddColumnAlias("Carriage", "运费");
            }
            else if (txtFeeType.EditValue.ToString() == "F-TFYF")
            {
                this.winGridView1.PrintTitle = "发货-提付运费增减";
                cols = "b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                allcols = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                if (stationid != "")
                {
                    conditionsql += " and StartStation in " + stationid + " ";
                }
                sqlstr = @"select " + cols + " from TFin_FeeModifyDetails a with (nolock), TF_FreightBill b with(nolock) where a.BillPkid=b.id and payment='提付' and FeeType='Y' and " + conditionsql;
                this.winGridView1.AddColumnAlias("Payment", "结算方式");
                this.winGridView1.AddColumnAlias("OldFee", "原运费");
                this.winGridView1.AddColumnAlias("NewFee", "新运费");
                this.winGridView1.AddColumnAlias("ChangeFee", "运费增减额");
            }
            else if (txtFeeType.EditValue.ToString() == "D-TFPSF")
            {
                this.winGridView1.PrintTitle = "到货-提付派送费";
                cols = "b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                allcols = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                if (stationid != "")
                {
                    conditionsql += " and EndStation in " + stationid + " ";
                }
                // FeeType D records split by payment like the Y types: 提付 here, other payments in
                // F-FFPSF.
                sqlstr = @"select " + cols + " from TFin_FeeModifyDetails a with (nolock), TF_FreightBill b with(nolock) where a.BillPkid=b.id and payment='提付' and FeeType='D' and " + conditionsql;
                this.winGridView1.AddColumnAlias("Payment", "结算方式");
                this.winGridView1.AddColumnAlias("OldFee", "原派送费");
                this.winGridView1.AddColumnAlias("NewFee", "新派送费");
                this.winGridView1.AddColumnAlias("ChangeFee", "派送费增减额");
            }
            else if (txtFeeType.EditValue.ToString() == "F-FFPSF")
            {
                this.winGridView1.PrintTitle = "发货-发付类派送费";
                cols = "b.BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                allcols = "BillID,StartStation,StartStationName,EndStation,EndStationName,Payment,OldFee,NewFee,ChangeFee,ModifyDate";
                if (stationid != "")
                {
                    conditionsql += " and StartStation in " + stationid + " ";
                }
                sqlstr = @"select " + cols + " from TFin_FeeModifyDetails a with (nolock), TF_FreightBill b with(nolock) where a.BillPkid=b.id and payment!='提付' and FeeType='D' and " + conditionsql;
                this.winGridView1.AddColumnAlias("Payment", "结算方式");
                this.winGridView1.AddColumnAlias("OldFee", "原派送费");
                this.winGridView1.AddColumnAlias("NewFee", "新派送费");
                this.winGridView1.AddColumnAlias("ChangeFee", "派送费增减额");
            }
            // Limits the grid to the columns in allcols, in that order.
            this.winGridView1.DisplayColumns = allcols;


            // The report query runs through ICommonFunctionService, while the user list came from
            // ICityListService.
            DataTable data = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sqlstr);
            winGridView1.DataSource = data;
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            // Footer sums are set after DataSource, once the bind has created the columns; F-TGF
            // sums Carriage, every other type sums OldFee, NewFee and ChangeFee.
            if (txtFeeType.EditValue.ToString() == "F-TGF")
            {
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            }
            else
            {
                winGridView1.gridView1.Columns["OldFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                winGridView1.gridView1.Columns["NewFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                winGridView1.gridView1.Columns["ChangeFee".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            }
            // The tip appears only for searches started from the button, and only when the result
            // is empty.
            if (data.Rows.Count <= 0 && !isload)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            data.Dispose();

        }

        /// <summary>
        /// Clears any advanced condition so the search uses the date boxes, and lowers isload for
        /// the call so an empty result raises the tip.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            advanceCondition = null;
            isload = false;
            BindData();
            isload = true;
        }

        /// <summary>
        /// Enter runs the same search as the button.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Setup runs only on the first open; later opens reuse the same instance, so the
        /// ConditionChanged handler is attached once.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFeeModifyDetailsService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFeeModifyDetailsService>.Instance.GetColumnNameAlias();
                // Columns of a (TFin_FeeModifyDetails) that the bill, truck and truck detail tables joined to it do not have too,
                // so a condition names one column; FeeType is set by the type box.
                dlg.DisplayColumns = "StationID,ModifyDate,OldFee,NewFee,ChangeFee";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// Stores the dialog's condition and rebinds; the condition stays in force until the next
        /// button search clears it.
        /// </summary>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 表格行指示器自动绘制序号
        /// </summary>
        /// <param name="sender"></param>  
        /// <param name="e"></param>
        private void bandedGridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles start at 0, so the indicator shows 1-based numbers; negative handles,
            // used for non-data rows, keep their default text.
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }
        /// <summary>
        /// 双击进入详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the component container, which owns contextMenuStrip1, before the base
        /// disposal.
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
        /// Builds the layout: a filter row of type, station, date range and user inside
        /// layoutControl1, the search button and a hidden print button, and the result grid
        /// anchored to fill the rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmXGRecordSch));
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtFeeType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtUser = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.txtReportDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtStationID = new UserStation();
            this.txtReportDate1 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1114, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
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
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtFeeType);
            this.layoutControl1.Controls.Add(this.txtUser);
            this.layoutControl1.Controls.Add(this.txtReportDate2);
            this.layoutControl1.Controls.Add(this.txtStationID);
            this.layoutControl1.Controls.Add(this.txtReportDate1);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1177, 53);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtFeeType
            // 
            this.txtFeeType.Location = new System.Drawing.Point(40, 12);
            this.txtFeeType.Name = "txtFeeType";
            this.txtFeeType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFeeType.Properties.Appearance.Options.UseFont = true;
            this.txtFeeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFeeType.Properties.NullText = "";
            this.txtFeeType.Size = new System.Drawing.Size(128, 26);
            this.txtFeeType.StyleController = this.layoutControl1;
            this.txtFeeType.TabIndex = 9;
            // 
            // txtUser
            // 
            this.txtUser.DisableAddNew = false;
            this.txtUser.Location = new System.Drawing.Point(656, 12);
            this.txtUser.Name = "txtUser";
            this.txtUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUser.Properties.Appearance.Options.UseFont = true;
            this.txtUser.Properties.AutoComplete = false;
            this.txtUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUser.Properties.ImmediatePopup = true;
            this.txtUser.Properties.NullText = "";
            this.txtUser.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtUser.Properties.ValidateOnEnterKey = true;
            this.txtUser.Properties.View = this.customGridLookUpEdit1View;
            this.txtUser.Size = new System.Drawing.Size(111, 26);
            this.txtUser.StyleController = this.layoutControl1;
            this.txtUser.TabIndex = 8;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtReportDate2
            // 
            this.txtReportDate2.EditValue = null;
            this.txtReportDate2.Location = new System.Drawing.Point(501, 12);
            this.txtReportDate2.Name = "txtReportDate2";
            this.txtReportDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReportDate2.Properties.Appearance.Options.UseFont = true;
            this.txtReportDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReportDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReportDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtReportDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtReportDate2.Size = new System.Drawing.Size(122, 26);
            this.txtReportDate2.StyleController = this.layoutControl1;
            this.txtReportDate2.TabIndex = 7;
            // 
            // txtStationID
            // 
            this.txtStationID.BackColor = System.Drawing.Color.Transparent;
            this.txtStationID.CustomBelongHQ = null;
            this.txtStationID.CustomIsValid = null;
            this.txtStationID.CustomStationValue = "";
            this.txtStationID.CustomSType = null;
            this.txtStationID.Location = new System.Drawing.Point(201, 12);
            this.txtStationID.Margin = new System.Windows.Forms.Padding(0);
            this.txtStationID.Name = "txtStationID";
            this.txtStationID.Size = new System.Drawing.Size(132, 29);
            this.txtStationID.TabIndex = 5;
            // 
            // txtReportDate1
            // 
            this.txtReportDate1.EditValue = new System.DateTime(2014, 9, 11, 0, 0, 0, 0);
            this.txtReportDate1.Location = new System.Drawing.Point(366, 12);
            this.txtReportDate1.Name = "txtReportDate1";
            this.txtReportDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReportDate1.Properties.Appearance.Options.UseFont = true;
            this.txtReportDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReportDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtReportDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtReportDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtReportDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportDate1.Size = new System.Drawing.Size(117, 26);
            this.txtReportDate1.StyleController = this.layoutControl1;
            this.txtReportDate1.TabIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1177, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(759, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(398, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtReportDate1;
            this.layoutControlItem2.CustomizationFormText = "报表日期1";
            this.layoutControlItem2.Location = new System.Drawing.Point(325, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(150, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(150, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(150, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "日期";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtReportDate2;
            this.layoutControlItem4.CustomizationFormText = "~";
            this.layoutControlItem4.Location = new System.Drawing.Point(475, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(140, 33);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(140, 33);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(140, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "~";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtStationID;
            this.layoutControlItem1.CustomizationFormText = "网点名称";
            this.layoutControlItem1.Location = new System.Drawing.Point(160, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(165, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(165, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(165, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "网点";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtUser;
            this.layoutControlItem3.CustomizationFormText = "人员";
            this.layoutControlItem3.Location = new System.Drawing.Point(615, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(144, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(144, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(144, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "人员";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtFeeType;
            this.layoutControlItem5.CustomizationFormText = "类型";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(160, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(160, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(160, 33);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "类型";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(24, 14);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(1033, 67);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "打印";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 96);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1177, 347);
            this.winGridView1.TabIndex = 39;
            // 
            // FrmXGRecordSch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1201, 455);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmXGRecordSch";
            this.Text = "票据修改明细";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFeeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
