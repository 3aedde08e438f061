/*
 * Dispatches a set of already-selected freight bills as one whole-truck shipment. On load it fills
 * the truck, payment and driver lists from the database, and reads the sending station's unload
 * settings and the unload fee rate. Picking a truck then fills in the driver and phone from that
 * truck's record. The worker-group dialog and the truck choice both call ComputationalFee, which
 * keeps the displayed unload fee in step with the chosen workers. Saving first rechecks that every
 * selected bill is still in the order-review state, then passes the entities and a parameter
 * dictionary to StationAllSend in a single call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

using Zendator.LMS;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.DALSQL;
using Zendator.LMS.UI;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// FrmStartCar 的摘要说明。
    /// </summary>

    public partial class FrmStartCar : BaseDock
    {
        /// <summary>
        /// Set only by btnCreate_Click, from the ID of the truck record found by the newly created
        /// truck number.
        /// </summary>
        string StruckID = "";
        /// <summary>
        /// The public fields down to EndStationID are read here but never assigned in this class,
        /// so the code that opens the form must set them before showing it; the Load handler
        /// already needs SendStation.
        /// </summary>
        public string SendStation = "";
        public DataTable dtSelectBill = null;
        public int freightnum = 0;//运单票数
        public string sumCarriage = "";//总运费
        /// <summary>
        /// Pasted as-is into an SQL IN list during save, so it has to be a comma-separated list of
        /// the bill ids behind the rows of dtSelectBill.
        /// </summary>
        public string billpkidlist = "";//运单id列表集
        public string EndStationID = "";
        /// <summary>
        /// Holds the idle trucks, loaded once in Load; the truck selection handler looks up rows
        /// here instead of querying again.
        /// </summary>
        private DataTable truckdt = new DataTable();
        List<CListItem> Driverlist;
        DataTable driverdt;
        /// <summary>
        /// StationTruckRatio and UnLoadType come from the sending station's row in Load and are
        /// forwarded unchanged to StationAllSend.
        /// </summary>
        private decimal StationTruckRatio = 0;
        private string UnLoadType = "";
        /// <summary>
        /// Read from TM_SysConfig in Load and multiplied by the total carriage to get the unload
        /// fee.
        /// </summary>
        private decimal JDUnLoadRate = 0;//解放卸车费用比例

        private string Trucktype = "";//车辆类型
        private string cartrucktype = "";//车辆类型

        public FrmStartCar()
        {
            InitializeComponent();
        }

        /// <summary>
        ///窗体加载事件, 初始化数据
        /// </summary>
        private void FrmStartCar_Load(object sender, EventArgs e)
        {
            // Makes this a fixed-size dialog: no maximize or minimize box, and the border can't be
            // dragged to resize it.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // Takes only idle trucks, and leaves out any truck code that has a row matching the
            // excluded type pairs, so one such row hides every row with that code.
            truckdt = CallerFactory<ITruckInfoService>.Instance.SqlTable("select TruckType,TruckCode,stationname,Owner,DriverPhone,CarType from tt_TruckInfo a left join tm_citylist b on a.StationID=b.StationID where TruckState='空闲' and truckcode not in(select truckcode from tt_truckinfo  where (Trucktype='分拣中心' and CarType='盘货车') or CarType='长途车扣网点')");
            List<CListItem> _list = new List<CListItem>();
            for (int i = 0; i < truckdt.Rows.Count; i++)
            {
                _list.Add(new CListItem(truckdt.Rows[i]["TruckCode"].ToString(), truckdt.Rows[i]["stationname"].ToString()));
            }


            txtCarCode.BindCarItems(_list);
            //付款方式

            txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new []
                                                          {
                                                              new CListItem("到付","到付"),
                                                              new CListItem("回付", "回付"),
                                                          });
            // 到付 is the default payment type, and choosing a truck resets it to this same value.
            txtPayment.EditValue = "到付";
            this.Driverlist = new List<CListItem>();
            driverdt = CallerFactory<IHQDriverService>.Instance.FindToDataTable("State='在职'");
            for (int i = 0; i < driverdt.Rows.Count; i++)
            {
                this.Driverlist.Add(new CListItem(driverdt.Rows[i]["DriverName"].ToString(), driverdt.Rows[i]["DriverCode"].ToString()));
            }
            // Rows[0] is indexed directly, so the JDUnLoadRate row has to exist in TM_SysConfig or
            // Load fails.
            JDUnLoadRate = CallerFactory<ISysConfigService>.Instance.SqlTable("select ConValue from TM_SysConfig where ConName='JDUnLoadRate'").Rows[0][0].ToString().ToDecimal();

            // Clears the designer's placeholder texts, so that labWorkCode stays empty and
            // ComputationalFee yields 0 until a worker group is picked.
            lblUnLoadType.Text = "";
            lblUnloadGroupID.Text = "";
            lblUnloadGroup.Text = "";
            labWorkCode.Text = "";
            lblWorkName.Text = "";

            // Single quotes are doubled before SendStation goes into the filter, and a null
            // SendStation becomes an empty id.
            var dtStation = CallerFactory<ICityListService>.Instance.FindToDataTable("StationID='" + (this.SendStation ?? "").Replace("'", "''") + "'  ");
            if (dtStation.Rows.Count > 0)
            {
                StationTruckRatio = dtStation.Rows[0]["StationTruckRatio"].ToString().ToDecimal();
                // Codes 0 to 3 each get a display name. Any other value leaves the label empty but
                // is still sent to the save call as @UnLoadType.
                UnLoadType = dtStation.Rows[0]["IsWorkgrooupUnload"].ToString();
                if (UnLoadType == "0")
                {
                    lblUnLoadType.Text = "返程库";
                }
                else if (UnLoadType == "1")
                {
                    lblUnLoadType.Text = "起运站卸";
                }
                else if (UnLoadType == "2")
                {
                    lblUnLoadType.Text = "自卸";
                }
                else if (UnLoadType == "3")
                {
                    lblUnLoadType.Text = "集中分拣";
                }
            }
        }
        /// <summary>
        /// 选择车牌后自动带出司机、电话
        /// </summary>
        private void txtCarCode_EditValueChanged(object sender, EventArgs e)
        {
            if (txtCarCode.EditValue != null)
            {
                // Quotes are doubled so that a truck code containing ' still forms a valid
                // DataTable.Select filter. A code not found in truckdt leaves the driver, phone
                // and payment fields as they were.
                DataRow[] dr = truckdt.Select("TruckCode='" + txtCarCode.EditValue.ToString().Replace("'", "''") + "'");
                if (dr.Length > 0)
                {
                    Trucktype = dr[0]["Trucktype"].ToString();
                    cartrucktype = dr[0]["CarType"].ToString();

                    // The driver lookup is rebound to just the truck's owner and disabled, so
                    // after a match the driver sent on save is that owner. Because the lookup is
                    // disabled, Enter in the truck box skips straight to the fee field.
                    txtDriver.Enabled = false;
                    txtPayment.EditValue = "到付";
                    txtCarCost.Enabled = true;
                    List<CListItem> _list = new List<CListItem>();
                    _list.Add(new CListItem(dr[0]["Owner"].ToString(), dr[0]["Owner"].ToString()));
                    txtDriver.BindDictItems(_list);
                    txtDriver.EditValue = dr[0]["Owner"].ToString();
                    txtTel.Text = dr[0]["DriverPhone"].ToString();
                }
                // Runs even when no row matched, because the fee depends only on the worker choice
                // and the total carriage, not on the truck.
                ComputationalFee();
            }
        }

        /// <summary>
        /// The unload fee is zero until a worker group supplies labWorkCode. After that it is the
        /// total carriage times JDUnLoadRate: for example, carriage 1000 at rate 0.05 shows 50.00.
        /// </summary>
        private void ComputationalFee()
        {
            if (labWorkCode.Text == "")
            {
                lblUnLoadFee.Text = "0";
            }
            else
            {
                lblUnLoadFee.Text = ((sumCarriage.ToDecimal()) * JDUnLoadRate).ToString();
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Releases the MAC stamp before closing. DialogResult is set to OK here as well as
            // after a successful send.
            SetTime("clear");
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 确认发车
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the truck is checked here. txtDriver.EditValue is read with ToString below, so
            // it must already hold a value, which the truck selection supplies.
            if (txtCarCode.EditValue == null || txtCarCode.EditValue.ToString() == "")
            {
                MessageDxUtil.ShowTips("车牌号不能为空！");
                txtCarCode.Focus();
                return;
            }
            // Disabled while the send runs so a second click can't start another send. It is
            // re-enabled on the stale-bill return and after the send call.
            btnSave.Enabled = false;
            //整车发车
            StationTruckInfo entity = new StationTruckInfo();
            entity.SendStation = this.SendStation;
            entity.TruckCard = txtCarCode.EditValue.ToString();
            entity.Driver = txtDriver.EditValue.ToString();//司机
            entity.DriverPhone = txtTel.Text.Trim();
            entity.ArriveStation = LoginUserInfo.BelongHQ;
            entity.BalanceType = txtPayment.Text;

            // entity describes the truck trip, while entity1 carries the fee and bill totals; both
            // are passed to StationAllSend.
            StationTruckInfo entity1 = new StationTruckInfo();
            entity1.Driver = txtDriver.EditValue.ToString();//靠车
            entity1.DriverPhone = txtTel.Text.Trim();
            entity1.TruckFee = txtCarCost.Text.ToDecimal(0);
            entity1.SendStation = this.SendStation;
            entity1.BalanceType = txtPayment.Text;

            List<string> transportlist = new List<string>();
            decimal Dittoamount = 0;// 电子执行量

            // Counts how many selected bills are still in the order-review state. If any changed
            // since selection the counts differ (for example, 5 rows selected but only 4 matching)
            // and nothing is sent.
            int Validnum = CallerFactory<ICityListService>.Instance.SqlTable("select count(1) from tf_freightbill where id in(" + billpkidlist + ") and state='" + FreightState.GetDescription(FreightState.States.订单审核) + "'").Rows[0][0].ToString().ToInt32(0);
            if (dtSelectBill.Rows.Count != Validnum)
            {
                MessageDxUtil.ShowTips("装车失败！部分票据状态已改变");
                txtCarCode.Focus();
                btnSave.Enabled = true;
                return;
            }

            entity1.Total = this.freightnum;
            // Dittoamount is set to 0 and never changed, so the balance carriage sent is 0.
            entity1.BalanceCarriage = Dittoamount;//电子执行量
            entity1.FeeTotal = sumCarriage.ToDecimal(0);
            entity1.Remark = txtMemo.Text;


            FreightDirectsInfo fdi = new FreightDirectsInfo();
            fdi.BillID = "";
            // Builds the trace entry's operator name as company-dept-station-user. BillID stays
            // empty and Description holds only the prefix.
            fdi.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            fdi.OperStation = LoginUserInfo.StationID;
            fdi.DirectName = "发往" + LoginUserInfo.BelongHQName + "(整车运输)";
            fdi.Description = "单号：";
            fdi.IfPublic = "1";
            fdi.OperType = "系统";
            //发往运营部
            string tranferHQ = "发往" + LoginUserInfo.BelongHQName;
            DataTable dtmainbill = dtSelectBill;
            int sendResult = 0;
            entity1.DriverRoyalty = 0;
            Dictionary<string, string> dicother = new Dictionary<string, string>();
            dicother.Add("@belong", LoginUserInfo.BelongHQ);
            dicother.Add("@belongName", LoginUserInfo.BelongHQName);
            dicother.Add("@groupid", lblUnloadGroupID.Text);
            dicother.Add("@UserName", LoginUserInfo.FullName);
            string szName = lblWorkName.Text;

            int iWorkerNum = 0;
            if (szName != "")
            {
                // The worker count comes from the comma-separated names, so "A,B,C" gives 3. An
                // empty name string keeps the count at 0, because Split would return one element.
                iWorkerNum = szName.Split(',').Length;
            }
            dicother.Add("@workersName", szName);
            dicother.Add("@WorkerCode", labWorkCode.Text);
            dicother.Add("@WorkerNum", iWorkerNum.ToString());
            dicother.Add("@WorkgroupID", lblUnloadGroupID.Text);
            dicother.Add("@FactUnloadFee", lblUnLoadFee.Text.ToDecimal(0).ToString());

            dicother.Add("@UnLoadType", UnLoadType);
            dicother.Add("@EndStation", EndStationID);
            dicother.Add("@billpkidlist", billpkidlist);
            dicother.Add("@StationTruckRatio", StationTruckRatio.ToString());

            // @FactUnloadFee2 is added only when workers were chosen, and is recomputed from the
            // carriage with two decimals. @FactUnloadFee instead takes the value shown on the
            // label.
            if (iWorkerNum > 0)
            {
                dicother.Add("@FactUnloadFee2", ((sumCarriage.ToDecimal()) * JDUnLoadRate).ToString("f2"));
            }
          // The literals "1" and "6" are passed as given. A result above zero counts as success.
          sendResult = CallerFactory<IStationTruckService>.Instance.StationAllSend(entity1, fdi, "1", tranferHQ, dtmainbill, entity, "6", LoginUserInfo.FullName, dicother);

            if (sendResult > 0)
            {

                // entity1.TruckNum is not set anywhere in this method, so the number shown here
                // comes from the send call.
                txtTruckNum.Text = entity1.TruckNum;
                SetTime("clear");
                MessageDxUtil.ShowTips("整车装车发车成功");
                this.DialogResult = DialogResult.OK;
                
            }
            else
            {
                MessageDxUtil.ShowTips("整车装车发车失败");
            }
            this.btnSave.Enabled = true;
            // The form closes on both success and failure. Closing fires FormClosing, which clears
            // the MAC stamp again.
            this.Close();
        }

        /// <summary>
        /// Creates a truck number for the chosen truck, stores the matching record's ID and stamps
        /// this machine on it. It then locks the truck choice so the number stays tied to that
        /// truck.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (txtCarCode.EditValue == null)
            {
                MessageDxUtil.ShowTips("车牌号不能为空！");
                return;
            }
            //生成车次号
            StationTruckInfo entity = new StationTruckInfo();
            entity.SendStation = this.SendStation;
            entity.TruckCard = txtCarCode.EditValue.ToString();
            entity.Driver = txtDriver.Text.Trim();//司机
            entity.DriverPhone = txtTel.Text.Trim();
            entity.ArriveStation = LoginUserInfo.BelongHQ;
            entity.BalanceType = txtPayment.Text;


            string number = CallerFactory<IStationTruckService>.Instance.CreateTruckNum(entity, "6", LoginUserInfo.FullName);
            if (number != "")
            {
                txtTruckNum.Text = number;
                StruckID = CallerFactory<IStationTruckService>.Instance.FindSingle("TruckNum='" + number.Replace("'", "''") + "'").ID.ToString();
                SetTime("");
                txtCarCode.Enabled = false;
            }
            else
            {
                MessageDxUtil.ShowTips("生成失败");
            }
        }

        /// <summary>
        /// 定时器事件
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick refreshes the MAC and LastUpdateDate stamp on the current truck number.
            SetTime("");
        }

        /// <summary>
        /// 设置发车的时间
        /// </summary>
        private void SetTime(string cmd)
        {
            // Any non-empty text passes this check, including the whitespace-only text the
            // designer gives txtTruckNum. "clear" empties MAC and LastUpdateDate; any other
            // command writes this machine's MAC and the server time.
            if (txtTruckNum.Text != "")
            {
                string sql = "";
                if (cmd == "clear")
                {
                    sql = "update TF_StationTruck set MAC='',LastUpdateDate=null where TruckNum='" + this.txtTruckNum.Text.Replace("'", "''") + "'";
                }
                else
                {
                    sql = "update TF_StationTruck set MAC='" + HardwareInfoHelper.GetMacAddress() + "',LastUpdateDate=getdate() where TruckNum='" + this.txtTruckNum.Text.Replace("'", "''") + "'";
                }
                CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql);
            }
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        private void FrmStartCar_FormClosing(object sender, FormClosingEventArgs e)
        {
            SetTime("clear");
        }

        private void txtCarCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from truck to driver or fee, then memo, then the save button. The
            // driver field is skipped once a truck selection has disabled it.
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

        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSave.Focus();
            }
        }

        private void txtDriver_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtMemo.Focus();
            }
        }
        #region 下拉框事件
        private void txtDriver_EditValueChanged(object sender, EventArgs e)
        {
        }
        #endregion


        private void btnWorkGroupSelect_Click(object sender, EventArgs e)
        {
            // GroupType "JD" is passed unchanged. The current group, if there is one, is handed in
            // so the dialog opens on it.
            FrmHashSelect f = new FrmHashSelect();
            f.GroupType = "JD";
            if (lblUnloadGroupID.Text.Trim() != "")
            {

                f.WorkGroupID = lblUnloadGroupID.Text.Trim();
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                lblUnloadGroupID.Text = f.WorkGroupID;
                lblUnloadGroup.Text = f.WorkGroup;
                lblWorkName.Text = f.WorkName;
                labWorkCode.Text = f.WorkCode;
                // The worker count shown is the number of comma-separated names returned by the
                // dialog.
                string[] workname = f.WorkName.Split(',');
                lblWorkNum.Text = workname.Length.ToString();
            }
            else
            {
                // Cancelling the dialog drops any earlier choice, which empties labWorkCode and so
                // resets the fee to 0.
                lblUnloadGroupID.Text = "";
                lblUnloadGroup.Text = "";
                labWorkCode.Text = "";
                lblWorkName.Text = "";
                lblWorkNum.Text = "0";
            }
            ComputationalFee();
        }
    }
}
