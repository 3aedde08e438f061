/*
 * Dialog that puts the waybills in dtSelectBill on one free truck and dispatches them to a chosen
 * arrival station. Load fills the truck, payment, driver and arrival lookups. Choosing a truck
 * then switches between the 扣网点 mode, which has a list of active drivers and no truck cost, and
 * the 网点付 mode, where the truck owner drives. Saving checks each waybill's EndStation against the
 * arrival station, re-reads waybill states, builds the truck and log objects and calls
 * StationLoadQuick, or StationAllSend when the route checks set freightType to "newZXZD". A failed
 * forwarding check leaves strIDs for the reroute button, and SetTime writes or clears this
 * machine's stamp on the TF_StationTruck row for the shown truck number.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// LoginUserInfo, CityListDataTable and CityDT are not declared in this class, so they are
    /// inherited through BaseDock. The public fields below are read by Load and by the save, so
    /// they need their values before the dialog is shown.
    /// </summary>
    public class FrmQuickCar : BaseDock
    {
        /// <summary>
        /// Only builds and wires the controls; every data query waits for Load.
        /// </summary>
        public FrmQuickCar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 请求主键
        /// </summary>
        string StruckID = "";
        /// <summary>
        /// 发车网点
        /// </summary>
        public string SendStation = "";
        /// <summary>
        /// 所选中的票据
        /// </summary>
        public DataTable dtSelectBill = null;
        /// <summary>
        /// 合计件数
        /// </summary>
        public int freightnum = 0;
        /// <summary>
        /// 总运费
        /// </summary>
        public string sumCarriage = "";
        /// <summary>
        /// 发运类型
        /// </summary>
        public string freightType = "";
        //打开时的发运类型
        private string openFreightType = "";

        public string billpkidlist = "";

        public string EndStationID = "";
        /// <summary>
        /// Active drivers, with DriverName as the display text and DriverCode as the value. They
        /// are bound to txtDriver only in the 扣网点 mode.
        /// </summary>
        private List<CListItem> Driverlist;
        //车牌号
        DataTable truckdt = new DataTable();
        /// <summary>
        /// Its DriverCode column is the key that both later lookups use, and it matches the value
        /// of the Driverlist items.
        /// </summary>
        private DataTable driverdt;

        decimal StationTruckRatio = 0;
        /// <summary>
        /// Trucktype and cartrucktype hold the TruckType and CarType of the last truck found in
        /// truckdt. Together they drive the 盘货车 test in the truck handler.
        /// </summary>
        string Trucktype = "";

        string cartrucktype = "";
        //所有转发网点
        string strSWStation = "";
        //国内所有网点
        string strSNStation = "";

        /// <summary>
        /// Comma-joined ID values of all selected rows. It is rebuilt by each save that reaches the
        /// forwarding check and used both as the reroute list and, through SqlIdList, as the filter
        /// for reloading dtSelectBill.
        /// </summary>
        string strIDs = "";

        /// <summary>
        /// Designer container that owns timer1 and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma-separated id list into digits-only values for an SQL IN (...) clause.
        /// Blank entries are dropped, so " 12, ,7" gives "12,7". Any entry that is not a whole
        /// number throws a FormatException instead of reaching the query.
        /// </summary>
        private static string SqlIdList(string ids)
        {
            // Keeps the cleaned values in their input order, and duplicates are kept as well.
            List<string> list = new List<string>();
            foreach (string id in (ids ?? "").Split(','))
            {
                string s = id.Trim();
                if (s != "")
                {
                    // Parsing and reformatting with the invariant culture means only the numeric
                    // value reaches the SQL text.
                    list.Add(long.Parse(s, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
                }
            }
            // A null, empty or all-blank input gives "", since no entry survives the filter.
            return string.Join(",", list);
        }

        private void FrmQuickCar_Load(object sender, EventArgs e)
        {
            // Together with the fixed border below, this leaves the dialog at its designer size
            // with no maximize or minimize button.
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            // Taken after the caller has set freightType and before any save changes it.
            openFreightType = freightType;

            // The station's StationTruckRatio stays 0 when no city row matches. Saving with the
            // 扣网点 payment type then stops at the zero-ratio check.
            CityListInfo CityInfo = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + SqlSafe(SendStation) + "'");
            if (CityInfo != null)
            {
                StationTruckRatio = CityInfo.StationTruckRatio;
            }
            //显示车牌号
            truckdt = CallerFactory<ITruckInfoService>.Instance.SqlTable("select TruckType,TruckCode,stationname,Owner,DriverPhone,CarType from tt_TruckInfo a left join tm_citylist b on a.StationID=b.StationID where TruckState='空闲'");
            List<CListItem> carlist = new List<CListItem>();
            for (int a = 0; a < truckdt.Rows.Count; a++)
            {
                // Each item pairs the TruckCode with the station name from the left join. A truck
                // with no matching city row gets an empty name, since DBNull turns into "".
                carlist.Add(new CListItem(truckdt.Rows[a]["TruckCode"].ToString(), truckdt.Rows[a]["stationname"].ToString()));
            }
            txtCarCode.BindCarItems(carlist, "");
            //显示付费类型
            CListItem[] itemCompany = new CListItem[]{new CListItem("网点付","网点付"),
                                                     new CListItem("扣网点","扣网点")
                                                    };
            // The payment type is read-only here. Only the truck selection handler changes it.
            txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, itemCompany, null, "", "", "", false, "", false, "", null);
            // This default matches the owner mode, and it is what a save sees until a truck
            // switches it.
            txtPayment.EditValue = "网点付";
            txtPayment.Properties.ReadOnly = true;
            #region 写入司机明细
            Driverlist = new List<CListItem>();
            // driverdt is kept for later: the driver handler reads Telphone from it, and saving
            // reads RoyaltyRate from it.
            driverdt = CallerFactory<IHQDriverService>.Instance.FindToDataTable("State='在职'");
            for (int s = 0; s < driverdt.Rows.Count; s++)
            {
                Driverlist.Add(new CListItem(driverdt.Rows[s]["DriverName"].ToString(), driverdt.Rows[s]["DriverCode"].ToString()));
            }
            #endregion

            #region 显示到达网点
            CListItem[] aa;
            // Slot 0 is always the user's own BelongHQ, and slots 1..n follow the order of
            // ZFStations. For example, "A,B" gives 3 items.
            if (LoginUserInfo.ZFStations != "")
            {
                string[] strAllzfStation = LoginUserInfo.ZFStations.Split(',');
                // One slot for each forwarding station, plus slot 0.
                int itemCount = strAllzfStation.Length + 1;
                DataRow[] CityRow = null;
                // Every slot must be filled because the lookup is bound to the whole array. That
                // is why stations missing from CityListDataTable get an empty item instead.
                aa = new CListItem[itemCount];
                aa[0] = new CListItem(this.LoginUserInfo.BelongHQName, this.LoginUserInfo.BelongHQ);
                for (int i = 1; i < itemCount; i++)
                {
                    // Each forwarding station id is looked up in CityListDataTable. The first
                    // matching row supplies the name and the IsOutSide flag.
                    CityRow = this.CityListDataTable.Select("StationID='" + strAllzfStation[i - 1] + "'");
                    if (CityRow != null && CityRow.Length > 0)
                    {
                        aa[i] = new CListItem(CityRow[0]["StationName"].ToString(), strAllzfStation[i - 1]);
                        // IsOutSide "0" stations are collected in strSNStation and all others in
                        // strSWStation. Saving uses strSWStation to decide which waybills may be
                        // forwarded.
                        if (CityRow[0]["IsOutSide"].ToString() == "0")
                        {
                            strSNStation += strAllzfStation[i - 1] + ",";
                        }
                        else
                        {
                            strSWStation += strAllzfStation[i - 1] + ",";
                        }
                    }
                    else
                    {
                        aa[i] = new CListItem("", "");
                    }
                }
                // Trailing commas are trimmed so the lists read like "A,B". When no station falls
                // into a group, its list stays "".
                strSNStation = strSNStation.TrimEnd(',');
                strSWStation = strSWStation.TrimEnd(',');
            }
            else
            {
                // Without forwarding stations, the lookup holds only the user's BelongHQ.
                aa = new CListItem[1];
                aa[0] = new CListItem(this.LoginUserInfo.BelongHQName, this.LoginUserInfo.BelongHQ);
            }
            // The lookup is bound after both branches, so it always receives a fully built array.
            txtArriveStation.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, aa, null, "", "", "", false, "", true, "", null);
            // With no forwarding stations, the only possible arrival is BelongHQ, so it is preset
            // and locked.
            if (LoginUserInfo.ZFStations == "")
            {
                txtArriveStation.EditValue = LoginUserInfo.BelongHQ;
                txtArriveStation.Enabled = false;
            }

            #endregion
        }
        /// <summary>
        /// Sets the driver, payment type and cost fields from the chosen truck. This handler also
        /// decides between the 盘货车 mode and the owner-driven mode.
        /// </summary>
        private void txtCarCode_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared truck field leaves the driver, payment and cost fields as they were.
            if (txtCarCode.EditValue != null)
            {
                // Matching is by TruckCode in the cached truckdt, so a code not in that table
                // changes nothing.
                DataRow[] Row = truckdt.Select("TruckCode='" + txtCarCode.EditValue.ToString() + "'");
                if (Row.Length > 0)
                {
                    Trucktype = Row[0]["Trucktype"].ToString();
                    cartrucktype = Row[0]["CarType"].ToString();//车类型
                    #region 判断网点
                    // Starts false, so a truck that fails the type test, or a login SType other
                    // than 0, -1 or 2, ends in the owner mode.
                    bool blStation = false;
                    // 盘货车 mode applies only when the truck qualifies and the login's SType is 0.
                    // For SType -1 or 2, the sending station's own SType in TM_CityList must be 0
                    // instead.
                    if ((Trucktype == "分拣中心" && cartrucktype == "盘货车") || cartrucktype == "长途车扣网点")
                    {
                        if (LoginUserInfo.SType == 0)
                        {
                            blStation = true;
                        }
                        else if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)
                        {
                            // This query runs on each truck change for SType -1 or 2. An empty
                            // result keeps the owner mode.
                            DataTable StationDt = CallerFactory<ICityListService>.Instance.SqlTable("select SType from TM_CityList where StationID='" + SqlSafe(SendStation) + "'");
                            if (StationDt.Rows.Count > 0)
                            {
                                if (StationDt.Rows[0]["SType"].ToString() == "0")
                                {
                                    blStation = true;
                                }
                            }
                        }

                    }

                    #endregion                  
                    if (blStation)
                    {
                        #region 盘货车
                        txtDriver.Enabled = true;
                        txtPayment.EditValue = "扣网点";
                        // In this mode the cost is fixed at 0 and locked, so the saved TruckFee is
                        // 0.
                        txtCarCost.Enabled = false; txtCarCost.Text = "0";
                        // The full active driver list replaces any owner item bound earlier, and
                        // the phone is filled once a driver is picked.
                        txtDriver.BindDictItems(Driverlist);
                        txtTel.Text = "";
                        #endregion
                    }
                    else
                    {
                        // Otherwise the truck owner is the only driver offered and the field is
                        // disabled. The owner's name is both the display text and the value.
                        txtDriver.Enabled = false;
                        txtPayment.EditValue = "网点付";
                        // The cost becomes editable again but is reset to 0 on every truck change,
                        // so a value typed for an earlier truck is not carried over.
                        txtCarCost.Enabled = true; txtCarCost.Text = "0";
                        #region 绑定司机
                        List<CListItem> item1 = new List<CListItem>();
                        item1.Add(new CListItem(Row[0]["Owner"].ToString(), Row[0]["Owner"].ToString()));
                        txtDriver.BindDictItems(item1);
                        #endregion
                        txtDriver.EditValue = Row[0]["Owner"].ToString();
                        txtTel.Text = Row[0]["DriverPhone"].ToString();
                    }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Clears the machine stamp on the truck number before closing, so that the record is
            // not left marked by this machine.
            SetTime("clear");
            // The caller receives OK both from this button and from a save.
            this.DialogResult = DialogResult.OK;
            Close();
        }
        //仓库提货/网点配送
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The arrival station is checked first because the route checks below index CityDT by
            // it.
            if (txtArriveStation.EditValue == null || txtArriveStation.EditValue.ToString() == "")
            {
                MessageDxUtil.ShowTips("请选择到站网点！");
                txtArriveStation.Focus();
                return;
            }
            else
            {
                #region 判断票据到站是否符合快运发车
                // Route checks run only when the arrival station differs from BelongHQ. Passing
                // them switches freightType to "newZXZD", which makes the save use StationAllSend.
                freightType = openFreightType;
                // For example, with BelongHQ "H", choosing "H" skips every check here and keeps
                // the load-time freightType. The save then goes through StationLoadQuick unless
                // that value was already "newZXZD".
                if (txtArriveStation.EditValue.ToString() != LoginUserInfo.BelongHQ)
                {
                    // The arrival value comes from the bound lookup, so a matching CityDT row is
                    // expected here. Indexing [0] throws if there is none.
                    string IsOutSide = CityDT.Select("StationID='" + txtArriveStation.EditValue.ToString() + "'")[0]["IsOutSide"].ToString();
                    // Collects offending BillIDs as "B1,B2," for the detail dialog, and the
                    // trailing comma is passed along as it is.
                    string BillId = "";
                    // For a domestic arrival station, every selected waybill must end exactly at
                    // that station. Any mismatch is listed and the save stops.
                    if (IsOutSide == "0")
                    {
                        for (int a = 0; a < dtSelectBill.Rows.Count; a++)
                        {
                            // With arrival "S1", waybills ending at "S1" and "S2" list only the
                            // second one, and the save stops.
                            if (dtSelectBill.Rows[a]["EndStation"].ToString() != txtArriveStation.EditValue.ToString())
                            {
                                BillId += dtSelectBill.Rows[a]["BillID"].ToString() + ",";
                            }
                        }
                        //取货网点和到达网点不一样，中转发运
                        if (BillId != "")
                        {
                            // The detail dialog is modal, and the save returns after it with
                            // nothing written.
                            FrmSendtTruckExDetail FF = new FrmSendtTruckExDetail(BillId, "到达网点不符合发车条件！");
                            FF.ShowDialog();
                            return;
                        }
                    }
                    else if (IsOutSide == "1") //本部转发
                    {
                        // For a forwarding arrival station, waybills whose EndStation is outside
                        // strSWStation block the save outright. Those inside it but aimed at a
                        // different forwarding station can be rerouted with btnChangeEndStation.
                        bool blBen = true;
                        // strB gathers the bills that need rerouting. It is kept apart from BillId
                        // so the two failures show different messages.
                        string strB = "";
                        strIDs = "";
                        for (int a = 0; a < dtSelectBill.Rows.Count; a++)
                        {
                            // IndexOf is a substring test on the comma-joined list, not a
                            // comparison against each entry.
                            if (strSWStation.IndexOf(dtSelectBill.Rows[a]["EndStation"].ToString()) < 0)
                            {
                                BillId += dtSelectBill.Rows[a]["BillID"].ToString() + ",";
                            }
                            else if (dtSelectBill.Rows[a]["EndStation"].ToString() != txtArriveStation.EditValue.ToString())
                            {
                                // One such bill is enough to block the save, but the loop
                                // continues so that strB and strIDs cover every row.
                                blBen = false;
                                strB += dtSelectBill.Rows[a]["BillID"].ToString() + ",";
                            }
                            // strIDs gathers the ids of all selected rows. It is only filled on
                            // this path, and btnChangeEndStation_Click relies on it.
                            strIDs += dtSelectBill.Rows[a]["ID"].ToString() + ",";
                        }
                        // Drops the trailing comma so strIDs can go straight into SqlIdList and
                        // FreightSWZFBillModify.
                        strIDs = strIDs.TrimEnd(',');
                        //取货网点和到达网点不一样，中转发运
                        if (BillId != "")
                        {
                            FrmSendtTruckExDetail FF = new FrmSendtTruckExDetail(BillId, "到达网点不符合发车条件！");
                            FF.ShowDialog();
                            return;
                        }
                        // Reached only when every bill's EndStation is found in strSWStation, so
                        // the reroute stays within the forwarding stations.
                        if (!blBen)
                        {
                            FrmSendtTruckExDetail FF = new FrmSendtTruckExDetail(strB, "到达网点不符合发车条件！请先调整路由！");
                            FF.ShowDialog();
                            // The reroute button only appears after this failure. Changing the
                            // arrival station hides it again.
                            btnChangeEndStation.Visible = true;
                            return;
                        }
                    }
                    // freightType is restored to its value at load at the start of each save, so
                    // "newZXZD" applies only to this attempt.
                    freightType = "newZXZD";
                }

                // The truck is checked after the route checks, so a route failure is reported even
                // while no truck is chosen.
                if (txtCarCode.EditValue == null || txtCarCode.EditValue.ToString() == "")
                {
                    MessageDxUtil.ShowTips("车牌号不能为空！");
                    txtCarCode.Focus();
                    return;
                }
                #endregion
                // A driver is required only in the 扣网点 mode. In the owner mode, the truck handler
                // has already set the owner as the driver.
                if (txtPayment.EditValue.ToString() == "扣网点")
                {
                    if (txtDriver.EditValue == null || txtDriver.EditValue.ToString() == "")
                    {
                        MessageDxUtil.ShowTips("司机不能为空！");
                        txtDriver.Focus();
                        return;
                    }
                }
                // Every early return below re-enables btnSave, so the user can correct the input
                // and retry.
                btnSave.Enabled = false;
                //子表数据
                StationTruckInfo SonTruckInfo = new StationTruckInfo();
                SonTruckInfo.SendStation = this.SendStation;
                SonTruckInfo.TruckCard = txtCarCode.EditValue.ToString();
                SonTruckInfo.Driver = txtDriver.EditValue.ToString();
                SonTruckInfo.DriverPhone = txtTel.Text.Trim();
                // The sub-truck record always names BelongHQ as its arrival. The chosen arrival
                // station reaches the service only as @EndStation, on the "newZXZD" path.
                SonTruckInfo.ArriveStation = LoginUserInfo.BelongHQ;
                // BalanceType takes the lookup's display text, which equals its value for both
                // payment types.
                SonTruckInfo.BalanceType = txtPayment.Text;
                //主表数据
                StationTruckInfo truckInfo = new StationTruckInfo();
                truckInfo.Driver = txtDriver.EditValue.ToString();
                truckInfo.DriverPhone = txtTel.Text.Trim();
                // TruckFee is 0 in the 扣网点 mode because the cost field is locked at "0" there.
                truckInfo.TruckFee = txtCarCost.Text.ToDecimal();
                truckInfo.SendStation = this.SendStation;
                truckInfo.BalanceType = txtPayment.Text;
                //展业站点                                
                List<string> stationList = new List<string>();
                // BalanceCarriage stays 0 on both paths and is stored as the truck's
                // BalanceCarriage.
                decimal BalanceCarriage = 0;
                string payType = "";
                // Each waybill's state is re-read right before dispatch. The save stops if any
                // bill has left the INSTOREHOUSE state since it was selected. Bills with no
                // matching row are not checked.
                for (int a = 0; a < dtSelectBill.Rows.Count; a++)
                {
                    // One query runs for each selected waybill. It reads with nolock, so it does
                    // not wait on locks held by other sessions.
                    DataTable dataExitBill = CallerFactory<IFreightBillService>.Instance.SqlTable("select state,EndStation,FP_Type from tf_freightbill with(nolock) where BillID='" + SqlSafe(dtSelectBill.Rows[a]["BillID"].ToString()) + "'");
                    if (dataExitBill.Rows.Count > 0)
                    {
                        // The stored state text is compared with the description of INSTOREHOUSE,
                        // not with an enum value.
                        if (dataExitBill.Rows[0]["state"].ToString() != FreightState.GetDescription(FreightState.States.INSTOREHOUSE))
                        {
                            MessageDxUtil.ShowTips("装车失败！");
                            txtCarCode.Focus();
                            btnSave.Enabled = true;
                            return;
                        }
                    }
                }
                // The piece and fee totals come from the caller's freightnum and sumCarriage.
                // sumCarriage is a string that is parsed with ToDecimal.
                truckInfo.Total = freightnum;
                truckInfo.BalanceCarriage = BalanceCarriage;
                truckInfo.FeeTotal = sumCarriage.ToDecimal();
                truckInfo.Remark = txtMemo.Text;
                //日志
                FreightDirectsInfo DireactInfo = new FreightDirectsInfo();
                DireactInfo.BillID = "";
                // The operator text is "Company-Dept-Station-FullName". The first separator is a
                // char, and string concatenation turns it into "-" as well.
                DireactInfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                DireactInfo.OperStation = this.LoginUserInfo.StationID;
                // The "(快)" suffix marks the quick path. The "newZXZD" path replaces this log with
                // a "(网点直发)" one.
                DireactInfo.DirectName = "发往" + LoginUserInfo.BelongHQName + "(快)";
                DireactInfo.Description = "单号：";
                DireactInfo.IfPublic = "1";
                DireactInfo.OperType = "系统";

                string BelongHQName = "发往" + this.LoginUserInfo.BelongHQName;
                // dtAlldata is the same table object as dtSelectBill, not a copy.
                DataTable dtAlldata = dtSelectBill;
                int result = 0;
                // The payment is tested by its text, which the truck handler sets to 扣网点 only in
                // the 盘货车 mode.
                if (txtPayment.Text == "扣网点")
                {
                    if (StationTruckRatio == 0)
                    {
                        MessageDxUtil.ShowTips("起运站没有设置盘货费率，不能选择该车辆");
                        btnSave.Enabled = true;
                        txtCarCode.Focus();
                        return;
                    }
                    // The driver royalty is the total carriage times the driver's RoyaltyRate. For
                    // example, sumCarriage 1000 and a rate of 0.05 give 50. With no matching
                    // driver row, the royalty is left unset.
                    DataRow[] RoyaltyRow = driverdt.Select("DriverCode='" + txtDriver.EditValue.ToString() + "'");
                    if (RoyaltyRow.Length > 0)
                    {
                        decimal RRate = RoyaltyRow[0]["RoyaltyRate"].ToString().ToDecimal();
                        truckInfo.DriverRoyalty = sumCarriage.ToDecimal() * RRate;
                    }
                }
                else
                {
                    truckInfo.DriverRoyalty = 0;
                }
               
                // The direct-send path rebuilds the truck, sub-truck and log objects from the
                // form. It forces DriverRoyalty to 0, so the royalty computed above is discarded.
                if (freightType == "newZXZD")
                {
                    // The objects are rebuilt from the same controls as above. Their field values
                    // therefore match, apart from the log's DirectName and the forced zero
                    // royalty.
                    SonTruckInfo = new StationTruckInfo();
                    SonTruckInfo.SendStation = this.SendStation;
                    SonTruckInfo.TruckCard = txtCarCode.EditValue.ToString();
                    SonTruckInfo.Driver = txtDriver.EditValue.ToString();
                    SonTruckInfo.DriverPhone = txtTel.Text.Trim();
                    SonTruckInfo.ArriveStation = LoginUserInfo.BelongHQ;
                    SonTruckInfo.BalanceType = txtPayment.Text;
                    //主表数据
                    truckInfo = new StationTruckInfo();
                    truckInfo.Driver = txtDriver.EditValue.ToString();
                    truckInfo.DriverPhone = txtTel.Text.Trim();
                    truckInfo.TruckFee = txtCarCost.Text.ToDecimal();
                    truckInfo.SendStation = this.SendStation;
                    truckInfo.BalanceType = txtPayment.Text;
                    //展业站点                                
                    stationList = new List<string>();
                    BalanceCarriage = 0;
                    payType = "";
                    // Counts how many of the billpkidlist ids are still in stock. Any difference
                    // from the selected row count means some bill changed state, and the save is
                    // aborted.
                    DataTable BillExit = CallerFactory<ICityListService>.Instance.SqlTable("select count(1) from tf_freightbill where id in(" + SqlIdList(billpkidlist) + ") and state='" + SqlSafe(FreightState.GetDescription(FreightState.States.INSTOREHOUSE)) + "'");
                    // The count is read from the first cell. For example, five selected rows with
                    // only four ids still in stock give 4, which differs from 5, so the save is
                    // aborted.
                    int Bills = BillExit.Rows[0][0].ToString().ToInt32();
                    if (dtSelectBill.Rows.Count != Bills)
                    {
                        MessageDxUtil.ShowTips("装车失败！部分票据状态已改变");
                        txtCarCode.Focus();
                        btnSave.Enabled = true;
                        return;
                    }
                    truckInfo.Total = freightnum;
                    truckInfo.BalanceCarriage = BalanceCarriage;
                    truckInfo.FeeTotal = sumCarriage.ToDecimal();
                    truckInfo.Remark = txtMemo.Text;
                    DireactInfo = new FreightDirectsInfo();
                    DireactInfo.BillID = "";
                    DireactInfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                    DireactInfo.OperStation = this.LoginUserInfo.StationID;
                    DireactInfo.DirectName = "发往" + LoginUserInfo.BelongHQName + "(网点直发)";
                    DireactInfo.Description = "单号：";
                    DireactInfo.IfPublic = "1";
                    DireactInfo.OperType = "系统";

                    BelongHQName = "发往" + this.LoginUserInfo.BelongHQName;
                    dtAlldata = dtSelectBill;
                    result = 0;
                    truckInfo.DriverRoyalty = 0;
                    // These named parameters are passed to StationAllSend as they are. Worker and
                    // unload values are sent empty or zero for a quick dispatch.
                    Dictionary<string, string> data = new Dictionary<string, string>();
                    // Only @EndStation, @billpkidlist and @StationTruckRatio carry values specific
                    // to this dispatch. The rest come from the login or are fixed.
                    data.Add("@belong", LoginUserInfo.BelongHQ);
                    data.Add("@belongName", LoginUserInfo.BelongHQName);
                    data.Add("@groupid", "");
                    data.Add("@UserName", LoginUserInfo.FullName);

                    string workersName = "";
                    int workerNum = 0;
                    data.Add("@workersName", workersName);
                    data.Add("@WorkerCode", "");
                    data.Add("@WorkerNum", workerNum.ToString());
                    data.Add("@WorkgroupID", "");
                    data.Add("@FactUnloadFee", "0");
                    data.Add("@UnLoadType", "");
                    data.Add("@EndStation", txtArriveStation.EditValue.ToString());
                    data.Add("@billpkidlist", billpkidlist);
                    data.Add("@StationTruckRatio", StationTruckRatio.ToString());
                    data.Add("@DirectName", "网点直发");
                    // Both service calls receive the same positional arguments, and StationAllSend
                    // also takes the dictionary.
                    result = CallerFactory<IStationTruckService>.Instance.StationAllSend(truckInfo, DireactInfo, "1",
                    BelongHQName, dtAlldata, SonTruckInfo, "6", LoginUserInfo.FullName, data);


                }
                else
                {
                    result = CallerFactory<IStationTruckService>.Instance.StationLoadQuick(truckInfo, DireactInfo, "1",
                    BelongHQName, dtAlldata, SonTruckInfo, "6", LoginUserInfo.FullName);
                }
                // A positive result means the dispatch succeeded. The stamp is then cleared and
                // the truck number shown before any printing.
                if (result > 0)
                {
                    // The truck number is read back from truckInfo after the call, so it shows
                    // whatever TruckNum the service left on that object.
                    txtTruckNum.Text = truckInfo.TruckNum;
                    // The stamp is cleared only after the number is shown, because SetTime keys
                    // its update on txtTruckNum.
                    SetTime("clear");
                    DialogResult = DialogResult.OK;
                    txtCarCode.Enabled = false;
                    if (chkPrint.Checked)
                    {
                        // A login with SType 1 prints through StationTruckPrint. Every other SType
                        // prints through Form1.
                        if (this.LoginUserInfo.SType == 1)
                        {
                            MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.StationTruckPrint frm = new MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.StationTruckPrint();
                            frm.TruckNum = truckInfo.TruckNum;
                            frm.ShowDialog();
                            // Each print form is disposed as soon as its modal dialog closes.
                            frm.Dispose();
                        }
                        else
                        {
                            MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.Form1 frm = new MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.Form1();
                            frm.TruckNum = truckInfo.TruckNum;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                    else
                    {
                        MessageDxUtil.ShowTips("发车成功");
                    }
                }
                else
                {
                    // A zero or negative result counts as a failure.
                    MessageDxUtil.ShowTips("装车失败");
                }
                // The dialog closes after any save that reaches the service call, whether it
                // succeeded or failed.
                this.btnSave.Enabled = true;
                this.Close();
            }
        }

        //生成单号
        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Only a null truck value is refused here; an empty value goes on to CreateTruckNum.
            if (txtCarCode.EditValue == null)
            {
                MessageDxUtil.ShowTips("车牌号不能为空！");
                return;
            }
            //子表数据
            StationTruckInfo SonTruckInfo = new StationTruckInfo();
            SonTruckInfo.SendStation = this.SendStation;
            SonTruckInfo.TruckCard = txtCarCode.EditValue.ToString();
            // This uses the driver's display text, while the save uses EditValue. In the 扣网点 mode
            // these differ: one is the name and the other is the DriverCode.
            SonTruckInfo.Driver = txtDriver.Text.Trim();
            SonTruckInfo.DriverPhone = txtTel.Text.Trim();
            SonTruckInfo.ArriveStation = LoginUserInfo.BelongHQ;
            SonTruckInfo.BalanceType = txtPayment.Text;
            //主表数据
            string value = CallerFactory<IStationTruckService>.Instance.CreateTruckNum(SonTruckInfo, "6", LoginUserInfo.FullName);
            if (value != "")
            {
                txtTruckNum.Text = value;
                // FindSingle is expected to return the record just created. A null result would
                // throw here.
                StruckID = CallerFactory<IStationTruckService>.Instance.FindSingle("TruckNum='" + SqlSafe(value) + "'").ID.ToString();
                // The stamp is written as soon as the number exists, and timer ticks keep
                // refreshing it.
                SetTime("");
                // The truck can't be changed once a number has been created for it.
                txtCarCode.Enabled = false;
            }
            else
            {
                MessageDxUtil.ShowTips("生成失败");
            }
        }
        /// <summary>
        /// Each tick refreshes LastUpdateDate, so the stamp stays current while the dialog is open.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            SetTime("");
        }
        /// <summary>
        /// With "clear", the MAC and LastUpdateDate are emptied on TF_StationTruck for the shown
        /// truck number. Any other value writes this machine's MAC and the database time. Nothing
        /// happens until a truck number is shown.
        /// </summary>
        private void SetTime(string cmd)
        {
            if (txtTruckNum.Text != "")
            {
                string sql = "";
                if (cmd == "clear")
                {
                    sql = "update TF_StationTruck set MAC='',LastUpdateDate=null where TruckNum='" + SqlSafe(txtTruckNum.Text) + "'";
                }
                else
                {
                    // The MAC comes from HardwareInfoHelper and the time from the database's
                    // getdate, so the stamp uses the server clock rather than the client's.
                    sql = "update TF_StationTruck set MAC='" + SqlSafe(MELNEMEX.Framework.Commons.HardwareInfoHelper.GetMacAddress()) + "',LastUpdateDate=getdate() where TruckNum='" + SqlSafe(txtTruckNum.Text) + "'";
                }
                // The statement is passed as complete text with a null parameter set.
                CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql, null);
            }
        }

        private void FrmQuickCar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including after btnClose and after a save, which have already
            // cleared the stamp. Repeating the update writes the same empty values.
            SetTime("clear");
        }

        /// <summary>
        /// Enter moves to the driver field when it is editable and to the cost field otherwise,
        /// following the 盘货车 mode.
        /// </summary>
        private void txtCarCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the truck field toward the save button: to the driver or the
            // cost, then the memo, then save.
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDriver.Enabled)
                {
                    txtDriver.Focus();
                }
                else
                {
                    txtCarCost.Focus();
                }
            }
        }
        private void txtCarCost_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtMemo.Focus();
            }
        }

        /// <summary>
        /// Enter focuses the save button without pressing it.
        /// </summary>
        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSave.Focus();
            }
        }

        /// <summary>
        /// Enter skips the cost field, which the 扣网点 mode leaves disabled.
        /// </summary>
        private void txtDriver_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtMemo.Focus();
            }
        }

        /// <summary>
        /// The phone is looked up from driverdt only for 扣网点. In the owner mode the phone comes
        /// from the truck row instead.
        /// </summary>
        private void txtDriver_EditValueChanged(object sender, EventArgs e)
        {
            if (txtPayment.Text == "扣网点")
            {
                if (txtDriver.EditValue != null)
                {
                    // In the 扣网点 mode the editor's value is a DriverCode from Driverlist, so it
                    // matches driverdt directly.
                    DataRow[] Row = driverdt.Select("DriverCode='" + txtDriver.EditValue.ToString() + "'");
                    // A value with no matching driver row leaves the previous phone in place.
                    if (Row.Length > 0)
                    {
                        txtTel.Text = Row[0]["Telphone"].ToString();
                    }
                }
                else
                {
                    txtTel.Text = "";
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds timer1, the only component created through it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Declared apart from the other controls but created in InitializeComponent like them, and
        /// it starts hidden.
        /// </summary>
        SimpleButton btnChangeEndStation;
        /// <summary>
        /// Sets positions, fonts and event wiring. txtTel is read-only, chkPrint starts checked,
        /// btnChangeEndStation starts hidden, and timer1 is created without being enabled here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPayment = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCarCost = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTruckNum = new System.Windows.Forms.Label();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCarCode = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new Zendator.LMS.UI.CustomGridView();
            this.txtDriver = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridView1 = new Zendator.LMS.UI.CustomGridView();
            this.chkPrint = new DevExpress.XtraEditors.CheckEdit();
            this.txtArriveStation = new DevExpress.XtraEditors.LookUpEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.btnChangeEndStation = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArriveStation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "车牌号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "付费类型：";
            // 
            // txtPayment
            // 
            this.txtPayment.Location = new System.Drawing.Point(99, 89);
            this.txtPayment.Name = "txtPayment";
            this.txtPayment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPayment.Properties.Appearance.Options.UseFont = true;
            this.txtPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPayment.Properties.NullText = "";
            this.txtPayment.Size = new System.Drawing.Size(129, 26);
            this.txtPayment.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(41, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "车　费：";
            // 
            // txtCarCost
            // 
            this.txtCarCost.Location = new System.Drawing.Point(99, 186);
            this.txtCarCost.Name = "txtCarCost";
            this.txtCarCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCarCost.Properties.Appearance.Options.UseFont = true;
            this.txtCarCost.Size = new System.Drawing.Size(129, 26);
            this.txtCarCost.TabIndex = 5;
            this.txtCarCost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCarCost_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(41, 256);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "车　次：";
            // 
            // txtTruckNum
            // 
            this.txtTruckNum.AutoSize = true;
            this.txtTruckNum.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTruckNum.Location = new System.Drawing.Point(100, 254);
            this.txtTruckNum.Name = "txtTruckNum";
            this.txtTruckNum.Size = new System.Drawing.Size(124, 19);
            this.txtTruckNum.TabIndex = 7;
            this.txtTruckNum.Text = "                       ";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(115, 316);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "确认发车";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(210, 316);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "取   消";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(41, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "司　机：";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(99, 154);
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTel.Properties.Appearance.Options.UseFont = true;
            this.txtTel.Properties.ReadOnly = true;
            this.txtTel.Size = new System.Drawing.Size(129, 26);
            this.txtTel.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(41, 159);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "电　话：";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(99, 220);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Size = new System.Drawing.Size(129, 26);
            this.txtMemo.TabIndex = 16;
            this.txtMemo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemo_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(41, 226);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "备　注：";
            // 
            // txtCarCode
            // 
            this.txtCarCode.DisableAddNew = false;
            this.txtCarCode.Location = new System.Drawing.Point(99, 56);
            this.txtCarCode.Name = "txtCarCode";
            this.txtCarCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCarCode.Properties.Appearance.Options.UseFont = true;
            this.txtCarCode.Properties.AutoComplete = false;
            this.txtCarCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCarCode.Properties.ImmediatePopup = true;
            this.txtCarCode.Properties.NullText = "";
            this.txtCarCode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtCarCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCarCode.Properties.ValidateOnEnterKey = true;
            this.txtCarCode.Properties.View = this.customGridLookUpEdit1View;
            this.txtCarCode.Size = new System.Drawing.Size(129, 26);
            this.txtCarCode.TabIndex = 0;
            this.txtCarCode.EditValueChanged += new System.EventHandler(this.txtCarCode_EditValueChanged);
            this.txtCarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCarCode_KeyDown);
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtDriver
            // 
            this.txtDriver.DisableAddNew = false;
            this.txtDriver.Location = new System.Drawing.Point(99, 122);
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDriver.Properties.Appearance.Options.UseFont = true;
            this.txtDriver.Properties.AutoComplete = false;
            this.txtDriver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDriver.Properties.ImmediatePopup = true;
            this.txtDriver.Properties.NullText = "";
            this.txtDriver.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtDriver.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtDriver.Properties.ValidateOnEnterKey = true;
            this.txtDriver.Properties.View = this.customGridView1;
            this.txtDriver.Size = new System.Drawing.Size(129, 26);
            this.txtDriver.TabIndex = 12;
            this.txtDriver.EditValueChanged += new System.EventHandler(this.txtDriver_EditValueChanged);
            this.txtDriver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDriver_KeyDown);
            // 
            // customGridView1
            // 
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // chkPrint
            // 
            this.chkPrint.EditValue = true;
            this.chkPrint.Location = new System.Drawing.Point(97, 281);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Properties.Caption = "打印装车单";
            this.chkPrint.Size = new System.Drawing.Size(112, 19);
            this.chkPrint.TabIndex = 18;
            // 
            // txtArriveStation
            // 
            this.txtArriveStation.Location = new System.Drawing.Point(99, 22);
            this.txtArriveStation.Name = "txtArriveStation";
            this.txtArriveStation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtArriveStation.Properties.Appearance.Options.UseFont = true;
            this.txtArriveStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtArriveStation.Properties.NullText = "";
            this.txtArriveStation.Properties.PopupSizeable = false;
            this.txtArriveStation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtArriveStation.Size = new System.Drawing.Size(129, 26);
            this.txtArriveStation.TabIndex = 54;
            this.txtArriveStation.EditValueChanged += new System.EventHandler(this.txtArriveStation_EditValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(29, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 14);
            this.label8.TabIndex = 53;
            this.label8.Text = "到站网点：";
            // 
            // btnChangeEndStation
            // 
            this.btnChangeEndStation.Location = new System.Drawing.Point(21, 316);
            this.btnChangeEndStation.Name = "btnChangeEndStation";
            this.btnChangeEndStation.Size = new System.Drawing.Size(75, 23);
            this.btnChangeEndStation.TabIndex = 55;
            this.btnChangeEndStation.Text = "调整路由";
            this.btnChangeEndStation.Visible = false;
            this.btnChangeEndStation.Click += new System.EventHandler(this.btnChangeEndStation_Click);
            // 
            // FrmQuickCar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 358);
            this.Controls.Add(this.btnChangeEndStation);
            this.Controls.Add(this.txtArriveStation);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.chkPrint);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtTruckNum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCarCost);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCarCode);
            this.Controls.Add(this.txtPayment);
            this.Controls.Add(this.txtDriver);
            this.Name = "FrmQuickCar";
            this.Text = "快速装车";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmQuickCar_FormClosing);
            this.Load += new System.EventHandler(this.FrmQuickCar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArriveStation.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Any change of arrival station hides the reroute button, because strIDs and the earlier
        /// failure belonged to the previous choice.
        /// </summary>
        private void txtArriveStation_EditValueChanged(object sender, EventArgs e)
        {
            btnChangeEndStation.Visible = false;
        }

        /// <summary>
        /// Rewrites the destination of the strIDs waybills to the chosen station. Stations whose
        /// IsValid is not "1" are refused. An unknown station is not refused.
        /// </summary>
        private void btnChangeEndStation_Click(object sender, EventArgs e)
        {
            // A null arrival does nothing and shows no message.
            if (txtArriveStation.EditValue != null)
            {
                // Nothing is changed unless the user confirms the station named in the prompt.
                if (MessageDxUtil.ShowYesNoAndWarning("确定要调整路由到" + txtArriveStation.Text) == System.Windows.Forms.DialogResult.Yes)
                {
                    FreightEventInfo evt = new FreightEventInfo();
                    // Uses the same operator format as the dispatch log.
                    evt.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                    evt.OperStation = LoginUserInfo.StationID;
                    evt.DirectName = "直发调整路由";
                    CityListInfo Info1 = CallerFactory<ICityListService>.Instance.FindSingle("stationid='" + SqlSafe(txtArriveStation.EditValue.ToString()) + "'");
                    if (Info1 != null)
                    {
                        if (Info1.IsValid != "1")
                        {
                            MessageDxUtil.ShowTips("该网点已停运，不能将到达站修改为此网点");
                            return;
                        }
                    }
                    // strIDs includes every row from the last failed check, including those
                    // already ending at the chosen station, so all of them are rewritten together.
                    int result = CallerFactory<IFreightBillService>.Instance.FreightSWZFBillModify(strIDs, evt, txtArriveStation.EditValue.ToString(), true);
                    if (result > 0)
                    {
                        MessageDxUtil.ShowTips("调整路由成功");
                        // dtSelectBill is reloaded so that the next save checks the new EndStation
                        // values. The column list is expected to match what the caller passed in.
                        dtSelectBill = CallerFactory<IFreightBillService>.Instance.SqlTable("select a.ID,BFValue,SHFValue,Carriage,XXFValue,Commision,FreightType,StartStation,EndStation,Payment,FreightNum,BillId,CheckCarriage,BalanceCarriage,OutSideFee,StationName EAddress from TF_FreightBill a left join TM_CityList b on a.EndStation=b.StationID where a.ID in (" + SqlIdList(strIDs) + ")");
                        // The button is hidden again, so one reroute is offered per failed check.
                        // The next save repeats the route checks on the reloaded rows.
                        btnChangeEndStation.Visible = false;
                    }
                    else
                    {
                        MessageDxUtil.ShowTips("调整路由失败");
                    }

                }
            }
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit txtPayment;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtCarCost;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// A Label rather than an editor. Its text is the truck number that SetTime uses to find
        /// the row to update.
        /// </summary>
        private System.Windows.Forms.Label txtTruckNum;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Its Tick handler calls SetTime("").
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Holds a DriverCode in the 扣网点 mode and the owner's name in the owner mode.
        /// </summary>
        private CustomGridLookUpEdit txtDriver;
        private CustomGridView customGridView1;
        /// <summary>
        /// Its value is matched against TruckCode in truckdt.
        /// </summary>
        private CustomGridLookUpEdit txtCarCode;
        private CustomGridView customGridLookUpEdit1View;
        /// <summary>
        /// Starts checked, so a successful save prints unless the user clears it.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkPrint;
        /// <summary>
        /// Bound in Load to BelongHQ plus the forwarding stations, and its value is a StationID.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit txtArriveStation;
        private System.Windows.Forms.Label label8;
    }
}
