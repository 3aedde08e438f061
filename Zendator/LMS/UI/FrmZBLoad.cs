/*
 * Lets the user pick freight bills to load onto one truck trip from a single start station, using
 * two DevExpress grids backed by the shared tables dtLeft (bills that can be loaded) and dtRight
 * (bills chosen for the trip). FormOnLoad sets up the grid columns, the station, the timer
 * interval and the cargo-area list, and BindGrid fills dtLeft from the database and gives dtRight
 * an empty copy of its schema. After btnCreateNum creates a trip number, bills move between the
 * tables by a 4-character code, by double-click or in bulk, and every move ends with getTotal
 * refreshing counts and freight sums. While a trip number is shown, SetTime stamps this machine's
 * MAC address and the time on the trip record, timer1 refreshes that stamp, and closing the form
 * clears it. btnLoad passes the chosen bills to a confirm dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Runtime.Serialization.Json;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.WinFormUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.Common;
using Zendator.LMS.DALSQL;
namespace Zendator.LMS.UI
{
    public partial class FrmZBLoad : BaseDock
    {
        /// <summary>
        /// Database ID of the trip created in btnCreateNum_Click, kept as text and converted to int
        /// when btnLoad_Click fills the confirm dialog.
        /// </summary>
        string StruckID;
        string TRUCKNUM;
        string STATE;
        string TYPE;

        DataTable truckdt;
        /// <summary>
        /// Both tables stay null until BindGrid runs. dtRight is always made by cloning dtLeft, so
        /// the move handlers can copy values between them by column name or by position.
        /// </summary>
        DataTable dtLeft = null;
        DataTable dtRight = null;
        string strUnDescript = "配载撤消";
        string strUnDirectName = "配载撤消";
        string strDescript = "网点配载";
        string strDirectName = "网点配载";
        /// <summary>
        /// Written by the bulk move buttons; after a move it holds the BillID of the last row the
        /// loop read.
        /// </summary>
        string billId = "";
        #region 成员变量&构造函数
        /// <summary>
        /// Last condition from the advanced search dialog. Null means no extra filter, and
        /// GetConditionSql then builds from an empty SearchCondition.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced search and reused after that, so the condition handler is
        /// attached only once.
        /// </summary>
        FrmAdvanceSearch dlg = null;
        public FrmZBLoad(StationTruckInfo objInfo,int type)
        {
            TYPE = type.ToString();
            InitializeComponent();
            // If objInfo is null the property reads throw, and both values fall back to empty
            // strings.
            try
            {
                TRUCKNUM = objInfo.TruckNum;
                STATE = objInfo.IsSend;
            }
            catch 
            {
                TRUCKNUM = "";
                STATE = "";
            }
            // These handlers are attached after InitializeComponent, because the grids and their
            // inner views are created there.
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView2.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView2_RowCellStyle);
            // Both grids share one settings key made of the form name, an underscore and the login
            // user's ID, so a user with ID 42 gets a key ending in "_42". The form's Name is set
            // in InitializeComponent, which has already run.
            this.winGridView1.Form_RegeditKey = this.winGridView2.Form_RegeditKey = this.FindForm().Name + "_" + base.LoginUserInfo.ID.ToString();
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView2.gridView1.DataSourceChanged += new EventHandler(gridView2_DataSourceChanged);

        }

        /// <summary>
        /// Runs whenever the left grid gets a new data source. Column widths can only be set once
        /// columns exist, so a source with no columns is skipped.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                this.SetGridColumWidth("TransType", 50);
            }
        }
        void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView2.gridView1.Columns.Count > 0)
            {
                this.SetGridColumWidth2("TransType", 50);
            }
        }
        /// <summary>
        /// Sets the width only if the left grid has a column bound to that field; an unknown field
        /// name changes nothing.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        private void SetGridColumWidth2(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = this.winGridView2.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        /// <summary>
        /// Styles each left-grid cell as it is drawn. A row whose TransType is "快运" gets a
        /// red-to-light-cyan background in its TransType cell only. A row with IsHCTH "1" gets red
        /// text in every cell. Every cell gets a 12-point Tahoma font.
        /// </summary>
        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            string TransType = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TransType").ToString();
            if (TransType == "快运")
            {
                if (e.Column.FieldName == "TransType")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.BackColor2 = System.Drawing.Color.LightCyan;
                }
            }
            string IsHCTH = "0";
            IsHCTH = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "IsHCTH").ToString();
            if (IsHCTH == "1")
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;    
            }
            Font newFont = new System.Drawing.Font("Tahoma", 12f);
            e.Appearance.Font = newFont;  
        }
        /// <summary>
        /// Same per-cell styling as gridView1_RowCellStyle, applied to the right grid.
        /// </summary>
        void gridView2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            string TransType = this.winGridView2.gridView1.GetRowCellValue(e.RowHandle, "TransType").ToString();
            if (TransType == "快运")
            {
                if (e.Column.FieldName == "TransType")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.BackColor2 = System.Drawing.Color.LightCyan;
                }
            }
            string IsHCTH = "0";
            IsHCTH = this.winGridView2.gridView1.GetRowCellValue(e.RowHandle, "IsHCTH").ToString();
            if (IsHCTH == "1")
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
            }
            Font newFont = new System.Drawing.Font("Tahoma", 12f);
            e.Appearance.Font = newFont;

        }
        /// <summary>
        /// Shows date columns as "yyyy-MM-dd HH:mm". DBNull, and any date on or before 1900-1-1, is
        /// shown as blank text. A null value keeps the grid's default text.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string key = e.Column.FieldName;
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
        }
      
        /// <summary>
        /// BindData sets the columns before InitDictItem picks the station and the cargo areas,
        /// because those steps can lead to grid loads.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            InitDictItem();
        }
        private void InitDictItem()
        {
            List<CListItem> items;
            List<CityListInfo> filter = null;
            // Users with SType 2 see only valid cities with SType=1; all other users see every
            // valid city.
            if (base.LoginUserInfo.SType == 2)
            {
                filter = CallerFactory<ICityListService>.Instance.Find(" Isvalid=1 and SType=1  ");
            }
            else
            {
                filter = CallerFactory<ICityListService>.Instance.Find(" Isvalid=1  ");
            }
            items = new List<CListItem>();
            foreach (CityListInfo objcontact in filter)
            {
                // Only entries whose StationName is "总部" are kept, so the start-station list is
                // limited to those.
                if (objcontact.StationName == "总部")
                {
                    items.Add(new CListItem(objcontact.StationName, objcontact.StationID));
                }
            }
            txtSaddress.BindDictItems(items);
            // Preselects the item whose value is "371092" and then locks the editor, so the user
            // cannot change the start station.
            txtSaddress.SetComboBoxItem("371092");
            txtSaddress.Enabled = false;
            SysConfigInfo objCinfo = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='TruckTime' and IsUse='1'");
            // The configured TruckTime value is in minutes and is converted to milliseconds. For
            // example, "3" gives 3*60*1000 = 180000. With no active config row the interval is 5
            // minutes, which is 300000 ms.
            if (objCinfo != null)
            { 
                timer1.Interval=objCinfo.ConValue.ToInt32()*60*1000;
            }
            else
            {
                timer1.Interval = 5 * 60 * 1000;
            }
            // Called last, after the station is set, so any grid load started by filling the
            // cargo-area list already sees a start station.
            BindPlatCode();
        }

        #endregion

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// Replace is case-sensitive and removes each occurrence of "Where" from the built SQL. The
        /// rest can then be joined after " and " in BindGrid. An empty condition returns an empty
        /// or blank string.
        /// </summary>
        string GetConditionSql()
        {
            SearchCondition sc = advanceCondition;
            if (sc == null)
            {
                sc = new SearchCondition();
            }
            string strCondition = sc.BuildConditionSql().Replace("Where", "");
            return strCondition;
        }
        /// <summary>
        /// Only sets up the display columns, Chinese aliases and read-only mode, and detaches both
        /// grids. BindGrid is what loads data.
        /// </summary>
        private void BindData()
        {
            winGridView1.DisplayColumns = "TransType,BillCode,SName,FreightName,PlatCode,LineName,Eaddress,State";
            winGridView2.DisplayColumns = "TransType,BillCode,SName,FreightName,PlatCode,LineName,Eaddress,State";
            winGridView1.AddColumnAlias("TransType", "类别");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("State", "状态");
            winGridView1.AddColumnAlias("FreightName", "货名");
            winGridView1.AddColumnAlias("PlatCode", "货区");
            winGridView1.AddColumnAlias("LineName", "线路");
            winGridView1.AddColumnAlias("Eaddress", "到达站");

            winGridView2.AddColumnAlias("TransType", "类别");
            winGridView2.AddColumnAlias("BillCode", "货号");
            winGridView2.AddColumnAlias("BillID", "票号");
            winGridView2.AddColumnAlias("SName", "发货人");
            winGridView2.AddColumnAlias("State", "状态");
            winGridView2.AddColumnAlias("FreightName", "货名");
            winGridView2.AddColumnAlias("PlatCode", "货区");
            winGridView2.AddColumnAlias("LineName", "线路");
            winGridView2.AddColumnAlias("Eaddress", "到达站");
            winGridView1.DataSource = null;
            winGridView2.DataSource = null;
            this.winGridView1.gridView1.OptionsBehavior.Editable = false;
            this.winGridView2.gridView1.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Does nothing until both tables exist. Sum over an empty table gives DBNull, which
        /// Convert.ToString turns into an empty string, so the freight total shows blank rather
        /// than 0.
        /// </summary>
        void getTotal()
        {
            if(dtLeft!=null&&dtRight!=null)
            {
                lblCount1.Text = "共" + dtLeft.Rows.Count + "条记录";
                lblCount2.Text = "共" + dtRight.Rows.Count + "条记录";
                txtCarriage1.Text = Convert.ToString(dtLeft.Compute("Sum(Carriage)", ""));
                txtCarriage2.Text = Convert.ToString(dtRight.Compute("Sum(Carriage)", ""));
            }
        } 



        void BindGrid()
        {
            // The select-list order fixes the column positions in dtLeft and dtRight: 0 OrderID, 1
            // TransType, 2 BillCode, 3 BillID, 4 FreightName, 5 PlatCode, 6 LineName, 7 Eaddress,
            // 8 ID, 9 Carriage, 10 SName, 11 FreightNum, 12 SignedNum, 13 IsHCTH, 14 State. The
            // code-entry handlers depend on these positions.
            string strSql = "select row_number() over (order by a.Id ) as OrderID,a.TransType,BillCode,"
                + "BillID,FreightName,PlatCode,LineName,b.StationName Eaddress,a.ID,Carriage,SName,FreightNum,SignedNum,IsHCTH,State from "
                + " TF_FreightBill a with(nolock) left join TM_CityList b with(nolock)"
                + " on a.EndStation=b.StationID left join TT_LineMain c with(nolock) on b.LineID=c.ID ";
            // Keeps bills sent within the last 30 days from the selected station, whose state is
            // not one of the three excluded states, and that have no truck bill yet. A single
            // quote in the station value is doubled, so O'X becomes O''X.
            string strWhere = "  DATEDIFF(D,senddate,GETDATE()) <30 and StartStation='" + Convert.ToString(txtSaddress.EditValue).Replace("'", "''") + "' and state not in ('" + FreightState.GetDescription(FreightState.States.草稿) + "','"
                + FreightState.GetDescription(FreightState.States.拆分票单)+ "','" + FreightState.GetDescription(FreightState.States.返单) + "') and IsCreateTruckBill=0";

            // "所有" is the first item BindPlatCode adds. Choosing it drops the cargo-area filter;
            // any other choice filters to that PlatCode.
            if (txtPlatcode.Text != "所有")
            {
               strWhere += " and PlatCode='"+txtPlatcode.Text.Replace("'", "''")+"'";
            }
            string strCondition = GetConditionSql();
            if (strCondition.Trim() != "")
            {
                strWhere += " and " + strCondition;
            }
            dtLeft = CallerFactory<IFreightBillService>.Instance.FindBySQLString(strSql, strWhere, "SendDate", true);
            this.winGridView1.DataSource = dtLeft;
            // Clone copies only the schema, so every reload leaves the right grid empty and drops
            // any bills moved there earlier.
            dtRight = dtLeft.Clone();
            this.winGridView2.DataSource = dtRight;
            this.winGridView2.PrintTitle = "已装车";
        }
        /// <summary>
        /// Fills the cargo-area combo with "所有" first and then each distinct PlatCode, and selects
        /// "所有".
        /// </summary>
        void BindPlatCode()
        {
            DataTable dt = CallerFactory<IStationTruckService>.Instance.SqlTable("select distinct PlatCode from TT_LineMain");
            txtPlatcode.Properties.Items.Clear();
            txtPlatcode.Properties.Items.Add("所有");
            foreach (DataRow dr in dt.Rows)
            {
                txtPlatcode.Properties.Items.Add(dr[0]);
            }
            txtPlatcode.Text = "所有";
        }
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 弹出高级检索窗口
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,EndCityID,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,DeliverType,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,HaveBalance,BalanceDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }
        /// <summary>
        /// Stores the new condition and reloads, which also empties dtRight, then refreshes the
        /// totals.
        /// </summary>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            BindGrid();
            getTotal();
        }

        private void txtSaddress_EditValueChanged(object sender, EventArgs e)
        {
            // Only non-empty values reset the form. The trip number is cleared, so bills cannot be
            // moved until a new trip is created.
            if (txtSaddress.EditValue != null && txtSaddress.EditValue.ToString() != "")
            {
                txtTruckNum.Text = "";
                btnCreateNum.Enabled = true;
                btnLoad.Enabled = true;
                // Only the grids are detached. dtLeft and dtRight keep their rows, so getTotal
                // still reports their counts and sums.
                this.winGridView1.DataSource = null;
                this.winGridView2.DataSource = null;
                getTotal();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {

            // FormClosing runs the same clear again when Close is called.
            SetTime("clear");
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
             
        }

        private void FrmZBLoad_FormClosing(object sender, FormClosingEventArgs e)
        {
            SetTime("clear");
            
        }
        /// <summary>
        /// Any command other than "clear" writes this machine's MAC address and the server's
        /// current time to the trip row. "clear" empties both. Nothing is written while no trip
        /// number is shown.
        /// </summary>
        private void SetTime(string cmd)
        {
            if (txtTruckNum.Text != "")
            {
                string sql = "";
                if (cmd == "clear")
                {
                    sql = "update TF_StationTruck set MAC='',LastUpdateDate=null where TruckNum='" + txtTruckNum.Text.Replace("'", "''") + "'";
                }
                else
                {
                    sql = "update TF_StationTruck set MAC='" + HardwareInfoHelper.GetMacAddress() + "',LastUpdateDate=getdate() where TruckNum='" + txtTruckNum.Text.Replace("'", "''") + "'";
                }
                CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql,null);
            }
        }

        private void btnCreateNum_Click(object sender, EventArgs e)
        {
            // Needs dtLeft loaded by BindGrid. With no loadable bills, no trip is created.
            if (dtLeft.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("没有可装车票据，");
                return;
            }
            if (txtSaddress.EditValue != null && txtSaddress.EditValue.ToString() != "")
            {
                StationTruckInfo objInfo = new StationTruckInfo();
                objInfo.SendStation = txtSaddress.EditValue.ToString();
                objInfo.ArriveStation = this.LoginUserInfo.BelongHQ;
                string strNums = CallerFactory<IStationTruckService>.Instance.CreateTruckNum(objInfo, "6", this.LoginUserInfo.FullName);
                // An empty string from CreateTruckNum means creation failed.
                if (strNums != "")
                {
                    txtTruckNum.Text = strNums;
                    // Looks up the new trip by its number to get the database ID that
                    // btnLoad_Click later needs.
                    StruckID = CallerFactory<IStationTruckService>.Instance.FindSingle("TruckNum='" + strNums.Replace("'", "''") + "'").ID.ToString();
                    // Starts this machine's stamp on the new trip, which timer1 then refreshes.
                    SetTime("");
                    // Disabled so that one session cannot create a second trip number. Changing
                    // the station turns it back on.
                    btnCreateNum.Enabled = false;
                    getTotal();
                }
                else
                {
                    MessageDxUtil.ShowTips("生成失败");
                }
            }
            else
            {
                MessageDxUtil.ShowTips("请选择起运站！");
            }
        }

        private void txtGood1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with no trip number shows a warning; other keys are ignored.
            if (e.KeyCode == Keys.Enter && txtTruckNum.Text != "")
            {
                string GoodCode = txtGood1.Text.Trim();
                // The code must be exactly 4 characters after trimming. "123" is rejected, and "
                // 1234 " is accepted as "1234".
                if (GoodCode.Length != 4)
                {
                    MessageDxUtil.ShowTips("必须输入4位货号");
                    txtGood1.Focus();
                    return;
                }
                // Prefix match: "1234" finds BillCode "1234" and also "12345". The bill moves only
                // if exactly one row matches; more than one asks the user to pick by hand.
                DataRow[] drs = dtLeft.Select("BillCode like '" + GoodCode + "%'");
                if (drs.Length > 1)
                {
                    MessageDxUtil.ShowTips("该货号有两条或两条以上记录，请手工选择");
                }
                else if (drs.Length == 0)
                {
                    MessageDxUtil.ShowTips("查找不到记录");
                }
                else
                {
                    // The loop copies the single match into a scratch table with the same schema.
                    DataTable dtTemp = dtLeft.Clone();

                    for (int i = 0; i < drs.Length; i++)
                    {
                        dtTemp.Rows.Add(drs[i].ItemArray);
                    }
                    if (dtTemp.Rows.Count > 0)
                    {
                        string BillID = dtTemp.Rows[0]["BillID"].ToString();
                        // Values are copied by the column positions from the select list in
                        // BindGrid: 1 to 9 are TransType through Carriage and 10 is SName. The
                        // remaining values are copied by name, and position 0 (OrderID) is left
                        // unset.
                        DataRow dr = dtRight.NewRow();
                        dr[1] = dtTemp.Rows[0]["TransType"].ToString();
                        dr[2] = dtTemp.Rows[0]["BillCode"].ToString();
                        dr[3] = dtTemp.Rows[0]["BillID"].ToString();
                        dr[4] = dtTemp.Rows[0]["FreightName"].ToString();
                        dr[5] = dtTemp.Rows[0]["PlatCode"].ToString();
                        dr[6] = dtTemp.Rows[0]["LineName"].ToString();
                        dr[7] = dtTemp.Rows[0]["Eaddress"].ToString();
                        dr[8] = dtTemp.Rows[0]["ID"].ToString();
                        dr[9] = dtTemp.Rows[0]["Carriage"].ToString();
                        dr["FreightNum"] = dtTemp.Rows[0]["FreightNum"];
                        dr["SignedNum"] = dtTemp.Rows[0]["SignedNum"];
                        dr["IsHCTH"] = dtTemp.Rows[0]["IsHCTH"];
                        dr[10] = dtTemp.Rows[0]["SName"].ToString();

                        // The loaded bill goes to the top of the right grid, and the removal uses
                        // the matched row itself, which still belongs to dtLeft.
                        dtRight.Rows.InsertAt(dr, 0);
                        dtLeft.Rows.Remove(drs[0]);
                        getTotal();
                        txtGood1.Text = "";
                        txtGood1.Focus();
                    }
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                MessageDxUtil.ShowTips("装车车次不能为空！");
            }
        }

        private void txtGood2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtTruckNum.Text != "")
            {
                string GoodCode = txtGood2.Text.Trim();
                if (GoodCode.Length != 4)
                {
                    MessageDxUtil.ShowTips("必须输入4位货号");
                    txtGood2.Focus();
                    return;
                }
                // Same exact-4-character prefix lookup as txtGood1_KeyDown, run on the loaded
                // side.
                DataRow[] drs = dtRight.Select("BillCode like '" + GoodCode + "%'");


                if (drs.Length > 1)
                {
                    MessageDxUtil.ShowTips("该货号有两条或两条以上记录，请手工选择");
                }
                else if (drs.Length == 0)
                {
                    MessageDxUtil.ShowTips("查找不到记录");
                }
                else
                {
                    DataTable dtTemp = dtRight.Clone();

                    for (int i = 0; i < drs.Length; i++)
                    {
                        dtTemp.Rows.Add(drs[i].ItemArray);
                    }
                    if (dtTemp.Rows.Count > 0)
                    {
                        string BillID = dtTemp.Rows[0]["BillID"].ToString();
                        // Same positional mapping as the forward move. Index 14 is State, and
                        // FreightNum, SignedNum and IsHCTH are copied back by name.
                        DataRow dr = dtLeft.NewRow();
                        dr[1] = dtTemp.Rows[0]["TransType"].ToString();
                        dr[2] = dtTemp.Rows[0]["BillCode"].ToString();
                        dr[3] = dtTemp.Rows[0]["BillID"].ToString();
                        dr[4] = dtTemp.Rows[0]["FreightName"].ToString();
                        dr[5] = dtTemp.Rows[0]["PlatCode"].ToString();
                        dr[6] = dtTemp.Rows[0]["LineName"].ToString();
                        dr[7] = dtTemp.Rows[0]["Eaddress"].ToString();
                        dr[8] = dtTemp.Rows[0]["ID"].ToString();
                        dr[9] = dtTemp.Rows[0]["Carriage"].ToString();
                        dr[10] = dtTemp.Rows[0]["SName"].ToString();
                        dr[14] = dtTemp.Rows[0]["State"];
                        dr["FreightNum"] = dtTemp.Rows[0]["FreightNum"];
                        dr["SignedNum"] = dtTemp.Rows[0]["SignedNum"];
                        dr["IsHCTH"] = dtTemp.Rows[0]["IsHCTH"];
                        // A bill removed by code is added at the end of dtLeft, while a
                        // double-click puts it at the top.
                        dtLeft.Rows.Add(dr);
                        dtRight.Rows.Remove(drs[0]);
                        getTotal();
                        txtGood2.Text = "";
                        txtGood2.Focus();
                    }
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                MessageDxUtil.ShowTips("装车车次不能为空！");
            }
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                int rowHandle = this.winGridView1.gridView1.FocusedRowHandle;
                // A negative handle means no data row is focused, for example a group row or an
                // empty grid.
                if (rowHandle < 0)
                {
                    return;
                }
                // A hit test at the mouse position makes double-clicks on headers, footers or
                // empty space do nothing, even when a row is focused.
                Point pt = this.winGridView1.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridView1.gridView1.CalcHitInfo(pt);
                if (!info.InRowCell)
                {
                    return;
                }
                if (txtTruckNum.Text != "")
                {
                    string BillID = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("BillID");
                    // Sorting or filtering in the grid can change row order, so the handle is
                    // turned into its DataRow and then into that row's index in dtLeft. If there
                    // is no DataRow, IndexOf returns -1, the indexing throws, and the inner catch
                    // shows its message.
                    int intRow = dtLeft.Rows.IndexOf(this.winGridView1.gridView1.GetDataRow(rowHandle));
                    try
                    {
                        DataRow dr = dtRight.NewRow();
                        dr["TransType"] = dtLeft.Rows[intRow]["TransType"];
                        dr["BillCode"] = dtLeft.Rows[intRow]["BillCode"];
                        dr["BillID"] = dtLeft.Rows[intRow]["BillID"];
                        dr["FreightName"] = dtLeft.Rows[intRow]["FreightName"];
                        dr["PlatCode"] = dtLeft.Rows[intRow]["PlatCode"];
                        dr["LineName"] = dtLeft.Rows[intRow]["LineName"];
                        dr["Eaddress"] = dtLeft.Rows[intRow]["Eaddress"];
                        dr["ID"] = dtLeft.Rows[intRow]["ID"];
                        dr["Carriage"] = dtLeft.Rows[intRow]["Carriage"];
                        dr["FreightNum"] = dtLeft.Rows[intRow]["FreightNum"];
                        dr["SignedNum"] = dtLeft.Rows[intRow]["SignedNum"];
                        dr["IsHCTH"] = dtLeft.Rows[intRow]["IsHCTH"];
                        dr["SName"] = dtLeft.Rows[intRow]["SName"];
                        // Values are copied by name, including State, so this path does not depend
                        // on column positions.
                        dr["State"] = dtLeft.Rows[intRow]["State"];
                        dtRight.Rows.InsertAt(dr, 0);
                        // RemoveAt uses the same index that was read above, so the
                        // copy and the removal refer to the same record.
                        dtLeft.Rows.RemoveAt(intRow);
                        // Errors from reading the row or moving it are caught in the inner block;
                        // any other error is swallowed by the outer catch.
                        getTotal();
                    }
                    catch
                    {
                        MessageDxUtil.ShowTips("没有货物可供操作！");
                    }

                }
                else
                {
                    MessageDxUtil.ShowTips("车次不能为空！");
                }
            }
            catch 
            { }
        }

        private void winGridView2_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Same checks as the left-grid double-click: a focused data row, a real cell hit,
                // and a trip number.
                int rowHandle = this.winGridView2.gridView1.FocusedRowHandle;
                if (rowHandle < 0)
                {
                    return;
                }
                Point pt = this.winGridView2.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridView2.gridView1.CalcHitInfo(pt);
                if (!info.InRowCell)
                {
                    return;
                }

                if (txtTruckNum.Text != "")
                {
                    string BillID = this.winGridView2.gridView1.GetFocusedRowCellDisplayText("BillID");
                    // Maps the grid handle to the row's index in dtRight, for the same reason as
                    // in the left-grid handler.
                    int intRow = dtRight.Rows.IndexOf(this.winGridView2.gridView1.GetDataRow(rowHandle));
                    try
                    {
                        DataRow dr = dtLeft.NewRow();
                        dr["TransType"] = dtRight.Rows[intRow]["TransType"];
                        dr["BillCode"] = dtRight.Rows[intRow]["BillCode"];
                        dr["BillID"] = dtRight.Rows[intRow]["BillID"];
                        dr["FreightName"] = dtRight.Rows[intRow]["FreightName"];
                        dr["PlatCode"] = dtRight.Rows[intRow]["PlatCode"];
                        dr["LineName"] = dtRight.Rows[intRow]["LineName"];
                        dr["Eaddress"] = dtRight.Rows[intRow]["Eaddress"];
                        dr["ID"] = dtRight.Rows[intRow]["ID"];
                        dr["Carriage"] = dtRight.Rows[intRow]["Carriage"];
                        dr["FreightNum"] = dtRight.Rows[intRow]["FreightNum"];
                        dr["SignedNum"] = dtRight.Rows[intRow]["SignedNum"];
                        dr["IsHCTH"] = dtRight.Rows[intRow]["IsHCTH"];
                        dr["SName"] = dtRight.Rows[intRow]["SName"];
                        dr["State"] = dtRight.Rows[intRow]["State"];
                        // The unloaded bill goes to the top of dtLeft, and RemoveAt uses the same
                        // index that was read.
                        dtLeft.Rows.InsertAt(dr, 0);
                        dtRight.Rows.RemoveAt(intRow);
                        getTotal();
                    }
                    catch (Exception)
                    {
                        MessageDxUtil.ShowTips("没有货物可供操作！");
                    }

                }
                else
                {
                    MessageDxUtil.ShowTips("装车车次不能为空！");
                }
            }
            catch
            { }
        }

        private void btnLTR_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtTruckNum.Text == "")
                {
                    MessageDxUtil.ShowTips("没有选择车次，不能执行当前操作！");
                    return;
                }
                // Select with no filter gives an array of all current rows, so the loop is not
                // affected by the table changing while it runs.
                DataRow[] drs = dtLeft.Select();
                if (drs.Length > 0)
                {
                    // btnLoad is disabled while the bulk move runs and enabled again after success
                    // or failure.
                    btnLoad.Enabled = false;
                    for (int i = 0; i < drs.Length; i++)
                    {
                        DataRow dr = dtRight.NewRow();
                        dr["TransType"] = drs[i]["TransType"];
                        dr["BillCode"] = drs[i]["BillCode"];
                        dr["BillID"] = drs[i]["BillID"];
                        dr["FreightName"] = drs[i]["FreightName"];
                        dr["PlatCode"] = drs[i]["PlatCode"];
                        dr["LineName"] = drs[i]["LineName"];
                        dr["Eaddress"] = drs[i]["Eaddress"];
                        dr["ID"] = drs[i]["ID"];
                        dr["Carriage"] = drs[i]["Carriage"];
                        dr["FreightNum"] = drs[i]["FreightNum"];
                        dr["SignedNum"] = drs[i]["SignedNum"];
                        dr["IsHCTH"] = drs[i]["IsHCTH"];
                        dr["SName"] = drs[i]["SName"];
                        dr["State"] = drs[i]["State"];
                        // Each copy is inserted at index 0, so the order is reversed: left rows A,
                        // B, C end up as C, B, A above the bills already on the right.
                        dtRight.Rows.InsertAt(dr, 0);
                        billId = dtLeft.Rows[i]["BillID"].ToString();
                    }
                    // dtLeft is cleared only after the loop, because the loop reads from the rows
                    // in drs, which must still belong to dtLeft.
                    dtLeft.Rows.Clear();
                    getTotal();
                    btnLoad.Enabled = true;
                }
            }
            catch (Exception)
            {
                btnLoad.Enabled = true;

            }

        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // The checks run in order: station, then trip number, then at least one loaded bill.
            // Only the first failing check is reported.
            if (txtSaddress.EditValue == null)
            {
                MessageDxUtil.ShowTips("没有选择起运站，不能执行当前操作！");
            }
            else if (txtTruckNum.Text == "")
            {
                MessageDxUtil.ShowTips("没有选择车次，不能执行当前操作！");
            }
            else if (dtRight.Rows.Count < 1)
            {
                MessageDxUtil.ShowTips("没有货物装车，不能执行当前操作！");
            }
            else
            {
                FrmZBLoadConfirm frm = new FrmZBLoadConfirm();
                frm.objInfo.TruckNum = txtTruckNum.Text;
                frm.objInfo.Remark = "";
                // StruckID comes from btnCreateNum_Click; the trip-number check above means it has
                // been set.
                frm.objInfo.ID = Convert.ToInt32(StruckID);
                frm.objInfo.SendStation = txtSaddress.EditValue.ToString();
                string Center = "发往" + this.LoginUserInfo.BelongHQName;
                frm.Center = Center;
                frm.directs.BillID = "";
                frm.directs.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                frm.directs.OperStation = this.LoginUserInfo.StationID;
                frm.directs.DirectName = ("发往" + this.LoginUserInfo.BelongHQName)+"(补)";
                frm.directs.Description = "单号：" + txtTruckNum.Text;
                frm.directs.IfPublic = "1";
                frm.directs.OperType = "系统";
                // The freight total shown for the loaded side is passed as text.
                frm.carriage = txtCarriage2.Text;
                List<string> ls = new  List<string>();
                int counts = 0;
                string strBillIDs = "";
                // Bill IDs are de-duplicated but piece counts are summed over all rows. For
                // BillIDs A, A, B with FreightNum 2, 3, 1, this gives freightcount "2", count "6"
                // and billIDs "'A','B'" once the trailing comma is trimmed.
                for (int i = 0; i < dtRight.Rows.Count; i++)
                {
                    if (!ls.Contains(dtRight.Rows[i]["BillID"].ToString()))
                    {
                        ls.Add(dtRight.Rows[i]["BillID"].ToString());
                        strBillIDs += "'" + dtRight.Rows[i]["BillID"].ToString() + "',";
                    }
                    counts += dtRight.Rows[i]["FreightNum"].ToString().ToInt32();
                }
                frm.count = counts.ToString();
                frm.freightcount = ls.Count.ToString();
                frm.startstation = txtSaddress.Text;
                frm.billIDs = strBillIDs.TrimEnd(',');
                // Only an OK result clears the trip stamp and closes the form. Any other result
                // keeps the form open with both tables unchanged.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SetTime("clear");
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void btnRTL_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtTruckNum.Text == "")
                {
                    MessageDxUtil.ShowTips("没有选择车次，不能执行当前操作！");
                    return;
                }
                // Mirror of btnLTR_Click: all loaded bills return to dtLeft in reverse order, and
                // dtRight is cleared after the copy loop.
                DataRow[] drs = dtRight.Select();
                if (drs.Length > 0)
                {
                    btnLoad.Enabled = false;
                    for (int i = 0; i < drs.Length; i++)
                    {
                        DataRow dr = dtLeft.NewRow();
                        dr["TransType"] = drs[i]["TransType"];
                        dr["BillCode"] = drs[i]["BillCode"];
                        dr["BillID"] = drs[i]["BillID"];
                        dr["FreightName"] = drs[i]["FreightName"];
                        dr["PlatCode"] = drs[i]["PlatCode"];
                        dr["LineName"] = drs[i]["LineName"];
                        dr["Eaddress"] = drs[i]["Eaddress"];
                        dr["ID"] = drs[i]["ID"];
                        dr["Carriage"] = drs[i]["Carriage"];
                        dr["FreightNum"] = drs[i]["FreightNum"];
                        dr["SignedNum"] = drs[i]["SignedNum"];
                        dr["IsHCTH"] = drs[i]["IsHCTH"];
                        dr["SName"] = drs[i]["SName"];
                        dr["State"] = drs[i]["State"];
                        dtLeft.Rows.InsertAt(dr, 0);
                        billId = dtRight.Rows[i]["BillID"].ToString();


                    }
                    dtRight.Rows.Clear();
                    getTotal();
                    btnLoad.Enabled = true;
                }
            }
            catch (Exception)
            {
                btnLoad.Enabled = true;

            }
        }

        /// <summary>
        /// While a trip number is shown, this refreshes the MAC address and time on the trip row
        /// every interval set in InitDictItem.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            SetTime("");
        }

        private void txtSaddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the trip-number button, so the next step is a single key press.
            if (e.KeyCode == Keys.Enter)
            {
                btnCreateNum.Focus();
            }
        }

        /// <summary>
        /// Applies the same fixed window settings that FormOnLoad applies.
        /// </summary>
        private void FrmZBLoad_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// Each cargo-area change reloads dtLeft with the new filter and replaces dtRight with an
        /// empty clone.
        /// </summary>
        private void txtPlatcode_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindGrid();
        }
    }
}
