/*
 * Lets a station list bills with collected payments, pick rows by checkbox, and pass the picked
 * rows to dialogs that pay them out, print them or tag them. The constructor runs InitDictItem,
 * which binds the station pickers, loads the station's rates and the base commission into fields,
 * and builds the schema of the shared table dt. BindData sends the filter inputs and those fields
 * to GetCommisionStation and binds the result to the grid. Checkbox changes add rows to dt or
 * remove them and refresh the footer labels. Put, print and tag each rebuild dt from the checked
 * rows before opening their dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using System.IO;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.UI
{
    public partial class FrmCommisionPut : BaseDock
    {
        /// <summary>
        /// Used only by btnImport_Click, which builds the template file name
        /// "&lt;moduleName&gt;-模板.xls" from it.
        /// </summary>
        private string moduleName = "网点货款发放";
        /// <summary>
        /// Set by dlg_ConditionChanged and cleared by btnSearch_Click. While it is non-null,
        /// BindData keeps only the bills it selects, and GetConditionSql uses it instead of the
        /// basic filter fields.
        /// </summary>
        private SearchCondition advanceCondition = null;
        /// <summary>
        /// Created once in btnAdvanceSearch_Click and then reused, so its field lists are loaded
        /// from the service only the first time.
        /// </summary>
        private FrmAdvanceSearch dlg = null;

        public FrmCommisionPut()
        {
            // InitDictItem must run after this call, because it binds the station pickers and the
            // state lookup that InitializeComponent creates.
            InitializeComponent();
            InitDictItem();
            
            // Export hands over every bill the list shows (see winGridView1_OnStartExport).
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            // The grid's refresh reruns BindData with whatever the filter inputs hold at that
            // moment.
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Each rebind resets the column widths, and every cell gets its display text and
            // colour from the two handlers wired next.
            this.winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // Turns these three menus off again after the designer switched them on, so the grid
            // offers no add, edit or delete.
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            // Every checkbox change goes to gridView1_OnCheckBoxSelectionChanged, which keeps dt
            // and the footer labels in step with the ticks.
            this.winGridView1.OnCheckBoxSelectionChanged += new MELNEMEX.Pager.WinControl.GridCheckMarksSelection.SelectionChangedEventHandler(gridView1_OnCheckBoxSelectionChanged);
        }
        /// <summary>
        /// Text of the last grid column for the row being handled, "True" or "False". It is written
        /// by both the checkbox handler and txtBillSearch_KeyDown.
        /// </summary>
        string checkFlag = "";
        //编辑器
        private void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            List<int> checkedRows = winGridView1.GetCheckedRows();
            int checkedCount = checkedRows.Count;
            // If every visible row is ticked (for example through select-all), dt is rebuilt from
            // all rows. Otherwise only the one row that was toggled is added or removed.
            int rowCount = this.winGridView1.GridView1.RowCount;
            if (checkedCount == rowCount)
            {
                // The tick state is read as the text of the grid's last column, where "True" marks
                // a checked row.
                dt.Clear();
                for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                {
                    DataRow dr1 = this.winGridView1.gridView1.GetDataRow(i);
                    string checkedText = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                    if (checkedText == "True")
                    {
                        // The labels below are overwritten on each pass, so they end up showing
                        // the last checked row in grid order.
                        dr = dt.NewRow();
                        dr["ID"] = Convert.ToString(dr1["ID"].ToString());
                        dr["Commision"] = Convert.ToDecimal(dr1["Commision"].ToString());
                        dr["DKCarriage"] = Convert.ToDecimal(dr1["DKCarriage"].ToString());
                        dr["Poundage"] = Convert.ToDecimal(dr1["Poundage"].ToString());
                        dr["FactHitMoney"] = Convert.ToDecimal(dr1["FactHitMoney"].ToString());
                        dr["SHFValue"] = Convert.ToDecimal(dr1["Deliver"].ToString());
                        dr["BFValue"] = Convert.ToDecimal(dr1["Insurance"].ToString());
                        dr["CXPSFee"] = Convert.ToDecimal(dr1["CXPSFee"].ToString());
                        dr["StartStation"] = this.LoginUserInfo.StationID;

                        dt.Rows.Add(dr);
                        lblEaddress.Text = "   票号:" + Convert.ToString(dr1["BillID"].ToString());
                        lblCommisionValue.Text = Convert.ToDecimal(dr1["Commision"].ToString()).ToString("f0");
                        lblDKCarriageValue.Text = Convert.ToDecimal(dr1["DKCarriage"].ToString()).ToString("f0");
                        lblDeliverValue.Text = Convert.ToDecimal(dr1["Poundage"].ToString()).ToString("f0");
                        lbbf.Text = Convert.ToDecimal(dr1["Insurance"].ToString()).ToString("f0");
                        lblcxpsfee.Text = Convert.ToDecimal(dr1["CXPSFee"].ToString()).ToString("f0");
                        // GetStateInfo counts the grid's checked rows and does not read dt, so
                        // calling it on every pass leaves the same final totals as one call after
                        // the loop.
                        GetStateInfo(dt);
                    }
                    else if (checkedText == "False")
                    {
                        GetStateInfo(dt);
                    }
                    


                }
            }
            else
            {
                DataRow dr1 = null;
                // A nonzero SelectIndex means the quick-find box has just ticked that row, so that
                // row is used. A value of 0 falls back to the focused row, which means row 0
                // itself is always reached through focus.
                if (SelectIndex == 0)
                {
                    dr1 = this.winGridView1.gridView1.GetDataRow(this.winGridView1.gridView1.FocusedRowHandle);
                    checkFlag = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(this.winGridView1.gridView1.FocusedRowHandle, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                }
                else
                {
                    dr1 = this.winGridView1.gridView1.GetDataRow(SelectIndex);
                    checkFlag = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(SelectIndex, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                }
                // The amounts are assigned as strings, but dt's columns are decimal, so DataRow
                // converts them when they are set. A non-numeric value throws at this point.
                if (checkFlag == "True")
                {
                     dr = dt.NewRow();
                   
                    dr["ID"] = Convert.ToString(dr1["ID"].ToString());
                    dr["Commision"] = Convert.ToString(dr1["Commision"].ToString());
                    dr["DKCarriage"] = Convert.ToString(dr1["DKCarriage"].ToString());
                    dr["Poundage"] = Convert.ToString(dr1["Poundage"].ToString());
                    dr["FactHitMoney"] = Convert.ToString(dr1["FactHitMoney"].ToString());
                    dr["SHFValue"] = Convert.ToDecimal(dr1["Deliver"].ToString());
                    dr["BFValue"] = Convert.ToDecimal(dr1["Insurance"].ToString());
                    dr["CXPSFee"] = Convert.ToDecimal(dr1["CXPSFee"].ToString());
                    dr["StartStation"] = this.LoginUserInfo.StationID;

                    dt.Rows.Add(dr);
                    // A single toggle shows the arrival station in the footer, while the
                    // select-all path shows the bill number.
                    lblEaddress.Text = "到达站:" + Convert.ToString(dr1["Eaddress"].ToString());
                    lblCommisionValue.Text = Convert.ToDecimal(dr1["Commision"].ToString()).ToString("f0");
                    lblDKCarriageValue.Text = Convert.ToDecimal(dr1["DKCarriage"].ToString()).ToString("f0");
                    lblDeliverValue.Text = Convert.ToDecimal(dr1["Deliver"].ToString()).ToString("f0");
                    lbbf.Text = Convert.ToDecimal(dr1["Insurance"].ToString()).ToString("f0");
                    lblcxpsfee.Text = Convert.ToDecimal(dr1["CXPSFee"].ToString()).ToString("f0");
                    GetStateInfo(dt);
                }
                else if (checkFlag == "False")
                {
                    
                    // Unticking removes the dt row whose ID matches the grid row. The ID is quoted
                    // in the filter because dt's ID column is a string.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow[] rows = dt.Select("ID ='" + Convert.ToString(dr1["ID"].ToString()) + "'");
                        dt.Rows.Remove(rows[0]);
                    }
                    GetStateInfo(dt);
                }
            }
        }

        private void GetSumCarriage()
        {
           
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Every cell is drawn in Tahoma 11. Only the TransType cell of a row whose TransType
            // is "快运" gets the red-to-light-cyan background, and Commision cells get red text.
            Font font = new Font("Tahoma", 11);
            e.Appearance.Font = font;
            string checkflag = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TransType").ToString();
            if (checkflag == "快运")
            {
                if (e.Column.FieldName == "TransType")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.BackColor2 = System.Drawing.Color.LightCyan;
                }
            }
            if (e.Column.FieldName == "Commision")
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Date columns show blank for DBNull and for any value on or before 1900-01-01, and
            // show a full date and time otherwise.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string t = e.Column.FieldName;
                if (e.Value != null)
                {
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
            // PutCommsionType code 1 is shown as "次日退" and 0 is shown blank. Any other value keeps
            // the grid's default text.
            if (e.Column.FieldName == "PutCommsionType")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "次日退";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
            }
            // Field names are compared in upper case, so any casing of Insurance or CXPSFee
            // matches. A positive amount shows rounded to whole units (12.6 gives "13"); zero or
            // below shows blank.
            if (e.Column.FieldName.ToUpper() == "Insurance".ToUpper() || e.Column.FieldName.ToUpper() == "CXPSFee".ToUpper())
            {
                if (e.Value.ToString().ToDecimal() > 0)
                    e.DisplayText = e.Value.ToString().ToDecimal().ToString("f0");
                else
                    e.DisplayText = "";
            }
            
        }
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        { 
            // Every column is first set to 70 wide and then the named ones are widened. Without
            // the reset, widths left from an earlier header set would carry over.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                //清空设置列宽
                foreach (DevExpress.XtraGrid.Columns.GridColumn dcol in this.winGridView1.gridView1.Columns)
                {
                    dcol.Width = 70;
                }
                //设置默认列宽 
                SetGridColumWidth("BillID", 110);
                SetGridColumWidth("CXPSFee", 110);
                SetGridColumWidth("Memo", 150);
                SetGridColumWidth("TransType", 50);
                SetGridColumWidth("Payment", 60);
                SetGridColumWidth("SendDate", 150);
                SetGridColumWidth("DownDate", 150);
                SetGridColumWidth("SMobile", 100);
                SetGridColumWidth("TagDate", 150);
            }
        }
        /// <summary>
        /// Looks the column up by field name and does nothing when the bound table lacks it, so the
        /// width calls above work for both the SendDate and the DownDate header sets.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                gridColumn.Width = width;
            }
        }
        /// <summary>
        /// Left empty: lookups are loaded in the constructor through InitDictItem, and Activated
        /// clears the grid.
        /// </summary>
        public override void FormOnLoad()
        {
            
        }
        /// <summary>
        /// Binds a table with columns and no rows so the grid still shows headers when there is
        /// nothing to list. It runs on every activation and whenever a search returns no rows.
        /// </summary>
        private void BindNull()
        {
            GetHeader("");

            DataTable dt = new DataTable();
            DataRow dr;
            DataColumn dc = new DataColumn("ID", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("BillID", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("SAddress", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("EAddress", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("SendDate", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("TakeDate", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("ScardNum", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("SName", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("SMobile", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Payment", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("DKCarriage", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Commision", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Poundage", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("ThirdPoundage", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("FactHitMoney", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("LostState", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            this.winGridView1.DataSource = dt;
        }
        /// <summary>
        /// An empty type lists SendDate and any other value lists DownDate. The remaining columns
        /// are the same in both cases. The captions are then registered per field, and the
        /// double-click handler relies on BillID's caption being "票号".
        /// </summary>
        private void GetHeader(string type)
        {
            if (type == "")
            {
                this.winGridView1.DisplayColumns = "BillID,BillCode,SAddress,EAddress,SubCity,SendDate,SName,SMobile,Payment,Commision,Carriage,Deliver,Insurance,CXPSFee,SumPoundage,FactHitMoney,StationPoundage,TagDate,Memo";
            }
            else
            {
                this.winGridView1.DisplayColumns = "BillID,BillCode,SAddress,EAddress,SubCity,DownDate,SName,SMobile,Payment,Commision,Carriage,Deliver,Insurance,CXPSFee,SumPoundage,FactHitMoney,StationPoundage,TagDate,Memo";
            }
            this.winGridView1.AddColumnAlias("BillID", "票号");
            this.winGridView1.AddColumnAlias("BillCode", "货号");
            this.winGridView1.AddColumnAlias("SAddress", "起运站");
            this.winGridView1.AddColumnAlias("EAddress", "到达网点");
            this.winGridView1.AddColumnAlias("SubCity", "到达站");
            this.winGridView1.AddColumnAlias("SendDate", "日期");
            this.winGridView1.AddColumnAlias("DownDate", "发放日期");
            this.winGridView1.AddColumnAlias("TagDate", "标记日期");
            this.winGridView1.AddColumnAlias("SName", "发货人");
            this.winGridView1.AddColumnAlias("SMobile", "发货电话");
            this.winGridView1.AddColumnAlias("Payment", "运费方式");
            this.winGridView1.AddColumnAlias("Commision", "代收款");
            this.winGridView1.AddColumnAlias("Carriage", "运费");
            this.winGridView1.AddColumnAlias("Deliver", "代扣送货费");
            this.winGridView1.AddColumnAlias("Poundage", "手续费");
            this.winGridView1.AddColumnAlias("TThirdPoundage", "下沉手续费");
            this.winGridView1.AddColumnAlias("FactHitMoney", "实发代收款");
            this.winGridView1.AddColumnAlias("Memo", "备注");
            this.winGridView1.AddColumnAlias("SumPoundage", "总手续费");
            this.winGridView1.AddColumnAlias("StationPoundage", "网点手续费");
            this.winGridView1.AddColumnAlias("TThirdPoundage", "下沉手续费");

            this.winGridView1.AddColumnAlias("Insurance", "代扣保费");
            this.winGridView1.AddColumnAlias("CXPSFee", "代扣城乡配送费");

        }

        /// <summary>
        /// 初始化下拉框选项
        /// </summary>
        private void InitDictItem()
        {
            List<CListItem> controlList = new List<CListItem>();
            controlList = this.CityListDropBind;                      
           
            // Both station pickers load their lists before SType decides whether the start picker
            // is fixed.
            txtSAddress.BindData();
            txtEAddress.BindData();
            // SType 0 gets a tip and has search, put and print disabled. Everything in the else
            // branch is then skipped, so the rate fields stay null and dt gets no columns.
            if (this.LoginUserInfo.SType == 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("分理处没有发放货款功能！");
                this.btnSearch.Enabled = false;
                this.btnPut.Enabled =false;
                btnPrint.Enabled = false;
            }
            else
            {
                // SType -1 leaves the start-station picker free. Any other SType fixes it to the
                // login's own station and locks it.
                if (this.LoginUserInfo.SType != -1)
                {
                    txtSAddress.CustomStationValue = this.LoginUserInfo.StationID;
                    txtSAddress.Enabled = false;
                }
                txtSAddress.CustomWidth = 90;
                txtEAddress.CustomWidth = 100;
                // Fills the payout-state lookup with the two texts "未发放" and "已发放", which
                // BindData, btnPut_Click, btnTag_Click and txtState_EditValueChanged compare
                // against by text.
                txtState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[] { new CListItem("未发放", "未发放"), new CListItem("已发放", "已发放") }, null, "", "", "发放状态", false, "", true, "未发放", 70);
                // Uses the database server's clock rather than the local one, and limits the start
                // date to one year before it.
                DateTime sysDateTime = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                dateEdit1.Properties.MinValue = sysDateTime.AddYears(-1);

                DataTable dt;
                // Single quotes in the station ID are doubled so the value stays inside the string
                // literal, and a null ID becomes an empty string. The code expects a tm_citylist
                // row for the station, since Rows[0] is read next.
                string strSql = "select CommisionRate,CommisionRateSW,ProvinceId from tm_citylist with(nolock) where StationId='" + (this.LoginUserInfo.StationID ?? "").Replace("'", "''") + "'";
                dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(strSql);
                // Only logins whose SType is not -1 take the two rates. The province ID is read
                // for every login that gets this far.
                if (this.LoginUserInfo.SType != -1)
                {
                    StationCardSN = dt.Rows[0]["CommisionRate"].ToString();
                    StationCardSW = dt.Rows[0]["CommisionRateSW"].ToString();
                }
                HNProvinceid = dt.Rows[0]["ProvinceId"].ToString();
                // The base commission comes from the first active config row named CommisionBase
                // and is passed to every query as a string.
                dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='CommisionBase' and IsUse='1'");
                BaseCommision = dt.Rows[0]["ConValue"].ToString();
                // CreateTable adds dt's columns and must run only once, because adding a column
                // name that already exists throws.
                CreateTable();
                SetLabelNull();
            }
        }
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {

            BindData();
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // The rows exported are those the list shows.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }


        private string GetConditionSql()
        {
            // The advanced condition, when set, replaces the four basic filters. The basic branch
            // builds LIKE conditions on bill number, end station, start station and phone.
            SearchCondition condition = advanceCondition;

            if (condition == null)
            {
                condition = new SearchCondition();

                condition.AddCondition("BillID", this.txtBillID.Text.Trim(), SqlOperator.Like);
                condition.AddCondition("EndStation", this.txtEAddress.CustomStationValue, SqlOperator.Like);
                condition.AddCondition("StartStation", this.txtSAddress.CustomStationValue, SqlOperator.Like);
                condition.AddCondition("SPhone", this.txtSPhone.Text.Trim(), SqlOperator.Like);
            }
            // Removes the "Where" keyword that BuildConditionSql adds, so BindData can append the
            // result after its own "where".
            string sql = condition.BuildConditionSql().Replace("Where", "");
            return sql;
        }
        /// <summary>
        /// Holds the latest query result that is bound to the grid. The footer sums and the
        /// read-only loop in BindData depend on it.
        /// </summary>
        DataTable dtSelect = null;
        DataTable dtBind = null;
        /// <summary>
        /// These four strings are filled once by InitDictItem and passed unchanged to
        /// GetCommisionStation on every query.
        /// </summary>
        string StationCardSN;
        string StationCardSW;
        string BaseCommision;
        string HNProvinceid;
        private void BindData()
        {
            // The header set depends on the state: "未发放" shows the send date, and anything else
            // shows the payout date (DownDate).
            if (txtState.EditValue.ToString() == "未发放")
            {
                GetHeader("");
            }
            else
            {
                GetHeader("已发放");
            }
            // Each filter defaults to an empty string. Top is never set, so the service always
            // receives "".
            string startStation = "",
                endStation = "",
                state = "",
                TagState = "",
                billId = "",
                SPhone = "",
                StartTime = "",
                EndTime = "",
                Top = "";
            if (txtSAddress.CustomStationValue != "")
                startStation = txtSAddress.CustomStationValue;
            if (txtEAddress.CustomStationValue != "")
                endStation = txtEAddress.CustomStationValue;
            if (txtState.EditValue != null)
            { state = txtState.EditValue.ToString();PutState = state; }
            billId = this.txtBillID.Text.Trim();
            // "全部" means no tag filter and is sent as an empty string.
            if (txtTagState.Text != "全部")
                TagState = txtTagState.Text;
            SPhone = txtSPhone.Text.Trim();
            // Dates are sent as yyyy-MM-dd. The end-date test runs whether or not a start date was
            // set, despite its indentation.
            if (dateEdit1.EditValue != null && dateEdit1.Text.Trim() != "")
                StartTime = Convert.ToDateTime(dateEdit1.EditValue.ToString()).ToString("yyyy-MM-dd");
                if (dateEdit2.EditValue != null && dateEdit2.Text.Trim() != "")
                    EndTime = Convert.ToDateTime(dateEdit2.EditValue.ToString()).ToString("yyyy-MM-dd");
            DataSet ds = CallerFactory<ISCardDownloadService>.Instance.GetCommisionStation(startStation, endStation, state, billId, TagState, SPhone, StartTime, EndTime, BaseCommision, StationCardSN, StationCardSW, HNProvinceid, Top);
            dtSelect = ds.Tables[0];
            if (advanceCondition != null)
            {
                // The advanced condition is on the freight bill's fields: only the bills it picks stay.
                DataTable dtAdvance = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select ID from TF_FreightBill where " + GetConditionSql());
                // Walks backwards so that RemoveAt does not shift rows that are still to be
                // checked. Removing index 3 of 5 leaves indexes 0 to 2 unchanged.
                for (int i = dtSelect.Rows.Count - 1; i >= 0; i--)
                {
                    // The ID is compared unquoted, as a value against dtAdvance's ID column.
                    if (dtAdvance.Select("ID=" + dtSelect.Rows[i]["ID"]).Length == 0)
                        dtSelect.Rows.RemoveAt(i);
                }
            }
            if (dtSelect.Rows.Count > 0)
            {
                this.winGridView1.DataSource = dtSelect;
            }
            else
            {
                //带出表头
                BindNull();
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("无查询记录！");
            }
            // For "已发放", payout is off and tagging is on only when the tag filter is "未标记". For
            // "未发放", payout is on and tagging is off.
            if (txtState.EditValue != null)
            {
               if (txtState.EditValue.ToString() =="已发放")
                {
                   if (txtTagState.Text == "未标记")
                   {
                       this.btnTag.Enabled = true;
                   }
                   else
                   {
                       this.btnTag.Enabled = false;
                   }
                    this.btnPut.Enabled = false;
                }
                else if(txtState.EditValue.ToString()=="未发放")
                {
                    this.btnTag.Enabled = false;
                    this.btnPut.Enabled = true;
                }
            }
            if (dtSelect.Rows.Count > 0)
            {
                // The bounds come from dtSelect's column count, but they index grid columns. Grid
                // column 0 and the last column (the one read as the tick state) stay editable.
                for (int i = 1; i < dtSelect.Columns.Count - 1; i++)
                {
                    this.winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                // The footer sums these nine fields, so the result set must contain every one of
                // them, or the column indexer yields no column.
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;//这句代码使得显示统计行
                this.winGridView1.gridView1.Columns["Commision"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["Carriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["Deliver"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["Insurance"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["CXPSFee"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["FactHitMoney"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["TThirdPoundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SumPoundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["StationPoundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            // Clears the footer and SelectIndex, because a rebind drops every tick.
            SetLabelNull();
        }
       
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Search always drops any advanced condition, so only the basic fields filter the
            // results. A start date is required, and choosing "未发放" clears the dates, so the user
            // must pick one again.
            advanceCondition = null;
            if (dateEdit1.Text == "")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请选择开始日期");
            }
            else
                BindData();
        }

        /// <summary>
        /// Enter behaves like the search button, so the advanced condition is also cleared.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is expected in the application's start-up folder under the module name.
            string excelFileName = string.Format("{0}-模板.xls", moduleName);
            string templateFileName = Path.Combine(Application.StartupPath, excelFileName);

            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(excelFileName, templateFileName);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built once, with its field types, aliases and column list taken from
            // the freight-bill service.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,Insurance,SHFPay,FreightValue,BFRate,Insurance,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The condition stays in force for later refreshes until btnSearch_Click clears it.
            advanceCondition = condition;

            BindData();
        }
        private void btnPut_Click(object sender, EventArgs e)
        {
            // Blocks a payout when the last query listed bills that were already paid out.
            if (PutState == "已发放")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("货款已发放");
            }
            else {
                // The station may pay out only if its tm_citylist row has IsCommisionPut = '0'. No
                // matching row means no permission.
                DataTable putState = CallerFactory<ICityListService>.Instance.SqlTable("select 1 from tm_citylist where IsCommisionPut='0' and stationid='" + (this.LoginUserInfo.StationID ?? "").Replace("'", "''") + "'");
                if (putState.Rows.Count <= 0)
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("该网点没有货款发放权限");
                    return;
                }
                // Whatever the checkbox handler collected is discarded, and dt is rebuilt from the
                // grid's current ticks.
                dt.Clear();
                for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
                {
                    string checkedText = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                    DataRow dr1 = this.winGridView1.gridView1.GetDataRow(i);
                    if (checkedText == "True")
                    {
                        dr = dt.NewRow();
                        dr["ID"] = Convert.ToString(dr1["ID"].ToString());
                        dr["BillID"] = Convert.ToString(dr1["BillID"].ToString());
                        dr["Commision"] = Convert.ToString(dr1["Commision"].ToString());
                        dr["DKCarriage"] = Convert.ToString(dr1["DKCarriage"].ToString());
                        dr["FactHitMoney"] = Convert.ToString(dr1["FactHitMoney"].ToString());
                        dr["Poundage"] = Convert.ToString(dr1["Poundage"].ToString());
                        // A blank TThirdPoundage is sent as "0" in ThirdPoundage, because an empty
                        // string cannot be stored in a decimal column. TThirdPoundage itself is
                        // defaulted the same way.
                        dr["ThirdPoundage"] = Convert.ToString((dr1["TThirdPoundage"].ToString() == "" ? "0" : dr1["TThirdPoundage"].ToString()));
                        // The start station is taken from the row here. The checkbox handler and
                        // print use the login's station instead.
                        dr["StartStation"] = Convert.ToString(dr1["StartStation"].ToString());
                        dr["SHFValue"] = Convert.ToString(dr1["Deliver"].ToString());
                        dr["BFValue"] = Convert.ToString(dr1["Insurance"].ToString());
                        dr["CXPSFee"] = Convert.ToString(dr1["CXPSFee"].ToString());
                        dr["TThirdPoundage"] = Convert.ToString((dr1["TThirdPoundage"].ToString() == "" ? "0" : dr1["TThirdPoundage"].ToString()));
                        dr["SumPoundage"] = Convert.ToString(dr1["SumPoundage"].ToString());
                        dr["StationPoundage"] = Convert.ToString(dr1["StationPoundage"].ToString());
                        dt.Rows.Add(dr);
                    }
                }
                if (dt.Rows.Count > 0)
                {
                    // The dialog gets dt itself and an untouched copy, so edits it makes to dtBind
                    // reach this form's dt while dtBindOld keeps the values as they were sent.
                    FrmCommPutConfirm dlg = new FrmCommPutConfirm() { Type = "Net", dtBind = dt, dtBindOld = dt.Copy() };
                    DialogResult result = dlg.ShowDialog();

                    if (DialogResult.OK == result)
                    {
                        // After a confirmed payout the grid is emptied, so the paid rows cannot be
                        // sent again without a new query.
                        this.winGridView1.DataSource = null;
                        SetLabelNull();
                    }
                    else if (DialogResult.Cancel == result)
                    {

                    }
                }
                else
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("没有选择票不能进行发放！");
                }
            }

        }
        /// <summary>
        /// Shared work table whose schema comes from CreateTable. The checkbox handler, put, print
        /// and tag all write to it, and the last three clear it first.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Scratch row reused by every method that fills dt.
        /// </summary>
        DataRow dr;
        DataColumn dc;
        /// <summary>
        /// Payout state of the last BindData, either "未发放" or "已发放", or null before any query.
        /// </summary>
        string PutState;
        /// <summary>
        /// Comma-joined IDs of the ticked rows, built by btnPrint_Click for the print dialog.
        /// </summary>
        string PkId = "";

        private void CreateTable()
        {

            // The amount columns are decimal, so string values assigned to them are converted, and
            // a blank string cannot be stored in them.
            dc = new DataColumn("ID", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("BillID", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Commision", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("DKCarriage", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Poundage", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("CXPSFee", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);

            dc = new DataColumn("ThirdPoundage", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("FactHitMoney", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("StartStation", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Memo", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("SHFValue", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("BFValue", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("TThirdPoundage", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("SumPoundage", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("StationPoundage", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
        }

        /// <summary>
        /// Grid row that quick-find has just ticked, so the checkbox handler acts on that row and
        /// not on the focused one. GetStateInfo and SetLabelNull reset it to 0.
        /// </summary>
        int SelectIndex = 0;
        private void txtBillSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with text scans every row for an exact bill-number match, and each matching
            // row is handled. The box is then cleared and refocused.
            if (e.KeyCode == Keys.Return)
            {
                if (txtBillSearch.Text.Trim() != "")
                {
                    selectCount = 0;
                    for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                    {
                        DataRow dr1 = this.winGridView1.gridView1.GetDataRow(i);
                        if (Convert.ToString(dr1["BillID"].ToString()) == txtBillSearch.Text.Trim())
                        {
                            selectCount = 1;
                            // Reset for each match, so a row that is already ticked leaves
                            // SelectIndex at 0.
                            SelectIndex = 0;
                            checkFlag = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                            if (checkFlag == "False")
                            {
                                // If the bill sits in unticked row 5, SelectIndex becomes 5 and
                                // the tick column of that row is set to true.
                                SelectIndex = i;
                                this.winGridView1.GridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], true);
                            }
                            else {

                                // A row that is already ticked is not changed again; its amounts
                                // are only shown in the footer.
                                lblEaddress.Text = "到达站:"+Convert.ToString(dr1["Eaddress"].ToString());
                                lblCommisionValue.Text=Convert.ToDecimal(dr1["Commision"].ToString()).ToString("f0");
                                lblDKCarriageValue.Text=Convert.ToDecimal(dr1["DKCarriage"].ToString()).ToString("f0");
                                lblDeliverValue.Text=Convert.ToDecimal(dr1["Deliver"].ToString()).ToString("f0");
                                lbbf.Text = Convert.ToDecimal(dr1["BFValue"].ToString()).ToString("f0");
                                lblcxpsfee.Text = Convert.ToDecimal(dr1["CXPSFee"].ToString()).ToString("f0");
                            }
                           
                        }
                    }
                    txtBillSearch.Text = "";
                    txtBillSearch.Focus();
                    // With no match, a tip is shown and the footer values go back to zero.
                    if (selectCount == 0)
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("没有查找的票号记录，请核对！");
                        lblEaddress.Text = "到达站:";
                        lblCommisionValue.Text = "0";
                        lblDKCarriageValue.Text = "0";
                        lblDeliverValue.Text = "0";
                        lbbf.Text = "0";
                        lblcxpsfee.Text = "0";
                    }
                }
            }
        }
        /// <summary>
        /// Match flag for quick-find: 0 means no row matched, 1 means at least one did.
        /// </summary>
        int selectCount;
        /// <summary>
        /// 统计勾选项 
        /// </summary>
        private void GetStateInfo(DataTable dtBind)
        {
            // The parameter is not read. The count and total come from the grid's ticked rows, so
            // two ticked rows with Commision 100 and 250.5 show "已选:2" and "合计:350.5".
            List<int> checkedRows = winGridView1.GetCheckedRows();
            decimal AllCommsion=0;
            foreach (int index in checkedRows)
            {
                DataRow dr1 = this.winGridView1.GridView1.GetDataRow(index);
                AllCommsion += dr1["Commision"].ToString().ToDecimal();
            }

            labelControl6.Text = "已选:" + checkedRows.Count;
            labelControl9.Text ="合计:"+ AllCommsion;
            // Clears SelectIndex so the next checkbox event falls back to the focused row.
            SelectIndex = 0;
        }
        private void SetLabelNull()
        {
            // Resets the footer to its empty state and clears SelectIndex.
            lblEaddress.Text = "到达站:";
            lblCommisionValue.Text = "0";
            lblDKCarriageValue.Text = "0";
            lblDeliverValue.Text = "0";
            lbbf.Text = "0";
            lblcxpsfee.Text = "0";
            labelControl6.Text = "已选:";
            labelControl9.Text = "合计:";
            SelectIndex = 0;
        }
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Ignores double-clicks with no focused data row or outside a row cell.
            int focusRow = this.winGridView1.gridView1.FocusedRowHandle;
            if (focusRow < 0)
            {
                return;
            }

            Point p = winGridView1.PointToClient(Control.MousePosition);//取得鼠标的位置
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridView1.gridView1.CalcHitInfo(p);
            if (!info.InRowCell)
            {
                return;
            }
            DataRow dr1 = this.winGridView1.gridView1.GetDataRow(focusRow);
            string strBillID = dr1["BillID"].ToString();
            // Only a double-click in the column captioned "票号" with a non-empty bill number opens
            // the bill detail dialog.
            if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (strBillID != "")
                {
                    FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                    dlg.billid = strBillID;
                    dlg.ShowDialog();
                }
            }
        }

        private void FrmCommisionPut_Activated(object sender, EventArgs e)
        {
            // Each activation empties the grid, the footer and the quick-find box, so results must
            // be queried again after switching back to the form.
            txtBillID.Focus();
            SetLabelNull();
            BindNull();
            txtBillSearch.Text = "";
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Rebuilds dt from the ticks, as payout does, but only to collect the IDs for
            // printing.
            dt.Clear();
            PkId = "";
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {

                string checkedText = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                DataRow dr1 = this.winGridView1.gridView1.GetDataRow(i);
                if (checkedText == "True")
                {
                    dr = dt.NewRow();
                    dr["ID"] = Convert.ToString(dr1["ID"].ToString());
                    dr["Commision"] = Convert.ToString(dr1["Commision"].ToString());
                    dr["DKCarriage"] = Convert.ToString(dr1["DKCarriage"].ToString());
                    dr["Poundage"] = Convert.ToString(dr1["Poundage"].ToString());
                    dr["ThirdPoundage"] = Convert.ToString((dr1["TThirdPoundage"].ToString() == "" ? "0" : dr1["TThirdPoundage"].ToString()));
                    dr["FactHitMoney"] = Convert.ToString(dr1["FactHitMoney"].ToString());
                    dr["SHFValue"] = Convert.ToDecimal(dr1["Deliver"].ToString());
                    dr["BFValue"] = Convert.ToDecimal(dr1["Insurance"].ToString());
                    dr["StartStation"] = this.LoginUserInfo.StationID;
                    dr["TThirdPoundage"] = Convert.ToString((dr1["TThirdPoundage"].ToString() == "" ? "0" : dr1["TThirdPoundage"].ToString()));
                    dt.Rows.Add(dr);
                }
            }
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    PkId = PkId + dt.Rows[i]["ID"].ToString() + ",";
                }
                // Drops the trailing comma: IDs 7 and 9 give "7,9," and then "7,9".
                PkId = PkId.Substring(0, PkId.Length - 1);
                MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.CommPutPrint dlg = new MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.CommPutPrint();
                dlg.putPkId = PkId;
                // The print dialog receives the joined IDs with type "1". A result of OK reloads
                // the list.
                dlg.type = "1";
                DialogResult result = dlg.ShowDialog();
                if (DialogResult.OK == result)
                {
                    this.BindData();
                }
            }
            else
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("没有选择票据不能打印");
            }

        }
        /// <summary>
        /// 发货人查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the query with the current filters.
            if (e.KeyCode == Keys.Return)
            {
                this.BindData();
            }
        }
        /// <summary>
        /// 发货电话查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The phone box is cleared after the query, so the phone filter applies to that
                // one query only.
                this.BindData();
                txtSPhone.Text = "";
                txtSPhone.Focus();
            }
        }
        /// <summary>
        /// 票号查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The bill-number box is cleared after the query, so the filter applies to that
                // one query only.
                this.BindData();
                txtBillID.Text = "";
                txtBillID.Focus();
            }
        }

        private void txtState_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtState != null)
            {
                // "未发放" resets the tag filter to "全部", locks it and clears both dates. "已发放"
                // unlocks the tag filter and sets both dates to today's local date.
                if (this.txtState.EditValue.ToString() == "未发放")
                {
                    this.txtTagState.Text = "全部";
                    this.txtTagState.Enabled = false;
                    dateEdit1.Text = "";
                    dateEdit2.Text = "";
                }
                else if (this.txtState.EditValue.ToString() == "已发放")
                {
                    this.txtTagState.Enabled = true;
                    dateEdit1.Text = DateTime.Now.ToString("yyyy-MM-dd");
                    dateEdit2.Text = DateTime.Now.ToString("yyyy-MM-dd");
                }
            }
            else
            {
                this.txtTagState.Text = "全部";
                this.txtTagState.Enabled = false;
            }
        }

        private void btnTag_Click(object sender, EventArgs e)
        {
            // Tagging is refused when the last query listed unpaid bills.
            if (PutState == "未发放")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("货款未发放不能标记");
            }
            else
            {
                // dt is rebuilt from the ticked rows with the fields the tag dialog uses.
                dt.Clear();
                for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
                {

                    string checkedText = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                    DataRow dr1 = this.winGridView1.gridView1.GetDataRow(i);
                    if (checkedText == "True")
                    {
                        dr = dt.NewRow();
                        dr["ID"] = Convert.ToString(dr1["ID"].ToString());
                        dr["BillID"] = Convert.ToString(dr1["BillID"].ToString());
                        dr["Commision"] = Convert.ToString(dr1["Commision"].ToString());
                        dr["DKCarriage"] = Convert.ToString(dr1["DKCarriage"].ToString());
                        dr["FactHitMoney"] = Convert.ToString(dr1["FactHitMoney"].ToString());
                        dr["Poundage"] = Convert.ToString(dr1["Poundage"].ToString());
                        dr["StartStation"] = Convert.ToString(dr1["StartStation"].ToString());
                        dr["SHFValue"] = Convert.ToString(dr1["Deliver"].ToString());
                        dr["BFValue"] = Convert.ToString(dr1["Insurance"].ToString());
                        dt.Rows.Add(dr);
                    }
                }
                if (dt.Rows.Count > 0)
                {
                    // As with payout, the dialog edits dt through dtBind and keeps an untouched
                    // copy in dtBindOld. A result of OK empties the grid.
                    FrmCommPutTag dlg = new FrmCommPutTag() { dtBind = dt, dtBindOld = dt.Copy() };
                    DialogResult result = dlg.ShowDialog();

                    if (DialogResult.OK == result)
                    {
                        this.winGridView1.DataSource = null;
                        SetLabelNull();
                    }
                    else if (DialogResult.Cancel == result)
                    {

                    }
                }
                else
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("没有选择票不能进行标记！");
                }
            }
        }
    }
}
