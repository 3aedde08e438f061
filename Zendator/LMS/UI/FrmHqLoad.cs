using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Security.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.DALSQL;
using DevExpress.XtraGrid;

namespace Zendator.LMS.UI
{
    public partial class FrmHqLoad : BaseDock
    {
        /// <summary>
        /// Database ID of the trip now on screen. CreateNum and BindData set it, and
        /// btnDelete_Click empties it. Attach and confirm write it as MpkId on each selected row
        /// and pass it to the dialogs.
        /// </summary>
        private string HqTruckId;
        private string ArrangeId;
        /// <summary>
        /// Trip number that BindData last opened. When the destination changes, SetTime("clearPre")
        /// uses it to release that trip's lock before the next trip is locked.
        /// </summary>
        private string PreTruckNum;
        /// <summary>
        /// Table that BindFreightBill last bound to the grid. GetLblInfo uses its row count for the
        /// unselected total, and the bill-code search selects from it.
        /// </summary>
        DataTable dtBind = null;
        /// <summary>
        /// Filter set by the advanced search dialog. btnSearch_Click sets it back to null, and
        /// GetConditionSql falls back to a trip-number LIKE filter while it is null.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Advanced search dialog. It is built on first use and reused afterwards, so its settings
        /// carry over between openings.
        /// </summary>
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// Reference time for the age colouring in gridView1_RowCellStyle. It starts as the local
        /// clock and InitDictItem replaces it with the database time when HQColor is configured.
        /// </summary>
        DateTime dtime = DateTime.Now;
        /// <summary>
        /// Age threshold in hours for red row text. At 0 every row whose HQ arrival is earlier than
        /// dtime is drawn red.
        /// </summary>
        int colorHours = 0;
        /// <summary>
        /// Comma-separated list of selected consignment ids that btnConfirm_Click and btnGD_Click
        /// build. When a check fails, those methods reuse it for the bill numbers shown in the
        /// message.
        /// </summary>
        string StrId;
        /// <summary>
        /// Plate that was on screen when the trip was created or opened. Attach and confirm compare
        /// the current plate against it before going ahead.
        /// </summary>
        private string OldTruckCode = "";
        /// <summary>
        /// Sets up the grid and the station and plate pickers during construction, so the
        /// configuration and truck queries in InitDictItem run before the form is shown. The add,
        /// edit and delete menus are hidden, and the form's own context menu is appended to the
        /// grid.
        /// </summary>
        public FrmHqLoad()
        {
            InitializeComponent();
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Every rebind raises DataSourceChanged, which resets the column widths.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // The grid layout key is scoped per form and per user.
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + LoginUserInfo.ID.ToString(); 
            // Only the direct children of layoutControl1 get the Enter handler. Pressing Enter in
            // any of them runs btnSearch_Click.
            foreach (Control c in this.layoutControl1.Controls)
            {
                c.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }


        }
        //SQL字符串中的单引号转义
        private static string EscapeSql(string value)
        {
            // Doubles single quotes for string literals; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        //票据主键转为整数文本，用于in列表
        private static string ToIdLiteral(object value)
        {
            // Throws when the value is not an integer, so a malformed id never reaches the SQL
            // text.
            long id = long.Parse(Convert.ToString(value).Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);
            // Returns the id in canonical form. Example: " 0042 " parses to 42 and comes back as
            // "42", and "-7" comes back as "-7".
            return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Raised when the user ticks or unticks a row. BindFreightBill attaches and detaches this
        /// handler, so it is live only after a bind has finished.
        /// </summary>
        private void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            GetLblInfo();
        }
        /// <summary>
        /// Called for each cell as it is painted. Each cell gets 12pt Tahoma, the urgency and
        /// transport-type cells get a red-to-light-cyan background, and rows past the age threshold
        /// get red text.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            System.Drawing.Font font = new System.Drawing.Font("Tahoma", 12);
            e.Appearance.Font = font;
            if (e.Column.FieldName == "ISQUICKSEND")
            {
                // Reads the raw code, not the display text, so the comparison sees "1" or "2"
                // rather than the characters shown by gridView1_CustomColumnDisplayText.
                string isQuickSend = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "ISQUICKSEND").ToString();
                // Value "2" is caught by this first branch, so the purple branch below is never
                // reached.
                if (isQuickSend == "1"|| isQuickSend == "2")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
                else if(isQuickSend == "2")
                { 
                    e.Appearance.BackColor = Color.Purple;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }

            }
            // Field names are compared in upper case, like ISQUICKSEND and LOADMEMO elsewhere in
            // this form, so "TransType".ToUpper() matches the column named TRANSTYPE.
            if (e.Column.FieldName == "TransType".ToUpper())
            {

                string transType = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TransType".ToUpper()).ToString();
                // Only the transport-type cell is coloured here, and only when its value is
                // exactly 快运.
                if ("快运".Equals(transType))
                {

                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }

            }
             // This age check runs for every column, not just HQInDate, so a row past the
             // threshold has all of its cell text in red.
             DateTime HQInDate = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "HQInDate".ToUpper()).ToString().ToDateTime();
             // Rows whose HQ arrival is older than the configured HQColor hours are drawn in red.
             // The reference time is the database time read once at load. Example: 24 hours with a
             // load time of 10:00 marks anything that arrived before 10:00 the day before.
             DateTime hdate = dtime.AddHours(-colorHours);
             if (HQInDate < hdate)
             {
                 e.Appearance.ForeColor = Color.Red;
             }
        }
        /// <summary>
        /// Formats cell text. Date columns show minutes and no seconds, and the urgency code is
        /// shown as one character.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Covers columns typed as DateTime or nullable DateTime. Date values in other columns
            // keep their default text.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                String fieldname = e.Column.FieldName;
                // Dates on or before 1900-01-01 count as empty and are shown blank.
                if (null != e.Value)
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
            }
            // Urgency display: "1" shows 急, "2" shows 特, and any other non-null value shows blank.
            // A null value keeps the grid's default text.
            if (e.Column.FieldName == "ISQUICKSEND")
            {
                if (null != e.Value)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "急";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "特";
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
            }
        }
        /// <summary>
        /// Runs on every rebind. Each column is reset to width 85, then a few known fields are
        /// narrowed or widened, so widths the user set by hand are lost on the next bind.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in this.winGridView1.gridView1.Columns)
                {
                    gc.Width = 85;
                }
                SetGridColumWidth("ISQUICKSEND", 40);
                SetGridColumWidth("TRANSTYPE", 40);
                SetGridColumWidth("HQInDate".ToUpper(), 140);
                SetGridColumWidth("LOADMEMO", 200);
                SetGridColumWidth("STATE", 100);
            }
        }
        /// <summary>
        /// Sets one column's width by field name. If no column has that name, ColumnByFieldName
        /// returns null and nothing changes.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn c = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (c != null) c.Width = width;
        }
        /// <summary>
        /// Left empty. All loading happens in the constructor through InitDictItem.
        /// </summary>
        public override void FormOnLoad()
        {

        }
        /// <summary>
        /// Sets the destination station picker's scope from the login, reads the age-colour
        /// configuration with the database clock, and fills the plate list.
        /// </summary>
        private void InitDictItem()
        {

            // With a worker group, the picker shows that group's stations, and the station type is
            // not used.
            if (LoginUserInfo.WorkerGroup != "")
            {
                txtEaddress.CurWorkerGroup = LoginUserInfo.WorkerGroup;
                txtEaddress.CustomWidth = txtEaddress.Width;
                txtEaddress.BindData();
            }
            else
            {
                // Without a worker group, the station list is filtered by station type: -1 maps to
                // "1", 2 maps to "0", and other types set no filter.
                if (LoginUserInfo.SType == -1)
                    txtEaddress.CustomSType = "1";
                else if (LoginUserInfo.SType == 2)
                    txtEaddress.CustomSType = "0";
                txtEaddress.CustomWidth = txtEaddress.Width;
                // This setting is applied only when there is no worker group.
                txtEaddress.IsNoIncludeLeafStation = "1";
                txtEaddress.BindData();
            }
            // HQColor supplies the hour threshold, and the database clock is read alongside it. If
            // the row is missing, the threshold stays 0 and the local clock is used.
            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select ConValue,GETDATE() from TM_SysConfig where conname='HQColor'");
            if (dt.Rows.Count > 0)
            {
                // ConValue is text, so it is converted with the ToInt32 extension. The second
                // column is the database's GETDATE(), so ages are measured against the server
                // clock.
                colorHours = dt.Rows[0][0].ToString().ToInt32();
                dtime = dt.Rows[0][1].ToString().ToDateTime();
            }
            // Passing an empty station fills the plate list without clearing the plate, driver or
            // phone fields.
            BindCard(""); //绑定车牌号

        }

        //绑定车牌号
        private void BindCard(string station)
        {
            //实际车牌号是应该根据始发站和到达站他们的联运站确定

            DataTable dt;
            // Both branches run the same query, so the station argument only affects whether the
            // plate, driver and phone fields are cleared.
            if (station == "")
                dt = CallerFactory<ITruckInfoService>.Instance.SqlTable("select TruckType,TruckCode,stationname,Owner,DriverPhone,CarType,a.StationID from tt_TruckInfo a left join tm_citylist b on a.StationID=b.StationID");
            else
                dt = CallerFactory<ITruckInfoService>.Instance.SqlTable("select TruckType,TruckCode,stationname,Owner,DriverPhone,CarType,a.StationID from tt_TruckInfo a left join tm_citylist b on a.StationID=b.StationID");
            // When the truck table returns no rows, the plate dropdown is not rebound and keeps
            // its earlier items.
            if (dt.Rows.Count > 0)
            {
                List<CListItem> l1 = new List<CListItem>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each dropdown item pairs a plate code with its home station name. The join
                    // is a left join, so a truck with no matching station gets an empty name.
                    CListItem c1 = new CListItem(dt.Rows[i]["TruckCode"].ToString(), dt.Rows[i]["stationname"].ToString());
                    l1.Add(c1);
                }
                //下拉表格

                txtCarCode.BindCarItems(l1, "");
                // The plate, driver and phone fields are cleared only for a non-empty station. The
                // only call in this form passes "".
                if (station != "")
                {
                    this.txtCarCode.EditValue = "";
                    this.txtDriver.Text = "";
                    this.txtTel.Text = "";
                }
            }
        }
        //生成车次
        private bool CreateNum()
        {
            // A destination and a plate are both required. Otherwise a tip is shown and false is
            // returned without calling the service.
            if (txtEaddress.CustomStationValue != "" && this.txtCarCode.EditValue != null && this.txtCarCode.EditValue.ToString() != "")
            {
                StationTruckInfo stInfo = new StationTruckInfo();
                // The send station is given here as the login's BelongHQ value. The attach and
                // confirm paths use BelongHQName instead.
                stInfo.SendStation = LoginUserInfo.BelongHQ; //始发城市
                stInfo.ArriveStation = txtEaddress.CustomStationValue;     //到达城市
                stInfo.TruckCard = this.txtCarCode.EditValue.ToString();   //车牌号
                stInfo.Driver = this.txtDriver.Text.Trim();    //车主
                stInfo.DriverPhone = this.txtTel.Text.Trim();      //电话
                stInfo.BalanceType = "到付";
                stInfo.TruckFee = 0;          //运输费用加入运单。
                //生成车次再选货，这里生成自己的车次
                String Msg = CallerFactory<IStationTruckService>.Instance.CreateTruckNum(stInfo, "8", LoginUserInfo.FullName); //运到分部
                // A non-empty message means creation succeeded. The new trip's id and details are
                // then loaded only when exactly one open trip exists for the destination.
                if (Msg != "")
                {
                    // Reads the open trips for the destination again so the form can pick up the
                    // trip that was just created. When the count is not exactly one, true is still
                    // returned and HqTruckId and the trip-number field keep their earlier values.
                    DataTable dt = CallerFactory<IHQTruckService>.Instance.FindToDataTable("ArriveStation='" + EscapeSql(txtEaddress.CustomStationValue) + "' and IsFinishload='0' ");
                    if (dt.Rows.Count == 1)
                    {
                        this.txtTruckNum.EditValue = dt.Rows[0]["TruckNum"].ToString();
                        this.txtDriver.Text = dt.Rows[0]["Driver"].ToString();
                        this.txtTel.Text = dt.Rows[0]["DriverPhone"].ToString();
                        HqTruckId = dt.Rows[0]["ID"].ToString();
                    }
                    return true;
                }
                else
                {
                    MessageDxUtil.ShowTips("生成失败");
                    return false;
                }

            }
            else
            {
                MessageDxUtil.ShowTips("网点和车牌号都不能为空！");
                return false;
            }
        }
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {

        }

        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> idList = new List<string>();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string rid = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                idList.Add(rid);
            }
            if (string.IsNullOrEmpty(id)) return;
        }
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
        }

        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Exports the whole bound DataTable through AllToExport.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {

        }

        private string GetConditionSql()
        {
            // Uses the advanced condition when one is set. Otherwise it builds a LIKE filter on
            // TruckNum from the trip-number field.
            SearchCondition searchCondition = advanceCondition;
            if (searchCondition == null)
            {
                searchCondition = new SearchCondition();
                searchCondition.AddCondition("TruckNum", txtTruckNum.Text.Trim(), SqlOperator.Like);
            }
            // Drops the "Where" keyword so the caller receives a bare filter expression.
            String filter = searchCondition.BuildConditionSql().Replace("Where", "");
            return filter;
        }
        /// <summary>
        /// Clears the advanced filter so that the next filter build falls back to the plain
        /// trip-number condition.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            advanceCondition = null;
        }

        /// <summary>
        /// Shared Enter handler that the constructor attaches to the search layout controls.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The dialog offers only the fields named in DisplayColumns. It takes their types and
        /// captions from the HQ trip service.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch()
                {
                    FieldTypeTable = CallerFactory<IHQTruckService>.Instance.GetFieldTypeList(),
                    ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias(),
                    DisplayColumns = "TruckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,FeeTotal,Total,TruckFee,BalanceType,Remark,OperName,OperDate,IsSend,WorkgroupID,IsSign,Signer,SignDate,IsBalance,BalanceTruckFee,BalanceOperName,BalanceDate"
                };
                // The condition handler is subscribed only when the dialog is created, so
                // reopening it does not add the handler a second time.
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);

            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// Stores the condition that the dialog returns, for GetConditionSql to use.
        /// </summary>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
        }

        //校验生成车牌的值
        private void btnCreateNum_Click(object sender, EventArgs e)
        {
            // Creation goes ahead only after the user confirms, and only when the destination has
            // no open trip yet.
            if (MessageDxUtil.ShowYesNoAndTips("您确定要生成车次吗？") == DialogResult.No) return;
            //生成车次校验相同到达站已经开发车次未发车的，不能重复生成
            DataTable dt = CallerFactory<IHQTruckService>.Instance.FindToDataTable("ArriveStation='" + EscapeSql(txtEaddress.CustomStationValue) + "' and IsFinishload='0' ");
            // Zero rows means no open trip exists for this destination, so a new one may be
            // created.
            if (dt.Rows.Count == 0)
            {
                if (CreateNum())
                {
                    // Stamps this machine's lock on the new trip. If CreateNum did not fill the
                    // trip number, SetTime does nothing because the field is empty.
                    SetTime("");

                    // Attach, memo, confirm and early-storage actions become available as soon as
                    // a trip exists.
                    btnGD.Enabled = true;
                    btnMemo.Enabled = true;
                    btnConfirm.Enabled = true;
                    btnInRoom.Enabled = true;

                    // Fills the grid for the new trip. It has no attached consignments yet, so its
                    // rows are the waiting ones.
                    BindFreightBill(txtEaddress.CustomStationValue, txtTruckNum.Text.Trim());
                }
            }
            else
            {
                MessageDxUtil.ShowTips("同一网点只允许一个车次在操作！");
            }
            // Creation stays disabled once a trip number is on screen, even when this attempt was
            // refused.
            if (txtTruckNum.Text.Trim() != "")
            {
                btnCreateNum.Enabled = false;
            }
            //车牌改变验证
            if (this.txtCarCode.EditValue != null && this.txtCarCode.EditValue.ToString() != "")
            {
                // Records the plate used for creation as the baseline for the plate-change prompt
                // in attach and confirm.
                OldTruckCode = this.txtCarCode.EditValue.ToString(); ;
            }
        }
        //绑定相关信息
        private void BindData()
        {

            // A destination is required. Without one the user is prompted and focus goes to the
            // station picker.
            if (txtEaddress.CustomStationValue == "")
            {
                MessageDxUtil.ShowTips("请输入到达站");
                txtEaddress.Focus();
            }
            else
            {

                //释放之前占用的车次
                if (PreTruckNum != "")
                {
                    SetTime("clearPre");
                }

                // Looks up the open trips for the chosen destination. How many come back decides
                // the branch.
                DataTable dt = CallerFactory<IHQTruckService>.Instance.FindToDataTable("ArriveStation='" + EscapeSql(txtEaddress.CustomStationValue) + "' and IsFinishload='0' ");
                // No open trip: the screen is reset, creation is enabled, and the trip actions are
                // disabled. When two or more open trips come back, neither branch runs and the
                // screen is left unchanged.
                if (dt.Rows.Count == 0) //清理界面上显示的车牌号，车次等 
                {
                    this.txtTruckNum.Text = "";
                    btnCreateNum.Enabled = true;
                    btnGD.Enabled = false;
                    btnConfirm.Enabled = false;
                    btnMemo.Enabled = false;
                    btnInRoom.Enabled = false;
                    this.txtCarCode.EditValue = null;
                    this.txtCarCode.Text = "";
                    txtDriver.Text = "";
                    txtTel.Text = "";
                    this.txtNoCheck.Text = "0";
                    this.txtCheck.Text = "0";
                    txtCheckCarriage.Text = "0";
                    this.winGridView1.DataSource = null;
                }
                else if (dt.Rows.Count == 1)
                {
                    btnGD.Enabled = true;
                    btnConfirm.Enabled = true;
                    btnMemo.Enabled = true;
                    btnInRoom.Enabled = true;
                    //判断车次是否正被其它计算机占用，超过配置时间则允许进入
                    DataTable dt1 = CallerFactory<IStationTruckService>.Instance.SqlTable("select MAC,LastUpdateDate,getdate() as dtime,Operator from tf_hqtruck where TruckNum='" + EscapeSql(dt.Rows[0]["TruckNum"].ToString()) + "'");
                    // dt1 holds the lock fields of this trip plus the database's current time. If
                    // it has no rows, the lock check is skipped and the trip opens.
                    if (dt1.Rows.Count > 0)
                    {
                        // The emptiness check reads the trip row from dt while the comparison
                        // below reads dt1; both come from the same TruckNum. If no TruckTime
                        // config row is in use, a foreign lock never blocks.
                        if (!string.IsNullOrEmpty(dt.Rows[0]["LastUpdateDate"].ToString()) && !string.IsNullOrEmpty(dt.Rows[0]["MAC"].ToString()))
                        {
                            // A lock held by this machine (same MAC) never blocks, however old its
                            // timestamp.
                            if (MELNEMEX.Framework.Commons.HardwareInfoHelper.GetMacAddress() != dt1.Rows[0]["MAC"].ToString())
                            {
                                // Both times come from the database clock, so differences between
                                // workstation clocks do not affect the age.
                                DateTime d1 = System.Convert.ToDateTime(dt1.Rows[0]["LastUpdateDate"]);
                                DateTime d2 = System.Convert.ToDateTime(dt1.Rows[0]["dtime"]);
                                // The lock timeout is read from the TruckTime configuration row,
                                // and only when that row is in use.
                                SysConfigInfo sinfo = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='TruckTime' and IsUse='1'");
                                if (sinfo != null)
                                {
                                    // The lock held by another workstation counts as live while
                                    // its last heartbeat is younger than the configured TruckTime
                                    // minutes plus one. Example: TruckTime=5, heartbeat 5.5
                                    // minutes ago gives 5.5 < 6, so entry is refused; at 6 minutes
                                    // or more the trip can be taken over.
                                    if ((d2 - d1).TotalMinutes < sinfo.ConValue.ToInt32(0) + 1)
                                    {
                                        MessageDxUtil.ShowTips("这个单子由" + dt1.Rows[0]["Operator"].ToString() + "在" + d1.ToString("yyyy-MM-dd HH:mm") + "操作，如需进入需对方退出该单据。");
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    // Once the trip is accepted, creation is disabled and the trip-number field is
                    // locked against editing.
                    btnCreateNum.Enabled = false;
                    HqTruckId = dt.Rows[0]["ID"].ToString();
                    this.txtTruckNum.Text = dt.Rows[0]["TruckNum"].ToString();
                    // Remembered so that the next destination change releases this trip's lock.
                    PreTruckNum = dt.Rows[0]["TruckNum"].ToString();
                    this.txtTruckNum.Enabled = false;
                    // The lock is stamped only after the trip is accepted; an early return above
                    // leaves the screen showing no new trip.
                    SetTime("");
                    // The plate is set before driver and phone because setting EditValue can raise
                    // txtCarCode_EditValueChanged, which fills them from the truck table. The two
                    // lines after it make the trip's stored driver and phone win.
                    this.txtCarCode.EditValue = dt.Rows[0]["TruckCard"].ToString();
                    this.txtDriver.Text = dt.Rows[0]["Driver"].ToString();
                    this.txtTel.Text = dt.Rows[0]["DriverPhone"].ToString();
                    //绑定右边的票
                    BindFreightBill(txtEaddress.CustomStationValue, dt.Rows[0]["TruckNum"].ToString());
                }
            }
        }
        //网点变动事件
        private void txtEaddress_EditValueChanged(object sender, EventArgs e)
        {
            // Only a non-empty station triggers loading. Clearing the picker, as done after attach
            // or confirm, does not rebind.
            if (txtEaddress.CustomStationValue != "")
            {
                BindData();
                if (this.txtCarCode.EditValue != null && this.txtCarCode.EditValue.ToString() != "")
                {
                    // Records the plate of the trip just opened as the baseline for the
                    // plate-change prompt.
                    OldTruckCode = this.txtCarCode.EditValue.ToString();
                }
                if (this.txtTruckNum.Text == "")
                {
                    // When the destination has no open trip, focus moves to the plate field so a
                    // plate can be entered for creation.
                    this.txtCarCode.Focus();
                }

            }
        }
        //绑定右边的数据
        private void BindFreightBill(string station, string truckNum)
        {
            // The selection handler is detached while rows are rebound and ticked, so it does not
            // recalculate the totals once per row, and it is attached again at the end.
            // Unsubscribing first also keeps repeated binds from adding it twice.
            winGridView1.OnCheckBoxSelectionChanged -= gridView1_OnCheckBoxSelectionChanged;
            // Sets the visible fields and their Chinese captions. The captions matter elsewhere,
            // because the double-click handler checks for the 票号 caption.
            winGridView1.DisplayColumns = "BillCode,FreightName,LoadMemo,TransType,isQuickSend,State,HQInDate,BillId,Saddress,Eaddress,FreightNum,Payment,Carriage,CheckCarriage,shfvalue,Commision,Memo";
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("LoadMemo", "出库备注");
            winGridView1.AddColumnAlias("TransType", "类别");
            winGridView1.AddColumnAlias("isQuickSend", "急发");
            winGridView1.AddColumnAlias("State", "状态");
            winGridView1.AddColumnAlias("HQInDate", "入库日期");
            winGridView1.AddColumnAlias("BillId", "票号");
            winGridView1.AddColumnAlias("Saddress", "起运站");
            winGridView1.AddColumnAlias("Eaddress", "到达站");
            winGridView1.AddColumnAlias("FreightNum", "件数");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("CheckCarriage", "手核");
            winGridView1.AddColumnAlias("shfvalue", "送货费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("Memo", "备注");

            // First half: consignments in HQ stock (inner join with tf_hqstock), with an empty
            // LoadMemo and IsCheck 0. The nolock hints read these tables without waiting on other
            // transactions' locks.
            String sql = @"select a.ID, a.BillCode,a.FreightName,'' as LoadMemo,a.TransType,isQuickSend,a.State,e.HQInDate,a.BillId,g.StationName Saddress,h.StationName Eaddress,a.FreightNum,a.Payment,a.Carriage,f.LoadFee,a.BalanceCarriage,a.FreightType,a.shfvalue,a.Commision,d.id as hqid,a.CheckCarriage,a.memo,0 as IsCheck from TF_FreightBill a inner join tf_hqstock b with(nolock) on a.id=b.billpkid left join tf_hqTruckDetail c with(nolock) on a.id=c.billpkid left join tf_hqTruck d with(nolock) on c.mpkid=d.id left join TF_FreightTransfer e on a.ID=e.BillPkid left join TFin_PreAllocationData f on a.ID=f.BillPkid left join TM_CityList g on a.StartStation=g.StationID left join TM_CityList h on a.EndStation=h.StationID  ";
            // The filter on f.IsValid drops consignments that have no pre-allocation row, even
            // though f is left-joined. State must be 在 plus this HQ's name, or the waiting-to-send
            // state.
            sql = sql + " where (a.endstation='" + EscapeSql(station) + "' or a.endstation in (select stationid from TM_CityList where PStationID='" + EscapeSql(station) + "')) and (a.state='在" + EscapeSql(LoginUserInfo.BelongHQName) + "' or a.state='" + FreightState.GetDescription(FreightState.States.InWaitSend) + "') and f.IsValid = '1' ";
            // Leaves out destinations flagged IsSecondSendCar. A missing flag counts as 0 through
            // isnull.
            sql = sql + " and isnull(h.IsSecondSendCar,'0')=0";

            // The second half of the union adds consignments already attached to this truck
            // number. The first half only takes ones still at this HQ or waiting to be sent, for
            // the destination or its child stations, with valid pre-allocation data.
            if (txtTruckNum.EditValue != null)
            {
                // Second half: consignments in the on-truck state for this trip number, with the
                // LoadMemo saved on the detail row and IsCheck 1. UNION removes exact duplicate
                // rows; rows from the two halves differ in IsCheck, so both stay.
                sql = sql + " union select c.BillPkId as ID, a.BillCode,a.FreightName,c.LoadMemo,a.TransType,isQuickSend,a.State,e.HQInDate,a.BillId,g.StationName Saddress,h.StationName Eaddress,a.FreightNum,a.Payment,a.Carriage,f.LoadFee,a.BalanceCarriage,a.FreightType,a.shfvalue,a.Commision,d.id as hqid,a.CheckCarriage,a.memo,1 as IsCheck from TF_FreightBill a inner join tf_hqstock b with(nolock) on a.id=b.billpkid left join tf_hqTruckDetail c with(nolock) on a.id=c.billpkid left join tf_hqTruck d with(nolock) on c.mpkid=d.id left join TF_FreightTransfer e on a.ID=e.BillPkid left join TFin_PreAllocationData f on a.ID=f.BillPkid left join TM_CityList g on a.StartStation=g.StationID left join TM_CityList h on a.EndStation=h.StationID  ";
                sql = sql + " where (a.endstation='" + EscapeSql(station) + "' or a.endstation in (select stationid from TM_CityList where PStationID='" + EscapeSql(station) + "')) and  a.state='" + FreightState.GetDescription(FreightState.States.InHQTruck) + "' and TruckNum='" + EscapeSql(txtTruckNum.EditValue.ToString()) + "' and f.IsValid = '1' ";
            }

            // Rebinding raises DataSourceChanged, which resets the column widths.
            dtBind = CallerFactory<ITruckInfoService>.Instance.SqlTable(sql);
            this.winGridView1.DataSource = dtBind;
            //因为checkbox占用了两个位置，因此把GridView中的allowedit去掉
            for (int i = 1; i < this.winGridView1.gridView1.Columns.Count-1; i++)
            {
                this.winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // The load memo is then made editable again, so a memo typed here is carried into the
            // attach and confirm tables through row["LoadMemo"].
            this.winGridView1.gridView1.Columns["LOADMEMO"].OptionsColumn.AllowEdit=true;
            //checkbox选择
            for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
            {
                // The second-to-last column is the IsCheck value from the query (0 = waiting, 1 =
                // already on this trip), and the last column is the checkbox. Ticks are preset
                // from it, so rows already attached show as selected.
                if (Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 2])) == "0")
                {
                    this.winGridView1.GridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], false);
                }
                if (Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 2])) == "1")
                {
                    this.winGridView1.GridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], true);
                }
            }
            
            // The totals are computed once, after every row has been ticked, and only then does
            // the selection handler come back.
            GetLblInfo();
            winGridView1.OnCheckBoxSelectionChanged += gridView1_OnCheckBoxSelectionChanged;
        }
        /// <summary>
        /// Counts the ticked rows and adds up their Carriage values. Example: three ticked rows
        /// with carriage 10, 20 and an empty value give a count of 3 and a total of 30.
        /// </summary>
        private void GetLblInfo()
        {
            int icheck = 0;
            decimal checkcarriage = 0;
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                // GetDataRow returns the underlying DataTable row for the grid row, so fields that
                // are not displayed, such as Carriage, can be read from it.
                DataRow row = this.winGridView1.gridView1.GetDataRow(i);
                // A row counts as selected only when the last column's text is exactly "True".
                string IsCheck = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (IsCheck == "True")
                {
                    checkcarriage = checkcarriage + row["Carriage"].ToString().ToDecimal(0);
                    icheck = icheck + 1;
                }
                
            }
            // The selected count and carriage total are written even when the grid is empty, in
            // which case they show 0.
            txtCheck.Text = icheck.ToString();
            txtCheckCarriage.Text = checkcarriage.ToString();
            if (dtBind.Rows.Count > 0)
            {
                // The unselected count is updated only when rows exist. dtBind must already be
                // bound, or this throws.
                txtNoCheck.Text = (dtBind.Rows.Count - icheck).ToString();
            }
        }
         //车牌改变时赋值车主
        private void txtCarCode_EditValueChanged(object sender, EventArgs e)
        {
            // Blank plate text becomes a null value, so the owner lookup is skipped. Driver and
            // phone are filled only on an exact single match.
            if (this.txtCarCode.Text.Trim() == "")
            {
                this.txtCarCode.EditValue = null;
            }
            if (this.txtCarCode.EditValue != null)
            {
                // Looks the plate up in the truck table. Zero or several matches leave driver and
                // phone as they are.
                DataTable dt = CallerFactory<ITruckInfoService>.Instance.FindToDataTable(" TruckCode='" + EscapeSql(this.txtCarCode.EditValue.ToString()) + "'");
                if (dt.Rows.Count == 1)
                {
                    this.txtDriver.Text = dt.Rows[0]["Owner"].ToString();
                    this.txtTel.Text = dt.Rows[0]["DriverPhone"].ToString();
                }
            }
        }

        //确认出库
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The id list is rebuilt on each press.
            StrId = "";
            // A plate is required. An empty plate stops the action before anything else is
            // checked.
            if (this.txtCarCode.EditValue == null || this.txtCarCode.EditValue.ToString() == "")
            {
                MessageDxUtil.ShowTips("车牌号不能为空！");
            }
            else
            {
                // OldTruckCode holds the plate as it was when the trip was created or opened. A
                // different plate now needs explicit confirmation.
                if (OldTruckCode != this.txtCarCode.EditValue.ToString())
                {
                    if (MessageDxUtil.ShowYesNoAndTips("车牌由" + OldTruckCode + "改变为" + this.txtCarCode.EditValue.ToString() + "，是否继续？") == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }
                
                // Runs only with a destination and a trip number. Otherwise a tip is shown.
                if (txtEaddress.CustomStationValue != "" && txtTruckNum.EditValue != null)
                {
                    // Builds the table of ticked rows that the departure dialog receives as ckdt.
                    // Every column is stored as text.
                    DataTable dt = new DataTable();
                    DataColumn dc;
                    dc = new DataColumn("ID", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("BillId", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("LoadAmount", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("MpkId", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("BelongHQ", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("LoadMemo", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("Eaddress", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("Payment", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("Carriage", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("Commision", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("Deliver", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("FreightNum", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("FreightType", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("BalanceCarriage", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("LoadFee", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("CheckCarriage", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    DataRow dr;
                    int ichk = 0;
                    // A row counts as ticked when its last column's text is "True", the same rule
                    // GetLblInfo uses.
                    for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
                    {
                        DataRow row = this.winGridView1.gridView1.GetDataRow(i);
                        string IsCheck = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                        if (IsCheck == "True")
                        {
                            dr = dt.NewRow();
                            // The ID comes from the grid's display text for the ID column.
                            dr["ID"] = this.winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                            // Ids are rebuilt as invariant integers before going into the SQL
                            // in-list. A non-numeric id throws a FormatException here, before any
                            // SQL is sent.
                            StrId = StrId + ToIdLiteral(dr["ID"]) + ",";
                            // Every row is tied to the trip now on screen through HqTruckId.
                            dr["MpkId"] = HqTruckId;
                            dr["BelongHQ"] = LoginUserInfo.BelongHQ;
                            dr["LoadMemo"] = row["LoadMemo"].ToString();
                            dr["BillId"] = row["BillId"].ToString();  //票号
                            dr["Eaddress"] = row["Eaddress"].ToString();
                            dr["Payment"] = row["Payment"].ToString();
                            dr["Carriage"] = row["Carriage"].ToString();
                            dr["Commision"] = row["Commision"].ToString();
                            // The Deliver column is filled from the delivery fee field shfvalue.
                            dr["Deliver"] = row["shfvalue"].ToString();
                            dr["FreightNum"] = row["FreightNum"].ToString();
                            dr["FreightType"] = row["FreightType"].ToString();
                            dr["BalanceCarriage"] = row["BalanceCarriage"].ToString();
                            dr["LoadFee"] = row["LoadFee"].ToString();
                            dr["CheckCarriage"] = row["CheckCarriage"].ToString();
                            dt.Rows.Add(dr);
                            // ichk counts the rows that were added. It is passed to the dialog as
                            // count.
                            ichk = ichk + 1;
                        }
                    }
                    if (string.IsNullOrEmpty(StrId))
                    {
                        MessageDxUtil.ShowTips("请选择要出库的记录");
                        return;
                    }
                    // Removes the trailing comma; StrId is non-empty because the empty case
                    // returned just above.
                    StrId = StrId.Substring(0, StrId.Length - 1);        
                    //校验是否满足出库条件
                    string strSql1 = "select BillId from TF_FreightBill a left join TM_CityList b on a.endstation=b.stationid  where a.id in(" + StrId + ") and endstation='" + EscapeSql(txtEaddress.CustomStationValue) + "'";
                    // At least one selected consignment must end exactly at the destination
                    // itself, not only at a child station. Example: if every selected row ends at
                    // a child station, no rows return and departure is refused.
                    DataTable dtChk = CallerFactory<IHQTruckService>.Instance.SqlTable(strSql1);
                    if (dtChk.Rows.Count == 0)
                    {
                        MessageDxUtil.ShowTips("没有挂单" + txtEaddress.Text + "的票，不能确认出库");
                        return;
                    }

                    // Rechecks the current database state. Any selected consignment that has moved
                    // out of the three loadable states since the grid was loaded blocks the whole
                    // action.
                    string strSql = "select BillId,stationname as eaddress from TF_FreightBill a left join TM_CityList b on a.endstation=b.stationid where a.id in(" + StrId + ") and State not in('在" + EscapeSql(LoginUserInfo.BelongHQName) + "','" + FreightState.GetDescription(FreightState.States.InHQTruck) + "','" + FreightState.GetDescription(FreightState.States.InWaitSend) + "')";
                    DataTable dtState = CallerFactory<IHQTruckService>.Instance.SqlTable(strSql);
                    if (dtState.Rows.Count > 0)
                    {
                        // StrId is reused to hold bill numbers for the message, so the id list
                        // cannot be used after this point.
                        StrId = "";
                        for (int m = 0; m < dtState.Rows.Count; m++)
                        {
                            StrId = StrId + dtState.Rows[m]["BillId"].ToString() + ",";
                        }
                        StrId = StrId.Substring(0, StrId.Length - 1);
                        MessageDxUtil.ShowTips(StrId + "票据状态发生修改，不能装车,请重新加载数据时行装车");
                        return;
                    }
                    //如果到站发生变化也不允许出库，必须重新出库
                    //如果是联运站不能发车
                    string strSql2 = "select BillId,stationname as eaddress from TF_FreightBill a left join TM_CityList b on a.endstation=b.stationid  where a.id in(" + StrId + ") and endstation!='" + EscapeSql(txtEaddress.CustomStationValue) + "' and endstation not in (select stationid from TM_CityList where PStationID='" + EscapeSql(txtEaddress.CustomStationValue) + "')";
                    // Finds selected consignments whose end station is neither the destination nor
                    // one of its child stations, for example because the destination was changed
                    // after the grid was loaded.
                    DataTable dtEndstation = CallerFactory<IHQTruckService>.Instance.SqlTable(strSql2);
                    if (dtEndstation.Rows.Count > 0)
                    {
                        StrId = "";
                        for (int m = 0; m < dtEndstation.Rows.Count; m++)
                        {
                            StrId = StrId + dtEndstation.Rows[m]["BillId"].ToString() + ",";
                        }
                        StrId = StrId.Substring(0, StrId.Length - 1);
                        MessageDxUtil.ShowTips(StrId + "到达站发生修改，不能装车,请重新加载数据时行装车");
                        return;
                    }

                    // This local dlg hides the advanced-search field of the same name inside this
                    // method. The dialog receives the trip header, a tracking entry marked public,
                    // the selected rows and their ids.
                    FrmHqLoadConfirmCK dlg = new FrmHqLoadConfirmCK();
                    dlg.objInfo.Driver = this.txtDriver.Text.Trim();
                    dlg.objInfo.DriverPhone = this.txtTel.Text.Trim();
                    dlg.objInfo.SendStation = LoginUserInfo.BelongHQName;
                    dlg.objInfo.ArriveStation = txtEaddress.CustomStationValue;
                    dlg.objInfo.TruckCard = this.txtCarCode.EditValue.ToString();
                    dlg.objInfo.TruckNum = txtTruckNum.Text.Trim();
                    dlg.objInfo.ID = HqTruckId.ToInt32();
                    dlg.directs.BillID = "";
                    // Joins company, department, station and user name with '-' characters into
                    // the operator label for the tracking entry.
                    dlg.directs.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + '-' + LoginUserInfo.StationName + '-' + LoginUserInfo.FullName;
                    dlg.directs.OperStation = LoginUserInfo.StationID;
                    dlg.directs.DirectName = "发往" + txtEaddress.Text;
                    dlg.directs.Description = "单号：" + txtTruckNum.Text + "。车号：" + this.txtCarCode.EditValue.ToString();
                    dlg.directs.IfPublic = "1";
                    dlg.directs.OperType = "系统";
                    dlg.ckdt = dt;
                    dlg.Hqtruckid = HqTruckId;
                    dlg.count = ichk;

                    string pkids = "";
                    for (int m = 0; m < dt.Rows.Count; m++)
                    {
                        // pkids is rebuilt from the selection table because StrId may have been
                        // overwritten with bill numbers by the checks above.
                        pkids = pkids + ToIdLiteral(dt.Rows[m]["ID"]) + ",";
                    }
                    if (pkids != "")
                    {
                        pkids = pkids.Substring(0, pkids.Length - 1);
                    }
                    dlg.BillPkId = pkids;
                    // Counts urgent ('1') and special ('2') consignments for this destination sent
                    // within the last 7 days, not on the selected list and still waiting. pkids is
                    // never empty here because an empty selection returned earlier, so the not-in
                    // list always has at least one id.
                    string sql = "select isnull(sum(case when IsQuickSend='1' then 1 else 0 end),0) JF,isnull(sum(case when IsQuickSend='2' then 1 else 0 end),0) TK from tf_freightbill b with(nolock) where senddate>DATEADD(DAY,-7,getdate()) and endstation='" + EscapeSql(txtEaddress.CustomStationValue) + "' and  isQuickSend>=1 and b.Id not in(" + pkids + ") and state in ('在" + EscapeSql(LoginUserInfo.BelongHQName) + "','分拣中')";
                    // Returns one row with two counters, JF for urgent and TK for special
                    // consignments; isnull turns an empty sum into 0.
                    DataTable dtJF = CallerFactory<IHQTruckService>.Instance.SqlTable(sql);
                    if (dtJF.Rows.Count > 0)
                    {
                        // Any special consignment left behind blocks departure outright; urgent
                        // ones only ask for confirmation, so TK is checked before JF.
                        if (dtJF.Rows[0]["TK"].ToString() != "0")
                        {
                            MessageDxUtil.ShowTips("还有重点单品没装上车，不能发车！");
                            return;
                        }
                        else if (dtJF.Rows[0]["JF"].ToString() != "0")
                        {
                            if (MessageDxUtil.ShowYesNoAndTips("有急发货或快运没装车，是否继续出库") == DialogResult.No)
                            {
                                return;
                            }

                        }
                    }
                    // Only an OK from the confirmation dialog releases the lock and clears the
                    // screen. A cancel keeps the trip open and locked.
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The lock is released before the trip-number field is emptied, because
                        // SetTime does nothing when that field is blank.
                        SetTime("clear");
                        //确认出库后立即清空到达站等信息
                        txtEaddress.CustomStationValue = "";
                        txtTruckNum.EditValue = null;
                        txtCarCode.EditValue = null;
                        txtDriver.Text = "";
                        txtTel.Text = "";
                        winGridView1.DataSource = null;
                        //实时进度更新
                        txtCheck.Text = "0";
                        // Counters are reset for the next trip. The unselected count is left blank
                        // rather than 0.
                        txtNoCheck.Text = "";
                        txtCheckCarriage.Text = "0.00";
                    }
                }
                else
                {
                    MessageDxUtil.ShowTips("到达站和车次都不允许为空！");
                }
            }
        }
        //提前入库按钮方法
        private void btnInRoom_Click(object sender, EventArgs e)
        {

            // Early storage needs both a destination and a trip number.
            if (txtEaddress.CustomStationValue == "")
            {
                MessageDxUtil.ShowTips("请先选择到达站！");
            }
            else if (txtTruckNum.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("没有车次不允许操作提前入库！");
            }
            else
            {
                string strNum = txtTruckNum.Text.Trim();
                // The early-storage dialog gets the destination station value and the trip ID. On
                // OK the grid is rebound so consignments whose state changed show up.
                FrmInRoomPre dlg = new FrmInRoomPre(txtEaddress.CustomStationValue, HqTruckId);
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    if (txtTruckNum.EditValue != null)
                        BindFreightBill(txtEaddress.CustomStationValue, txtTruckNum.EditValue.ToString());
                    else
                        BindFreightBill(txtEaddress.CustomStationValue, "");


                }
            }
        }
        //双击打开
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {

                // Converts the mouse position into the grid's coordinates and hit-tests it.
                Point pt = winGridView1.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(pt);
                // Clicks on headers, empty space or anything outside a data cell are ignored.
                if (!info.InRowCell)
                {
                    return;
                }
                // The row is taken from the focused row handle, which the click has already moved
                // to the clicked row.
                DataRow dr = this.winGridView1.gridView1.GetDataRow(this.winGridView1.gridView1.FocusedRowHandle);
                string strBillId = dr["BillId"].ToString();


                // Any failure in the double-click handler, including a non-numeric ID, is
                // swallowed by the empty catch.
                int ID = Convert.ToInt32(this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID"));
                // The bill detail form opens only when the clicked column's caption is 票号.
                if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                        if (strBillId != "")
                        {
                            // Opens the detail form for the clicked consignment with its bill
                            // number, its id and the destination text. On OK the grid is rebound.
                            FrmFreightBillDirects form = new FrmFreightBillDirects() { billid = strBillId, pkid = ID, station = this.txtEaddress.Text, type = "free" };

                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                if (txtTruckNum.EditValue != null)
                                    BindFreightBill(txtEaddress.CustomStationValue, txtTruckNum.EditValue.ToString());
                                else
                                    BindFreightBill(txtEaddress.CustomStationValue, "");
                            }
                        }
                }
            }
            catch
            {

            }
        }
        //时间定时器
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Timer heartbeat that keeps LastUpdateDate fresh so other workstations see the lock
            // as live.
            SetTime("");
        }
        /// <summary>
        /// Maintains the workstation lock on TF_HQTruck: "" stamps this machine's MAC, the time and
        /// the operator on the current trip, "clear" wipes the current trip's lock, and "clearPre"
        /// wipes the previously opened trip's lock. Nothing runs while no trip number is shown, and
        /// any other command string produces an empty statement.
        /// </summary>
        private void SetTime(string cmd)
        {
            // Every command depends on a trip number being on screen, including "clearPre", which
            // targets PreTruckNum.
            if (txtTruckNum.Text != "")
            {
                string sql = "";
                if (cmd == "clear")
                {
                    // Clearing goes by trip number only, so it removes the lock whichever machine
                    // holds it.
                    sql = "update TF_HQTruck set MAC='',LastUpdateDate=null,Operator='' where TruckNum='" + EscapeSql(txtTruckNum.Text) + "'";
                }
                else if (cmd == "")
                {
                    // The timestamp uses the database's getdate(), so BindData compares lock ages
                    // on a single clock.
                    sql = "update TF_HQTruck set MAC='" + EscapeSql(MELNEMEX.Framework.Commons.HardwareInfoHelper.GetMacAddress()) + "',LastUpdateDate=getdate(),Operator='" + EscapeSql(LoginUserInfo.FullName) + "' where TruckNum='" + EscapeSql(txtTruckNum.Text) + "'";
                }
                else if (cmd == "clearPre")
                {
                    sql = "update TF_HQTruck set MAC='',LastUpdateDate=null,Operator='' where TruckNum='" + EscapeSql(PreTruckNum) + "'";
                }
                CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql);
            }
        }
        //挂单
        private void btnGD_Click(object sender, EventArgs e)
        {
            // Attaches the ticked rows to the trip without departing. It runs the same state and
            // destination checks as btnConfirm_Click but not the exact-destination or urgency
            // checks.
            StrId = "";
            if (this.txtCarCode.EditValue == null || this.txtCarCode.EditValue.ToString() == "")
            {
                MessageDxUtil.ShowTips("车牌号不能为空！");
            }
            else
            {
                // A plate changed since the trip was opened needs confirmation before attaching.
                if (OldTruckCode != this.txtCarCode.EditValue.ToString())
                {
                    if (MessageDxUtil.ShowYesNoAndTips("车牌由" + OldTruckCode + "改变为" + this.txtCarCode.EditValue.ToString() + "，是否继续？") == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }
                if (txtEaddress.CustomStationValue != "" && txtTruckNum.EditValue != null)
                {
                    // The attach table carries only the ids, trip link, HQ, memo, bill number and
                    // checked carriage.
                    DataTable dt = new DataTable();
                    DataColumn dc;
                    dc = new DataColumn("ID", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("BillId", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("LoadAmount", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("MpkId", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("BelongHQ", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("LoadMemo", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    dc = new DataColumn("CheckCarriage", Type.GetType("System.String"));
                    dt.Columns.Add(dc);
                    DataRow dr;
                    for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
                    {
                        DataRow row = this.winGridView1.gridView1.GetDataRow(i);
                        string IsCheck = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                        if (IsCheck == "True")
                        {
                            dr = dt.NewRow();
                            dr["ID"] = this.winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                            // Each id is parsed to an integer before it goes into the in-list, so
                            // a non-numeric id throws here, before any SQL is sent.
                            StrId = StrId + ToIdLiteral(dr["ID"]) + ",";
                            dr["MpkId"] = HqTruckId;
                            dr["BelongHQ"] = LoginUserInfo.BelongHQ;
                            dr["LoadMemo"] = row["LoadMemo"].ToString();
                            dr["BillId"] = row["BillId"].ToString();
                            dr["CheckCarriage"] = row["CheckCarriage"].ToString();
                            dt.Rows.Add(dr);
                        }
                    }
                    if (!string.IsNullOrEmpty(StrId))
                    {
                        // Removes the trailing comma. Example: "12,34," becomes "12,34".
                        StrId = StrId.Substring(0, StrId.Length - 1);
                    }
                    else
                    {
                        // With nothing selected the in-list becomes '' so the checks match no
                        // rows, and attaching proceeds with an empty table.
                        StrId = "''";
                    }
                    string strSql = "select BillId,stationname as eaddress from TF_FreightBill a left join TM_CityList b on a.endstation=b.stationid  where a.id in(" + StrId + ") and State not in('在" + EscapeSql(LoginUserInfo.BelongHQName) + "','" + FreightState.GetDescription(FreightState.States.InHQTruck) + "','" + FreightState.GetDescription(FreightState.States.InWaitSend) + "')";
                    DataTable dtState = CallerFactory<IHQTruckService>.Instance.SqlTable(strSql);
                    // Any selected consignment that has left the three loadable states stops the
                    // attach, and its bill numbers are listed.
                    if (dtState.Rows.Count > 0)
                    {
                        StrId = "";
                        for (int m = 0; m < dtState.Rows.Count; m++)
                        {
                            StrId = StrId + dtState.Rows[m]["BillId"].ToString() + ",";
                        }
                        StrId = StrId.Substring(0, StrId.Length - 1);
                        MessageDxUtil.ShowTips(StrId + "票据状态发生修改，不能装车,请重新加载数据时行挂单");
                        return;
                    }
                    //如果到站发生变化也不允许出库，必须重新出库
                    //如果是联运站不能发车
                    string strSql2 = "select BillId,stationname as eaddress from TF_FreightBill a left join TM_CityList b on a.endstation=b.stationid  where a.id in(" + StrId + ") and endstation!='" + EscapeSql(txtEaddress.CustomStationValue) + "' and endstation not in (select stationid from TM_CityList where PStationID='" + EscapeSql(txtEaddress.CustomStationValue) + "')";
                    DataTable dtEndstation = CallerFactory<IHQTruckService>.Instance.SqlTable(strSql2);
                    // Consignments whose end station has moved away from the destination and its
                    // child stations also stop the attach.
                    if (dtEndstation.Rows.Count > 0)
                    {
                        StrId = "";
                        for (int m = 0; m < dtEndstation.Rows.Count; m++)
                        {
                            StrId = StrId + dtEndstation.Rows[m]["BillId"].ToString() + ",";
                        }
                        StrId = StrId.Substring(0, StrId.Length - 1);
                        MessageDxUtil.ShowTips(StrId + "到达站发生修改，不能装车,请重新加载数据时行挂单");
                        return;
                    }
                    // The trip header is sent with the current driver, phone and plate, fee 0 and
                    // the HQ name as send station.
                    HQTruckInfo hq = new HQTruckInfo();
                    hq.ID = HqTruckId.ToInt32();
                    hq.Driver = this.txtDriver.Text.Trim();
                    hq.DriverPhone = this.txtTel.Text.Trim();
                    hq.SendStation = LoginUserInfo.BelongHQName;
                    hq.TruckFee = 0;
                    hq.BalanceType = "到付";
                    hq.ArriveStation = txtEaddress.CustomStationValue;
                    if(txtCarCode.EditValue!=null)
                        hq.TruckCard = this.txtCarCode.EditValue.ToString();
                    hq.TruckNum = txtTruckNum.Text.Trim();
                    // The tracking entry for attaching is not public (IfPublic "0") and has no
                    // direction or description, unlike the one built for departure.
                    FreightDirectsInfo directs = new FreightDirectsInfo();
                    directs.BillID = "";
                    directs.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + '-' + LoginUserInfo.StationName + '-' + LoginUserInfo.FullName;
                    directs.OperStation = LoginUserInfo.StationID;
                    directs.DirectName = "";
                    directs.Description = "";
                    directs.IfPublic = "0";
                    directs.OperType = "系统";

                    // Mode "5" attaches the selected rows to the trip without departing. A
                    // positive result means success, after which the lock is released and the
                    // screen is reset.
                    int loadResult = CallerFactory<IHQTruckService>.Instance.HqLoadOperation(hq, directs, HqTruckId, "5", dt, null);
                    if (loadResult > 0)
                    {
                        MessageDxUtil.ShowTips("挂单成功！");
                        // As in btnConfirm_Click, the lock is released while the trip number is
                        // still on screen, and only then are the fields cleared.
                        SetTime("clear");
                        //实时进度更新
                        txtEaddress.CustomStationValue = "";
                        txtTruckNum.EditValue = null;
                        txtCarCode.EditValue = null;
                        txtDriver.Text = "";
                        txtTel.Text = "";
                        winGridView1.DataSource = null;
                        // After attaching, the selected count is left blank, while after departure
                        // it is set to 0.
                        txtCheck.Text = "";
                        txtNoCheck.Text = "";
                        txtCheckCarriage.Text = "0.00";
                    }
                    else
                    {
                        MessageDxUtil.ShowTips("挂单失败！");
                    }
                }
                else
                {
                    MessageDxUtil.ShowTips("到达站和车次都不允许为空！");
                }
            }
        }
        //退出时把占用的车牌时间清空
        private void FrmHqLoad_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form releases this workstation's lock on the current trip.
            SetTime("clear");
        }
        //删除系统自动生成的空车次
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting a trip needs the user's confirmation.
            if (MessageDxUtil.ShowYesNoAndTips("您确定要执行当前操作吗？") == DialogResult.No) return;
            // A trip can be deleted only when no detail rows reference it; otherwise the
            // consignments must be detached first.
            string checkSqlStr = "select * from TF_HQtruckdetail with(nolock) where mpkid in(select ID from TF_HQtruck where TruckNum='" + EscapeSql(txtTruckNum.Text.Trim()) + "')";
            // The detail table is checked through the trip ID that matches the on-screen trip
            // number.
            DataTable dt = CallerFactory<IHQTruckService>.Instance.SqlTable(checkSqlStr);
            if (dt.Rows.Count > 0)
            {
                MessageDxUtil.ShowTips("该车次下面已经有货物，不能删除该车次，请先对货物进行解挂！");
            }
            else
            {
                string sqlStr = "delete from TF_HQtruck where   TruckNum='" + EscapeSql(txtTruckNum.Text.Trim()) + "'";
                // SQLExecute returns the number of rows affected, and a count of 0 is reported as
                // a failure.
                int deletedRows = CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sqlStr);
                if (deletedRows > 0)
                {
                    MessageDxUtil.ShowTips("删除成功！");
                    // After deletion the trip fields are reset and creation is enabled again. The
                    // grid keeps its current rows.
                    this.txtTruckNum.Text = "";
                    this.btnCreateNum.Enabled = true;
                    HqTruckId = "";

                    this.btnGD.Enabled = false;
                    this.btnConfirm.Enabled = false;
                    this.btnInRoom.Enabled = false;

                }
                else
                {
                    MessageDxUtil.ShowTips("删除失败！");
                }
            }
        }
        //刷新按钮
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Refreshing reruns BindData, which releases the previous lock, checks the lock again,
            // restamps it and rebinds the grid.
            BindData();
        }
        //快捷键
        private void FrmHqLoad_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 does the same as the refresh button.
            if (e.KeyCode == Keys.F5)
            {
                btnRefresh_Click(null,null);
            }
        }
        private void btnMemo_Click(object sender, EventArgs e)
        {
            // Memos need a trip. The memo form gets the destination text and the trip number, and
            // on OK BindData reloads the screen.
            if(this.txtTruckNum.Text=="") return;
            FrmHqLoadAddMemo frm = new FrmHqLoadAddMemo(){ endstation=this.txtEaddress.Text,TruckNum=this.txtTruckNum.Text};
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }

        /// <summary>
        /// Ticks rows from a four-character bill-code prefix, typed or scanned. Enter starts the
        /// search.
        /// </summary>
        private void txtSearchBillid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string strsearch = txtSearchBillid.Text.Trim();
                // The search takes exactly 4 characters, matched as a prefix. Rows are ticked only
                // when one consignment matches, and only when its code is longer than 4
                // characters.
                if (strsearch.Length != 4)
                {
                    MessageDxUtil.ShowTips("必须输入4位货号");
                    txtSearchBillid.Focus();
                    return;
                }
                // Matches against dtBind, the table the grid is bound to. Quotes are doubled for
                // the DataTable filter expression, and with no bound table nothing matches.
                DataRow[] rows = dtBind == null ? new DataRow[0] : dtBind.Select("BillCode like '" + EscapeSql(strsearch) + "%'");
                if (rows.Length > 1)
                {
                    MessageDxUtil.ShowTips("该货号有两条或两条以上记录，请手工选择");
                }
                else if (rows.Length == 0)
                {
                    MessageDxUtil.ShowTips("查找不到记录");
                    
                }
                else
                {


                    // Walks the grid rows rather than the matched DataRows, so ticking and
                    // focusing act on grid row indexes.
                    for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
                    {
                        string BILLCODE = this.winGridView1.gridView1.GetRowCellValue(i, "BILLCODE").ToString();
                        // Already ticked rows are left as they are; only unticked matches are
                        // ticked and focused.
                        if (BILLCODE.Length > 4 && BILLCODE.Substring(0, 4) == strsearch)
                        {
                            string IsCheck = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                            if (IsCheck == "False")
                            {
                                this.winGridView1.GridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], true);
                                string BILLID = this.winGridView1.gridView1.GetRowCellValue(i, "BILLID").ToString();
                                //选中查到的行
                                this.winGridView1.gridView1.FocusedRowHandle = this.winGridView1.gridView1.LocateByDisplayText(0, this.winGridView1.gridView1.Columns["BILLID"], BILLID);
                            }
                        }
                    }
                }
                // The box is cleared and focused again after every search, ready for the next
                // code.
                txtSearchBillid.Text = "";
                txtSearchBillid.Focus();
            }
        }

        /// <summary>
        /// Enter in the plate field moves focus to the create-trip button.
        /// </summary>
        private void txtCarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnCreateNum.Focus();
            }
        }

    }

}
