/*
 * Builds a truck load at a sending station. The left grid lists freight bills at the chosen start
 * station that are in the Submit state, and the right grid lists bills already tied to the current
 * truck number in the Backup state. A truck number either comes in through the constructor or is
 * created by btnCreateNum_Click, and BindGrid then fills dtLeft and dtRight for it. Bills move
 * between the two tables by typed 4-character codes, double-clicks or the two batch buttons. Each
 * move first calls StationLoadOperation or StationLoadBatch, with "0" to load or "1" to undo, and
 * changes the local tables and reruns getTotal only when the call succeeds. SetTime stamps or
 * clears this machine's MAC on the truck record, FormClosing deletes a truck record that has no
 * detail rows, and btnLoad_Click hands dtRight to FrmStationConfirm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes; //树节点
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;
using System.Security;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 网点装车窗体，派生自BaseDock
    /// </summary>
    public partial class FrmStationLoad : MELNEMEX.Framework.BaseUI.BaseDock
    {
        #region 变量
        /// <summary>
        /// Database ID of the TF_StationTruck record, filled by BindStruck or btnCreateNum_Click.
        /// The single-bill moves parse it with Convert.ToInt32, and the batch moves pass it as text
        /// to StationLoadBatch, so it must be set before any move.
        /// </summary>
        private string StruckID;
        /// <summary>
        /// Truck number passed in by the caller. It is empty when reading it from the passed object
        /// throws, for example on a null object, and an empty value makes BindStruck skip its
        /// lookup.
        /// </summary>
        private string TRUCKNUM;
        private string STATE;
        /// <summary>
        /// Constructor type kept as text. "0" makes BindData start with empty grids and a start
        /// station to choose; any other value loads the passed truck.
        /// </summary>
        private string TYPE;
        private DataTable truckdt;
        /// <summary>
        /// Rows of the left grid, the bills not yet loaded. It stays null until BindGrid runs, and
        /// getTotal does nothing while either table is null.
        /// </summary>
        private DataTable dtLeft = null;
        /// <summary>
        /// Rows of the right grid, the bills on the truck. It is bound to winGridView2 and is also
        /// handed to FrmStationConfirm on departure.
        /// </summary>
        private DataTable dtRight = null;
        #endregion

        #region 属性
        /// <summary>
        /// Condition last chosen in the advanced search dialog. GetConditionSql falls back to an
        /// empty SearchCondition while this is null.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Advanced search dialog. It is created on first use in btnAdvanceSearch_Click and reused
        /// afterwards, so its ConditionChanged handler is attached only once.
        /// </summary>
        private FrmAdvanceSearch dlg;

        /// <summary>
        /// Direct name and description written into FreightDirectsInfo when bills are taken off the
        /// truck. The description gets ":" and the truck number appended.
        /// </summary>
        private string strUnDescript = "配载撤消";
        private string strUnDirectName = "配载撤消";
        /// <summary>
        /// Direct name and description written into FreightDirectsInfo when bills are loaded, with
        /// ":" and the truck number appended to the description.
        /// </summary>
        private string strDescript = "网点配载";
        private string strDirectName = "网点配载";
        /// <summary>
        /// Each pass of the batch loops writes a BillID here, so after a batch it holds the BillID
        /// found at the last index read.
        /// </summary>
        private string billId = "";

        #endregion

        #region 初始化

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmStationLoad(Zendator.LMS.Entity.StationTruckInfo objInfo, int type)
        {
            // TYPE is set before InitializeComponent, and BindData later reads it to choose
            // between a new load and an existing truck.
            this.TYPE = type.ToString();
            InitializeComponent();
            // Any exception while reading the passed object leaves both values empty instead of
            // stopping construction.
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
            // Loads the station list, the timer interval and the line list into the editors that
            // BindData and BindGrid read later.
            InitDictItem();
            // Row styling for both grids. Each handler reads the TransType and IsHCTH cells of its
            // own grid.
            this.winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            this.winGridView2.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView2_RowCellStyle);

            // Both grids get the same key, built from the form name, an underscore and the login
            // user ID.
            winGridView1.Form_RegeditKey = winGridView2.Form_RegeditKey = this.FindForm().Name + "_" + LoginUserInfo.ID.ToString();
            // Column widths are applied again whenever a grid receives a new data source, because
            // BindGrid and txtSaddress_EditValueChanged replace the sources repeatedly.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView2.gridView1.DataSourceChanged += new EventHandler(gridView2_DataSourceChanged);
        }
        /// <summary>
        /// Narrows the TransType column of winGridView1 to 50. The count check skips this step
        /// while the view has no columns.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                SetGridColumWidth("TransType", 50);
            }
        }
        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView2.gridView1.Columns.Count > 0)
            {
                SetGridColumWidth2("TransType", 50);
            }
        }
        /// <summary>
        /// Looks up the column by field name and leaves the width unchanged when no such column
        /// exists, so a missing TransType field is not an error.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn cTemp = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (cTemp != null)
            {
                cTemp.Width = width;
            }
        }
        /// <summary>
        /// Same lookup as SetGridColumWidth, but against winGridView2.
        /// </summary>
        private void SetGridColumWidth2(string columnName, int width)
        {
            GridColumn cTemp = this.winGridView2.gridView1.Columns.ColumnByFieldName(columnName);
            if (cTemp != null)
            {
                cTemp.Width = width;
            }
        }
        /// <summary>
        /// Colors each cell of winGridView1. A TransType of "快运" paints only the TransType cell
        /// with a red-to-light-cyan background, an IsHCTH of "1" turns the text red in every cell
        /// of the row, and all cells get Tahoma 12. Example: a row with TransType "快运" and IsHCTH
        /// "1" shows red text throughout plus a red TransType cell.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            string strTransType = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TransType").ToString();
            if (strTransType == "快运")
            {
                if (e.Column.FieldName == "TransType")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
            string strIsHCTH = "0";
            strIsHCTH = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "IsHCTH").ToString();
            if (strIsHCTH == "1")
            {
                e.Appearance.ForeColor = Color.Red;
            }
            Font cf = new Font("Tahoma", 12);
            e.Appearance.Font = cf;
        }
        /// <summary>
        /// Same styling rules as gridView1_RowCellStyle, applied to rows of winGridView2.
        /// </summary>
        private void gridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

            string strTransType = this.winGridView2.gridView1.GetRowCellValue(e.RowHandle, "TransType").ToString();
            if (strTransType == "快运")
            {
                if (e.Column.FieldName == "TransType")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
            string strIsHCTH = "0";
            strIsHCTH = this.winGridView2.gridView1.GetRowCellValue(e.RowHandle, "IsHCTH").ToString();
            if (strIsHCTH == "1")
            {
                e.Appearance.ForeColor = Color.Red;
            }
            Font cf = new Font("Tahoma", 12);
            e.Appearance.Font = cf;
        }
        /// <summary>
        /// Shows DateTime and nullable DateTime columns in the "yyyy-MM-dd HH:mm" pattern. DBNull
        /// values and any date on or before 1900-01-01 are shown as empty text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string strValue = e.Column.FieldName;
                // A null value skips formatting and keeps the grid's own display text.
                if (e.Value != null)
                {
                    if (e.Value == System.DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                        e.DisplayText = "";
                    else
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                }
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void FormOnLoad()
        {
            // Fills the grids first, then fixes the window size by turning off maximize, minimize
            // and border resizing.
            BindData();
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// Fills the start-station lookup with StationName shown and StationID as the value, sets
        /// the timer interval, and fills the line lookup with LineName shown and the line ID as the
        /// value.
        /// </summary>
        private void InitDictItem()
        {
            List<CListItem> Cityitems;
            List<CityListInfo> citys = null;
            // Users with SType 2 see only valid stations whose SType is 1 or 3; all other users
            // see every valid station.
            if (LoginUserInfo.SType == 2)
            {
                citys = CallerFactory<ICityListService>.Instance.Find(" Isvalid=1 and SType in ('1','3')  ");
            }
            else
            {
                citys = CallerFactory<ICityListService>.Instance.Find(" Isvalid=1  ");
            }
            Cityitems = new List<CListItem>();
            foreach (CityListInfo c in citys)
            {
                Cityitems.Add(new CListItem(c.StationName, c.StationID));
            }
            txtSaddress.BindDictItems(Cityitems);

            // The TruckTime config value is a count of minutes. A value of 3 gives 3 * 60 * 1000 =
            // 180000 ms between ticks, and without an active TruckTime row the interval is five
            // minutes, 300000 ms.
            SysConfigInfo config = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='TruckTime' and IsUse='1'");
            if (config != null)
            {
                timer1.Interval = config.ConValue.ToInt32(0) * 60 * 1000;
            }
            else
            {
                timer1.Interval = 5 * 60 * 1000;
            }

            // Only valid lines are listed. BindGrid later compares the chosen line ID with the
            // destination station's LineID.
            DataTable dt_StationLineInfo = CallerFactory<ILineMainService>.Instance.SqlTable("select ID,LineName,PlatCode from TT_LineMain where IsValid='1'");

            CListItem[] items = new CListItem[dt_StationLineInfo.Rows.Count];
            for (int i = 0; i < dt_StationLineInfo.Rows.Count; i++)
            {
                items[i] = new CListItem(dt_StationLineInfo.Rows[i]["LineName"].ToString(), dt_StationLineInfo.Rows[i]["id"].ToString());
            }
            txtline.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "", false, "", false, "", null);
        }
        /// <summary>
        /// Reloads both grids after the dialog reports saved data.
        /// </summary>
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL or DataTable.Select
            // literal; for example a'b becomes a''b. A null value yields an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// 根据高级查询构造WHERE
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // Uses the stored advanced condition, or an empty one if no search has been made yet.
            SearchCondition condition = advanceCondition;
            if (condition == null)
                condition = new SearchCondition();
            // Removes the literal text "Where" from the built SQL so only the conditions remain.
            // The replace is case-sensitive.
            string strCondition = condition.BuildConditionSql().Replace("Where", "");
            return strCondition;
        }
        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindData()
        {

            // Both grids show the same seven columns. The aliases also name BillID and State,
            // which are not in the display list.
            winGridView1.DisplayColumns = "TransType,BillCode,SName,FreightName,PlatCode,LineName,Eaddress";
            winGridView2.DisplayColumns = "TransType,BillCode,SName,FreightName,PlatCode,LineName,Eaddress";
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

            // TYPE "0" starts a new load. Users with SType -1 or 2 choose the start station
            // themselves, while all other users are fixed to their own station.
            if (TYPE == "0")
            {
                if (LoginUserInfo.SType == -1)
                {
                    this.txtSaddress.Focus();
                }
                else if (LoginUserInfo.SType == 2)
                {
                    this.txtSaddress.Focus();
                }
                else
                {

                    // Setting EditValue raises txtSaddress_EditValueChanged, which clears the
                    // truck number and the grids and enables the create and load buttons.
                    this.txtSaddress.EditValue = this.LoginUserInfo.StationID;
                    this.txtSaddress.Properties.ReadOnly = true;
                }
                // Nothing is listed until a truck number exists; btnCreateNum_Click fills the
                // grids afterwards.
                winGridView1.DataSource = null;
                winGridView2.DataSource = null;
            }
            else
            {
                // The order matters. BindStruck fills the station and truck number that BindGrid's
                // queries read, and getTotal needs the tables BindGrid builds. Afterwards the
                // create button and the station box are locked so the loaded truck cannot be
                // switched, and SetTime stamps this machine on the truck.
                BindStruck();
                BindGrid();
                BindPlatCode();
                getTotal();
                this.btnCreateNum.Enabled = false;
                SetTime("");
                this.txtSaddress.Enabled = false;
            }
            // Grid cells are read-only, so rows change only through the move handlers.
            this.winGridView1.gridView1.OptionsBehavior.Editable = false;
            this.winGridView2.gridView1.OptionsBehavior.Editable = false;

        }
        /// <summary>
        /// Shows the row count and Carriage sum of both tables, but only when both exist. Example:
        /// left rows with Carriage 10 and 25 give "共2条记录" and "35". An empty table's sum is DBNull,
        /// so its carriage box shows empty text.
        /// </summary>
        private void getTotal()
        {

            if (dtLeft != null && dtRight != null)
            {
                lblCount1.Text = "共" + dtLeft.Rows.Count.ToString() + "条记录";
                lblCount2.Text = "共" + dtRight.Rows.Count.ToString() + "条记录";
                txtCarriage1.Text = dtLeft.Compute("Sum(Carriage)", "").ToString();
                txtCarriage2.Text = dtRight.Compute("Sum(Carriage)", "").ToString();

            }
        }
        private void BindStruck()
        {
            string where = "";
            // An empty truck number, as set when the constructor could not read one, skips the
            // lookup.
            if (TRUCKNUM != "")
            {
                where = " TruckNum='" + SqlText(TRUCKNUM) + "'";
                // At least one view row is expected for the truck number, because row 0 is read
                // directly.
                DataTable dt = CallerFactory<IStationTruckService>.Instance.FindByView("tf_stationTruck", where);
                // The station is set before the truck number because the station's change handler
                // clears txtTruckNum. Swapping these two lines would leave the truck number empty.
                this.txtSaddress.EditValue = dt.Rows[0]["SendStation"].ToString();
                this.txtTruckNum.Text = dt.Rows[0]["TruckNum"].ToString();
                StruckID = dt.Rows[0]["ID"].ToString();
            }
        }
        private void BindGrid()
        {
            // Left query: bills joined to the destination station for its name, shown as Eaddress,
            // and to that station's line for LineName, numbered by bill ID as OrderID.
            string strSql = "select row_number() over (order by a.Id ) as OrderID,a.TransType,BillCode,BillID,FreightName,PlatCode,LineName,b.StationName Eaddress,a.ID,Carriage,SName,FreightNum,SignedNum,IsHCTH,EndStation from  TF_FreightBill a with(nolock) left join TM_CityList b with(nolock) on a.EndStation=b.StationID left join TT_LineMain c with(nolock) on b.LineID=c.ID ";
            string strWhere = "";
            // Keeps only bills that start at the chosen station, are in the Submit state and are
            // not of FreightType ZXZD. A null FreightType counts as an empty string and passes.
            strWhere = " StartStation='" + SqlText(txtSaddress.EditValue) + "' and state='" + FreightState.GetDescription(FreightState.States.Submit) + "' and isnull(a.FreightType,'')<>'ZXZD' ";
            // The "所有" item means no zone filter; any other text is matched exactly against
            // PlatCode.
            if (txtPlatcode.Text != "所有")
            {
                strWhere = strWhere + " and PlatCode='" + SqlText(txtPlatcode.Text) + "'";
            }
            // A chosen line limits the bills to destination stations on that line.
            if (txtline.EditValue != null && txtline.EditValue.ToString() != "")
            {
                strWhere = strWhere + " and b.LineID='" + SqlText(txtline.EditValue) + "'";
            }
            // Users with IsOnlyFillBill set to "1" see only bills whose FillName equals their full
            // name.
            if (LoginUserInfo.IsOnlyFillBill == "1")
            {
                strWhere = strWhere + " and a.FillName='" + SqlText(LoginUserInfo.FullName) + "'";
            }
            dtLeft = CallerFactory<IFreightBillService>.Instance.FindBySQLString(strSql, strWhere, "SendDate", true);
            winGridView1.DataSource = dtLeft;

            // Right query: bills linked through TF_StationTruckDetail to a truck record, with zone
            // and line taken from the destination station's line. Its column names match the left
            // query, so rows can be copied between the two tables by name.
            strSql = "select row_number() over (order by tf_stationTruckDetail.ID desc ) as OrderID,TF_FreightBill.TransType,BillCode,BillID,SName,FreightName,c.PlatCode,c.LineName,b.StationName Eaddress,TF_FreightBill.ID,TF_FreightBill.Carriage,TF_FreightBill.FreightNum,TF_FreightBill.SignedNum,TF_FreightBill.IsHCTH,TF_FreightBill.EndStation from TF_FreightBill left join tf_stationTruckDetail on TF_FreightBill.id=tf_stationTruckDetail.BillPkid left join  tf_stationTruck on tf_stationTruckDetail.mpkid=tf_stationTruck.Id left join TM_CityList b on TF_FreightBill.EndStation=b.StationID left join TT_LineMain c on b.LineID=c.ID  ";
            // Keeps only bills in the Backup state that belong to the truck number shown in
            // txtTruckNum.
            strWhere = " StartStation='" + SqlText(txtSaddress.EditValue) + "' and state='" + FreightState.GetDescription(FreightState.States.Backup) + "' and TruckNum='" + SqlText(this.txtTruckNum.Text) + "'  ";

            dtRight = CallerFactory<IFreightBillService>.Instance.FindBySQLString(strSql, strWhere, "SendDate", true);
            winGridView2.DataSource = dtRight;
            winGridView2.PrintTitle = "已装车";
        }
        private void BindPlatCode()
        {
            // Zone choices are the distinct PlatCode values across all lines, placed after a
            // leading "所有" item that means all zones.
            DataTable platDt = CallerFactory<IStationTruckService>.Instance.SqlTable("select distinct PlatCode from TT_LineMain");
            this.txtPlatcode.Properties.Items.Clear();
            this.txtPlatcode.Properties.Items.Add("所有");
            foreach (DataRow row in platDt.Rows)
            {
                this.txtPlatcode.Properties.Items.Add(row[0]);
            }
            // Selecting "所有" makes later BindGrid calls drop the zone filter.
            this.txtPlatcode.Text = "所有";
        }
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion


        #region 事件
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built and given the freight field types, aliases and search columns
            // only on the first click.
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
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stores the new condition and reloads both grids.
            advanceCondition = condition;
            BindData();
        }

        private void txtSaddress_EditValueChanged(object sender, EventArgs e)
        {
            // A different, non-empty start station drops the current truck number and empties both
            // grid sources, so a new number must be generated. An empty value changes nothing.
            if (this.txtSaddress.EditValue != null && this.txtSaddress.EditValue.ToString() != "")
            {
                this.txtTruckNum.Text = "";
                this.btnCreateNum.Enabled = true;
                this.btnLoad.Enabled = true;
                winGridView1.DataSource = null;
                winGridView2.DataSource = null;
                getTotal();
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Releases this machine's mark on the truck before closing; Close then raises
            // FrmStationLoad_FormClosing.
            SetTime("clear");
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void FrmStationLoad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Looks for detail rows under the truck record that has the shown number.
            string sql = "select id from TF_StationTruckDetail where mpkid=(select id from TF_StationTruck where TruckNum='" + SqlText(this.txtTruckNum.Text) + "')";
            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
            // A truck that has loaded bills is kept, and only its MAC mark is cleared.
            if (dt.Rows.Count > 0)
            {
                SetTime("clear");
            }
            else
            {
                // A truck with no detail rows is deleted, so a number that was created but never
                // used does not remain.
                sql = "delete TF_StationTruck where TruckNum='" + SqlText(this.txtTruckNum.Text) + "'";
                CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql, null);

            }
            // The dialog result is OK whichever branch ran.
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Marks or unmarks the current truck record. "clear" blanks MAC and LastUpdateDate, and
        /// any other command writes this machine's MAC address and the database server's current
        /// time. Nothing is written while txtTruckNum is empty.
        /// </summary>
        private void SetTime(string cmd)
        {
            if (this.txtTruckNum.Text != "")
            {
                string sql = "";
                if (cmd == "clear")
                {
                    sql = "update TF_StationTruck set MAC='',LastUpdateDate=null where TruckNum='" + SqlText(this.txtTruckNum.Text) + "'";
                }
                else
                {
                    sql = "update TF_StationTruck set MAC='" + SqlText(HardwareInfoHelper.GetMacAddress()) + "',LastUpdateDate=getdate() where TruckNum='" + SqlText(this.txtTruckNum.Text) + "'";
                }
                CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql, null);
            }
        }
        /// <summary>
        /// Creates a truck number for the chosen start station, with the user's BelongHQ value as
        /// the arrival station, then loads the grids for it.
        /// </summary>
        private void btnCreateNum_Click(object sender, EventArgs e)
        {
            if (this.txtSaddress.EditValue != null && this.txtSaddress.EditValue.ToString() != "")
            {

                StationTruckInfo info = new StationTruckInfo();
                info.SendStation = this.txtSaddress.EditValue.ToString();
                info.ArriveStation = this.LoginUserInfo.BelongHQ;
                string returnStr = CallerFactory<IStationTruckService>.Instance.CreateTruckNum(info, "6", this.LoginUserInfo.FullName);
                // An empty returned string means creation failed.
                if (returnStr != "")
                {
                    this.txtTruckNum.Text = returnStr;
                    // The new truck's ID is read back by its number, because later moves need
                    // StruckID.
                    StruckID = CallerFactory<IStationTruckService>.Instance.FindSingle("TruckNum='" + SqlText(returnStr) + "'").ID.ToString();
                    // Then the truck is stamped with this machine, the button is disabled until
                    // the start station changes, and grids, zones and totals load in the same
                    // order as in BindData.
                    SetTime("");
                    this.btnCreateNum.Enabled = false;
                    BindGrid();
                    BindPlatCode();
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
        /// <summary>
        /// Enter in the left code box loads one bill by code. The code must be exactly 4 characters
        /// after trimming and must prefix-match exactly one BillCode in dtLeft. For example, "0123"
        /// matches both "0123" and "01234", and two matches are refused so the user picks the row
        /// by hand.
        /// </summary>
        private void txtGood1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtTruckNum.Text != "")
                {
                    string good = this.txtGood1.Text.Trim();
                    if (good.Length != 4)
                    {
                        MessageDxUtil.ShowTips("必须输入4位货号");
                        this.txtGood1.Focus();
                        return;
                    }
                    DataRow[] rows = dtLeft.Select("BillCode like '" + SqlText(good) + "%'");
                    if (rows.Length > 1)
                    {
                        MessageDxUtil.ShowTips("该货号有两条或两条以上记录，请手工选择");
                        return;
                    }
                    if (rows.Length == 0)
                    {
                        MessageDxUtil.ShowTips("查找不到记录");
                        return;
                    }
                    // The match is copied into a table with dtLeft's schema; the earlier checks
                    // leave exactly one row in it.
                    DataTable dt = dtLeft.Clone();
                    for (int j = 0; j < rows.Length; j++)
                    {
                        dt.Rows.Add(rows[j].ItemArray);
                    }
                    if (dt.Rows.Count > 0)
                    {
                        string billid = dt.Rows[0]["BillID"].ToString();
                        StationTruckInfo stationtruckInfo = new StationTruckInfo();
                        stationtruckInfo.ID = Convert.ToInt32(StruckID);
                        FreightDirectsInfo directInfo = new FreightDirectsInfo();
                        directInfo.BillID = billid;
                        directInfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                        directInfo.OperStation = this.LoginUserInfo.StationID;
                        directInfo.DirectName = strDirectName;
                        directInfo.Description = strDescript + ":" + this.txtTruckNum.Text;
                        directInfo.IfPublic = "0";
                        directInfo.OperType = "系统";
                        // "0" asks the service to load the bill onto the truck with StruckID. A
                        // result of 0 or less is reported as a deleted truck, and no local row
                        // moves.
                        int loadResult = CallerFactory<IStationTruckService>.Instance.StationLoadOperation(stationtruckInfo, directInfo, "0", billid);
                        if (loadResult <= 0)
                        {
                            MessageDxUtil.ShowTips("车次已被删除，不能进行操作！");
                        }
                        else
                        {
                            // On success the bill's columns are copied by name into a new dtRight
                            // row placed at the top, and the original row is removed from dtLeft.
                            DataRow row = dtRight.NewRow();
                            row["TransType"] = dt.Rows[0]["TransType"].ToString();
                            row["BillCode"] = dt.Rows[0]["BillCode"].ToString();
                            row["BillID"] = dt.Rows[0]["BillID"].ToString();
                            row["FreightName"] = dt.Rows[0]["FreightName"].ToString();
                            row["PlatCode"] = dt.Rows[0]["PlatCode"].ToString();
                            row["LineName"] = dt.Rows[0]["LineName"].ToString();
                            row["Eaddress"] = dt.Rows[0]["Eaddress"].ToString();
                            row["ID"] = dt.Rows[0]["ID"].ToString();
                            row["Carriage"] = dt.Rows[0]["Carriage"].ToString();
                            row["FreightNum"] = dt.Rows[0]["FreightNum"];
                            row["SignedNum"] = dt.Rows[0]["SignedNum"];
                            row["IsHCTH"] = dt.Rows[0]["IsHCTH"];
                            row["SName"] = dt.Rows[0]["SName"].ToString();
                            row["EndStation"] = dt.Rows[0]["EndStation"].ToString();
                            dtRight.Rows.InsertAt(row, 0);
                            dtLeft.Rows.Remove(rows[0]);
                        }
                        // Totals refresh and the box is cleared for the next code whether or not
                        // the service call succeeded.
                        getTotal();
                        this.txtGood1.Text = "";
                        this.txtGood1.Focus();
                    }
                }
                else
                {
                    MessageDxUtil.ShowTips("装车车次不能为空！");
                }
            }
        }
        /// <summary>
        /// Reverse of txtGood1_KeyDown for the right code box. The same 4-character and
        /// single-match rules apply against dtRight, and StationLoadOperation is then called with
        /// "1" to take the bill off the truck.
        /// </summary>
        private void txtGood2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtTruckNum.Text != "")
                {

                    string good = this.txtGood2.Text.Trim();
                    
                    if (good.Length != 4)
                    {
                       
                        MessageDxUtil.ShowTips("必须输入4位货号");
                        this.txtGood2.Focus();
                        return;
                    }
                    DataRow[] rows = dtRight.Select("BillCode like '" + SqlText(good) + "%'");
                    if (rows.Length > 1)
                    {
                        MessageDxUtil.ShowTips("该货号有两条或两条以上记录，请手工选择");
                        return;
                    }
                    if (rows.Length == 0)
                    {
                        MessageDxUtil.ShowTips("查找不到记录");
                        return;
                    }
                    DataTable dt = dtRight.Clone();
                    for (int j = 0; j < rows.Length; j++)
                    {
                        dt.Rows.Add(rows[j].ItemArray);
                    }
                    if (dt.Rows.Count > 0)
                    {
                        string billid = dt.Rows[0]["BillID"].ToString();
                        StationTruckInfo stationtruckInfo = new StationTruckInfo();
                        stationtruckInfo.ID = Convert.ToInt32(StruckID);
                        FreightDirectsInfo directInfo = new FreightDirectsInfo();
                        directInfo.BillID = billid;
                        directInfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                        directInfo.OperStation = this.LoginUserInfo.StationID;
                        directInfo.DirectName = strUnDirectName;
                        directInfo.Description = strUnDescript + ":" + this.txtTruckNum.Text;
                        directInfo.IfPublic = "0";
                        directInfo.OperType = "系统";
                        int loadResult = CallerFactory<IStationTruckService>.Instance.StationLoadOperation(stationtruckInfo, directInfo, "1", billid);
                        if (loadResult <= 0)
                        {
                            MessageDxUtil.ShowTips("车次已被删除，不能进行操作！");
                        }
                        else
                        {
                            // The restored row is appended at the end of dtLeft, while the other
                            // moves insert their rows at the top.
                            DataRow row = dtLeft.NewRow();
                            row["TransType"] = dt.Rows[0]["TransType"].ToString();
                            row["BillCode"] = dt.Rows[0]["BillCode"].ToString();
                            row["BillID"] = dt.Rows[0]["BillID"].ToString();
                            row["FreightName"] = dt.Rows[0]["FreightName"].ToString();
                            row["PlatCode"] = dt.Rows[0]["PlatCode"].ToString();
                            row["LineName"] = dt.Rows[0]["LineName"].ToString();
                            row["Eaddress"] = dt.Rows[0]["Eaddress"].ToString();
                            row["ID"] = dt.Rows[0]["ID"].ToString();
                            row["Carriage"] = dt.Rows[0]["Carriage"].ToString();
                            row["FreightNum"] = dt.Rows[0]["FreightNum"];
                            row["SignedNum"] = dt.Rows[0]["SignedNum"];
                            row["IsHCTH"] = dt.Rows[0]["IsHCTH"];
                            row["SName"] = dt.Rows[0]["SName"].ToString();
                            row["EndStation"] = dt.Rows[0]["EndStation"].ToString();
                            dtLeft.Rows.Add(row);
                            dtRight.Rows.Remove(rows[0]);
                        }
                        getTotal();
                        this.txtGood2.Text = "";
                        this.txtGood2.Focus();
                    }
                }
                else
                {
                    MessageDxUtil.ShowTips("装车车次不能为空！");
                }
            }
        }

        /// <summary>
        /// A double-click on the left grid loads the focused bill. It returns early when no row is
        /// focused or when the click lands outside a data cell, such as on a header or empty space.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                int focusIndex = winGridView1.gridView1.FocusedRowHandle;
                if (focusIndex < 0)
                    return;
                System.Drawing.Point cp = winGridView1.PointToClient(Control.MousePosition);
                GridHitInfo info = winGridView1.gridView1.CalcHitInfo(cp);
                if (info.InRowCell)
                { }
                else
                {
                    return;
                }
                if (this.txtTruckNum.Text != "")
                {
                    // The BillID sent to the service is taken from the grid's display text.
                    string strBillID = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("BillID");
                    // The focused data row is looked up in dtLeft instead of using the visible row
                    // handle, so the correct dtLeft row is read even when the grid is sorted or filtered.
                    int rowhandle = dtLeft.Rows.IndexOf(winGridView1.gridView1.GetFocusedDataRow());

                    // Any failure in this block, such as the focused row not being found in dtLeft
                    // so the index is -1, is reported as no goods available.
                    try
                    {
                        DataRow row = dtRight.NewRow();

                        row["TransType"] = dtLeft.Rows[rowhandle]["TransType"];
                        row["BillCode"] = dtLeft.Rows[rowhandle]["BillCode"];
                        row["BillID"] = dtLeft.Rows[rowhandle]["BillID"];
                        row["FreightName"] = dtLeft.Rows[rowhandle]["FreightName"];
                        row["PlatCode"] = dtLeft.Rows[rowhandle]["PlatCode"];
                        row["LineName"] = dtLeft.Rows[rowhandle]["LineName"];
                        row["Eaddress"] = dtLeft.Rows[rowhandle]["Eaddress"];
                        row["ID"] = dtLeft.Rows[rowhandle]["ID"];
                        row["Carriage"] = dtLeft.Rows[rowhandle]["Carriage"];
                        row["FreightNum"] = dtLeft.Rows[rowhandle]["FreightNum"];
                        row["SignedNum"] = dtLeft.Rows[rowhandle]["SignedNum"];
                        row["IsHCTH"] = dtLeft.Rows[rowhandle]["IsHCTH"];
                        row["SName"] = dtLeft.Rows[rowhandle]["SName"];
                        row["EndStation"] = dtLeft.Rows[rowhandle]["EndStation"];

                        StationTruckInfo stationtruckInfo = new StationTruckInfo();
                        stationtruckInfo.ID = Convert.ToInt32(StruckID);
                        FreightDirectsInfo directInfo = new FreightDirectsInfo();
                        directInfo.BillID = strBillID;
                        directInfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                        directInfo.OperStation = this.LoginUserInfo.StationID;
                        directInfo.DirectName = strDirectName;
                        directInfo.Description = strDescript + ":" + this.txtTruckNum.Text;
                        directInfo.IfPublic = "0";
                        directInfo.OperType = "系统";
                        // Result 1 moves the row to the top of dtRight. Result 0 means nothing to
                        // load and -1 means a deleted truck, and both leave the tables as they
                        // are. Any other value only refreshes the totals.
                        int loadResult = CallerFactory<IStationTruckService>.Instance.StationLoadOperation(stationtruckInfo, directInfo, "0", strBillID);
                        if (loadResult == 1)
                        {
                            dtRight.Rows.InsertAt(row, 0);
                            dtLeft.Rows.RemoveAt(rowhandle);
                        }
                        else if (loadResult == 0)
                        {
                            MessageDxUtil.ShowTips("没有货物可供操作！");
                        }
                        else if (loadResult == -1)
                        {
                            MessageDxUtil.ShowTips("车次已被删除，不能进行操作！");
                        }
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
            {
            }
        }
        /// <summary>
        /// A double-click on the right grid takes the focused bill off the truck with "1", under
        /// the same focus and hit checks. On result 1 the row goes to the top of dtLeft.
        /// </summary>
        private void winGridView2_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                int focusIndex = winGridView2.gridView1.FocusedRowHandle;
                if (focusIndex < 0)
                    return;
                System.Drawing.Point cp = winGridView2.PointToClient(Control.MousePosition);
                GridHitInfo info = winGridView2.gridView1.CalcHitInfo(cp);
                if (info.InRowCell)
                { }
                else
                {
                    return;
                }
                if (this.txtTruckNum.Text != "")
                {
                    string strBillID = this.winGridView2.gridView1.GetFocusedRowCellDisplayText("BillID");
                    // As in the left grid, the focused data row is looked up in dtRight, so
                    // sorting or filtering the view does not change which row moves.
                    int rowhandle = dtRight.Rows.IndexOf(winGridView2.gridView1.GetFocusedDataRow());

                    try
                    {
                        DataRow row = dtLeft.NewRow();
                        row["TransType"] = dtRight.Rows[rowhandle]["TransType"];
                        row["BillCode"] = dtRight.Rows[rowhandle]["BillCode"];
                        row["BillID"] = dtRight.Rows[rowhandle]["BillID"];
                        row["FreightName"] = dtRight.Rows[rowhandle]["FreightName"];
                        row["PlatCode"] = dtRight.Rows[rowhandle]["PlatCode"];
                        row["LineName"] = dtRight.Rows[rowhandle]["LineName"];
                        row["Eaddress"] = dtRight.Rows[rowhandle]["Eaddress"];
                        row["ID"] = dtRight.Rows[rowhandle]["ID"];
                        row["Carriage"] = dtRight.Rows[rowhandle]["Carriage"];
                        row["FreightNum"] = dtRight.Rows[rowhandle]["FreightNum"];
                        row["SignedNum"] = dtRight.Rows[rowhandle]["SignedNum"];
                        row["IsHCTH"] = dtRight.Rows[rowhandle]["IsHCTH"];
                        row["SName"] = dtRight.Rows[rowhandle]["SName"];
                        row["EndStation"] = dtRight.Rows[rowhandle]["EndStation"];

                        StationTruckInfo stationtruckInfo = new StationTruckInfo();
                        stationtruckInfo.ID = Convert.ToInt32(StruckID);
                        FreightDirectsInfo directInfo = new FreightDirectsInfo();
                        directInfo.BillID = strBillID;
                        directInfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                        directInfo.OperStation = this.LoginUserInfo.StationID;
                        directInfo.DirectName = strUnDirectName;
                        directInfo.Description = strUnDescript + ":" + this.txtTruckNum.Text;
                        directInfo.IfPublic = "0";
                        directInfo.OperType = "系统";
                        int loadResult = CallerFactory<IStationTruckService>.Instance.StationLoadOperation(stationtruckInfo, directInfo, "1", strBillID);
                        if (loadResult == 1)
                        {
                            dtLeft.Rows.InsertAt(row, 0);
                            dtRight.Rows.RemoveAt(rowhandle);
                        }
                        else if (loadResult == 0)
                        {
                            MessageDxUtil.ShowTips("没有货物可供操作！");
                        }
                        else if (loadResult == -1)
                        {
                            MessageDxUtil.ShowTips("车次已被删除，不能进行操作！");
                        }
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
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Loads every row of dtLeft in one service call. The whole table is passed, so rows hidden
        /// by a grid filter are included too.
        /// </summary>
        private void btnLTR_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txtTruckNum.Text == "")
                {
                    MessageDxUtil.ShowTips("没有选择车次，不能执行当前操作！");
                    return;

                }
                DataRow[] rows = dtLeft.Select();
                if (rows.Length <= 0)
                    return;

                // btnLoad is off during the batch so the truck cannot be confirmed mid-operation.
                // It is turned back on after the result and also after any exception.
                this.btnLoad.Enabled = false;

                FreightDirectsInfo directInfo = new FreightDirectsInfo();
                directInfo.BillID = "";
                directInfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                directInfo.OperStation = this.LoginUserInfo.StationID;
                directInfo.DirectName = strDirectName;
                directInfo.Description = strDescript + ":" + this.txtTruckNum.Text;
                directInfo.IfPublic = "0";
                directInfo.OperType = "系统";
                // "0" means load. Result 1 is success, 0 means some bill was already loaded, and
                // -1 means the truck record is gone.
                int loadResult = CallerFactory<IStationTruckService>.Instance.StationLoadBatch(dtLeft, directInfo, this.txtTruckNum.Text, "0", StruckID);
                if (loadResult == 1)
                {
                    // Each row is inserted at the top of dtRight, so the batch appears reversed:
                    // left rows A, B, C end up as C, B, A above the existing rows.
                    for (int i = 0; i < rows.Length; i++)
                    {

                        DataRow row = dtRight.NewRow();
                        row["TransType"] = rows[i]["TransType"];
                        row["BillCode"] = rows[i]["BillCode"];
                        row["BillID"] = rows[i]["BillID"];
                        row["FreightName"] = rows[i]["FreightName"];
                        row["PlatCode"] = rows[i]["PlatCode"];
                        row["LineName"] = rows[i]["LineName"];
                        row["Eaddress"] = rows[i]["Eaddress"];
                        row["ID"] = rows[i]["ID"];
                        row["Carriage"] = rows[i]["Carriage"];
                        row["FreightNum"] = rows[i]["FreightNum"];
                        row["SignedNum"] = rows[i]["SignedNum"];
                        row["IsHCTH"] = rows[i]["IsHCTH"];
                        row["SName"] = rows[i]["SName"];
                        row["EndStation"] = rows[i]["EndStation"];
                        dtRight.Rows.InsertAt(row, 0);
                        billId = dtLeft.Rows[i]["BillID"].ToString();

                    }
                    // The left table is cleared only after every row has been copied from the rows
                    // array.
                    dtLeft.Rows.Clear();


                }
                else if (loadResult == 0)
                {
                    MessageDxUtil.ShowTips("有货物已经被操作装车，不能进行批量装车！");
                }
                else if (loadResult == -1)
                {
                    MessageDxUtil.ShowTips("车次已被删除，不能进行批量装车！");
                }
                getTotal();
                this.btnLoad.Enabled = true;


            }
            catch (Exception)
            {
                this.btnLoad.Enabled = true;
            }

        }
        /// <summary>
        /// Confirms departure. It needs a chosen station, a truck number and at least one loaded
        /// bill, then fills FrmStationConfirm with the truck, the route record and the counts, and
        /// closes this form when that dialog returns OK.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (this.txtSaddress.EditValue == null)
            {
                MessageDxUtil.ShowTips("没有选择起运站，不能执行当前操作！");
                return;
            }
            if (this.txtTruckNum.Text == "")
            {
                MessageDxUtil.ShowTips("没有选择车次，不能执行当前操作！");
                return;
            }
            if (dtRight.Rows.Count < 1)
            {
                MessageDxUtil.ShowTips("没有货物装车，不能执行当前操作！");
                return;
            }

            FrmStationConfirm frm = new FrmStationConfirm();
            frm.objInfo.TruckNum = this.txtTruckNum.Text;
            frm.objInfo.Remark = "";
            frm.objInfo.ID = Convert.ToInt32(StruckID);
            frm.objInfo.SendStation = this.txtSaddress.EditValue.ToString();

            // The route record points to the head office named in the user's login and uses
            // IfPublic "1", unlike the "0" used by the load moves.
            string strTmpCenter = "发往" + LoginUserInfo.BelongHQName;
            frm.Center = strTmpCenter;
            frm.directs.BillID = "";
            frm.directs.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
            frm.directs.OperStation = this.LoginUserInfo.StationID;
            frm.directs.DirectName = "发往" + LoginUserInfo.BelongHQName;
            frm.directs.Description = "单号：" + this.txtTruckNum.Text;
            frm.directs.IfPublic = "1";
            frm.directs.OperType = "系统";
            // The freight total is passed as the text getTotal last put in txtCarriage2.
            frm.carriage = this.txtCarriage2.Text;
            // Counts distinct BillIDs as tickets and sums FreightNum as pieces. Example: rows with
            // BillID A and 3 pieces, A and 2, and B and 1 give freightcount 2 and count 6.
            List<string> just = new List<string>();
            int pieceCount = 0;//件数
            for (int i = 0; i < dtRight.Rows.Count; i++)
            {
                if (!just.Contains(dtRight.Rows[i]["BillID"].ToString()))
                {
                    just.Add(dtRight.Rows[i]["BillID"].ToString());//过滤单号票key
                }
                pieceCount = pieceCount + dtRight.Rows[i]["FreightNum"].ToString().ToInt32(0);
            }
            frm.count = pieceCount.ToString();
            frm.freightcount = just.Count.ToString();
            frm.startstation = this.txtSaddress.Text;
            // The confirm dialog receives a reference to dtRight itself.
            frm.dtDetail = dtRight;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // After confirmation the machine mark is cleared and the form closes with OK;
                // FormClosing still runs afterwards.
                SetTime("clear");
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// Takes every bill in dtRight off the truck in one call with "1", mirroring btnLTR_Click.
        /// On success the rows go to the top of dtLeft in reverse order, and dtRight is cleared.
        /// </summary>
        private void btnRTL_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txtTruckNum.Text == "")
                {
                    MessageDxUtil.ShowTips("没有选择车次，不能执行当前操作！");
                    return;

                }
                DataRow[] rows = dtRight.Select();
                if (rows.Length <= 0)
                    return;

                this.btnLoad.Enabled = false;

                FreightDirectsInfo directInfo = new FreightDirectsInfo();
                directInfo.BillID = "";
                directInfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                directInfo.OperStation = this.LoginUserInfo.StationID;
                directInfo.DirectName = strUnDirectName;
                directInfo.Description = strUnDescript + ":" + this.txtTruckNum.Text;
                directInfo.IfPublic = "0";
                directInfo.OperType = "系统";
                int loadResult = CallerFactory<IStationTruckService>.Instance.StationLoadBatch(dtRight, directInfo, this.txtTruckNum.Text, "1", StruckID);
                if (loadResult == 1)
                {
                    for (int i = 0; i < rows.Length; i++)
                    {

                        DataRow row = dtLeft.NewRow();
                        row["TransType"] = rows[i]["TransType"];
                        row["BillCode"] = rows[i]["BillCode"];
                        row["BillID"] = rows[i]["BillID"];
                        row["FreightName"] = rows[i]["FreightName"];
                        row["PlatCode"] = rows[i]["PlatCode"];
                        row["LineName"] = rows[i]["LineName"];
                        row["Eaddress"] = rows[i]["Eaddress"];
                        row["ID"] = rows[i]["ID"];
                        row["Carriage"] = rows[i]["Carriage"];
                        row["FreightNum"] = rows[i]["FreightNum"];
                        row["SignedNum"] = rows[i]["SignedNum"];
                        row["IsHCTH"] = rows[i]["IsHCTH"];
                        row["SName"] = rows[i]["SName"];
                        row["EndStation"] = rows[i]["EndStation"];
                        dtLeft.Rows.InsertAt(row, 0);
                        billId = dtRight.Rows[i]["BillID"].ToString();

                    }
                    dtRight.Rows.Clear();


                }
                else if (loadResult == 0)
                {
                    MessageDxUtil.ShowTips("有货物已经被操作撤消装车，不能进行批量取消！");
                }
                else if (loadResult == -1)
                {
                    MessageDxUtil.ShowTips("车次已被删除，不能进行批量装车！");
                }
                getTotal();
                this.btnLoad.Enabled = true;


            }
            catch (Exception)
            {
                this.btnLoad.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Each tick writes this machine's MAC and the current time to the truck record again,
        /// keeping LastUpdateDate fresh while the timer runs.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            SetTime("");
        }

        /// <summary>
        /// Enter in the station box moves focus to the create button.
        /// </summary>
        private void txtSaddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnCreateNum.Focus();
            }
        }

        /// <summary>
        /// Repeats the window settings from FormOnLoad on the WinForms Load event.
        /// </summary>
        private void FrmStationLoad_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// Changing the zone queries both tables again with the new filter.
        /// </summary>
        private void txtPlatcode_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// Changing the line queries both tables again with the new filter.
        /// </summary>
        private void txtline_EditValueChanged(object sender, EventArgs e)
        {
            BindGrid();
        }
    }
}
