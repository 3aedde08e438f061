/*
 * Collects payment and signer details for a batch of freight bills picked up at the login station,
 * then submits them as one pickup through the take-balance service. The two-argument constructor
 * takes the bill rows and pickup type and builds a quoted bill-ID list. Load sums the amounts for
 * the ids in BillPkId to fill the receivable total. The cash and online fields feed SumInfo, which
 * shows the collected total and the change. Saving checks amounts and ID length, builds two log
 * records and a balance record, calls TakeManage with a code chosen by Type, and can print each
 * bill. Callers must set BillPkId, VIPState and IsExistsISBackTicket before the form loads.
 */
#region 命名空间

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;

using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
#endregion

namespace Zendator.LMS.UI
{
    public partial class FrmThirdTakeInfo : BaseEditFormMY
    {
        #region 变量
        /// <summary>
        /// One printer instance is reused for every bill printed after a successful save.
        /// </summary>
        PrintFreightBill print = new PrintFreightBill();
        /// <summary>
        /// 需要提货的单据集
        /// </summary>
        DataTable dtInfo;
        /// <summary>
        /// 提货方式1：正常提货2：中转提货
        /// </summary>
        int Type = 0;

        decimal total;//该提货的总重量
        decimal commTotal;//该提货代收部分总重量
        decimal sumSHF;
        /// <summary>
        /// Comma-separated list of single-quoted bill IDs with embedded quotes doubled, for example
        /// 'A1','B''2'. It goes into the constructor's SQL and becomes the notice log's BillID.
        /// </summary>
        string strBill;//该提货货票ID
        /// <summary>
        /// Comma-separated numeric row IDs that Load passes through ToIdList. An empty or
        /// non-numeric entry makes long.Parse throw, so this must be filled before Load runs.
        /// </summary>
        public string BillPkId = "";
        /// <summary>
        /// 是否启用VIP模块
        /// </summary>
        public string VIPState = "0";
        /// <summary>
        /// Read only by InitDictItem during Load, where it decides whether the red lblBack warning
        /// shows.
        /// </summary>
        public bool IsExistsISBackTicket = false;//是否存在ISBackTicket的单号
        #endregion
        /// <summary>
        /// Builds no controls and sets no fields; only the two-argument constructor runs
        /// InitializeComponent.
        /// </summary>
        public FrmThirdTakeInfo()
        {
        }

        /// <summary>
        /// dt needs a BillId column for the quoted list and an ID column for printing. It is handed
        /// to TakeManage unchanged. type 1 is a normal pickup and 2 a transfer pickup; any other
        /// value makes every save report failure, because takeResult stays 0.
        /// </summary>
        public FrmThirdTakeInfo(DataTable dt,int type)
        {
            dtInfo = dt;
            // Must run before lblBillCount and lblState are set, since the controls only exist
            // after it.
            InitializeComponent();
            lblBillCount.Text = dt.Rows.Count.ToString();
            lblState.Text = "未收款";
            Type = type;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each pass appends a trailing comma, which the next step strips: rows A and B
                // give "'A','B',", then "'A','B'". An empty table leaves strBill null, so the
                // Substring line throws.
                strBill = strBill + "'" + dt.Rows[i]["BillId"].ToString().Replace("'", "''") + "',";
            }
            strBill = strBill.Substring(0, strBill.Length - 1);

            // Sums ReverseMoney over claims in state 4 or higher for these bills, where the
            // reversing station is the login station.
            string sql = "select isnull(sum(ReverseMoney),0) as  ReverseMoney from tc_Claims where state>=4 and  billid in(" + strBill + ") and ReverseStation='" + base.LoginUserInfo.StationID + "'";

            DataTable objTempreturn = CallerFactory<IFreightTakeBalanceService>.Instance.SqlTable(sql);
        }

        /// <summary>
        /// Shows the red receipt warning only when IsExistsISBackTicket was set before Load.
        /// </summary>
        private void InitDictItem()
        {
            if (IsExistsISBackTicket)
                lblBack.Visible = true;
            else
                lblBack.Visible = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The online amount may not exceed the receivable. This check applies only when the
            // receivable is positive.
            if (txtCustomPOS.Text.ToDecimal(0) > lblbehoveTotal.Text.ToDecimal(0) && lblbehoveTotal.Text.ToDecimal(0) > 0)
            {
                MessageDxUtil.ShowTips("在线支付金额不能大于应收金额！");
                return;
            }

            // For a positive receivable, cash plus online must reach at least that amount, and any
            // excess shows as change. For example, receivable 100 with cash 60 and online 50
            // passes. A zero or negative receivable needs an exact match.
            if (lblbehoveTotal.Text.ToDecimal(0) > 0)
            {

                if (txtCash.Text.ToDecimal(0) + txtCustomPOS.Text.ToDecimal(0) < lblbehoveTotal.Text.ToDecimal(0))
                {
                    MessageDxUtil.ShowTips("实收金额不能小于应收金额！");
                    return;
                }
            }
            else
            {
                if (txtCash.Text.ToDecimal(0) + txtCustomPOS.Text.ToDecimal(0) != lblbehoveTotal.Text.ToDecimal(0))
                {
                    MessageDxUtil.ShowTips("实收金额不等于应收金额！");
                    return;
                }
            }
            // After trimming, the ID number may be empty or exactly 15 or 18 characters; a
            // 16-character value is rejected.
            if ((txtIdCard.Text.Trim().Length != 0 && txtIdCard.Text.Trim().Length != 15) && txtIdCard.Text.Trim().Length != 18)
            {
                MessageDxUtil.ShowTips("输入的身份证号格式不正确！");
                return;
            }
            //操作日志
            FreightDirectsInfo fdinfo = new FreightDirectsInfo();
            // The general operation log carries an empty BillID, while the notice log below
            // carries strBill.
            fdinfo.BillID = "";

            fdinfo.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
            fdinfo.OperStation = base.LoginUserInfo.StationID;
            string str = "正常提货";
            if (Type == 2)
            {
                str = "中转提货";
            }
            //提货方式 提货证件号 签收人
            if (txtTakeName.Text.Trim() == "" && txtIdCard.Text.Trim() == "" && txtRemark.Text.Trim() == "")
            {
                fdinfo.DirectName = str;
                fdinfo.Description = txtRemark.Text;
            }
            else
            {
                // Joins signer name, ID number and remark with commas and skips blank parts. A
                // name plus a remark with no ID gives "签收人：name,remark".
                string msg = "";
                if (txtTakeName.Text.Trim() != "")
                {
                    msg = "签收人：" + txtTakeName.Text;
                }
                if (txtIdCard.Text.Trim() != "")
                {
                    if (msg != "")
                        msg = msg + ",提货证件号：" + txtIdCard.Text;
                    else
                        msg = "提货证件号：" + txtIdCard.Text;
                }
                if (txtRemark.Text.Trim() != "")
                {
                    if (msg != "")
                        msg = msg + "," + txtRemark.Text;
                    else
                        msg = txtRemark.Text;
                }
                fdinfo.DirectName = str;
                fdinfo.Description = msg;
            }
            fdinfo.OperType = "系统";
            fdinfo.IfPublic = "1";

            //批量提货处理
            FreightTakeBalanceInfo objFreightTakeBalanceInfo = new FreightTakeBalanceInfo();
            objFreightTakeBalanceInfo.TakeStation = base.LoginUserInfo.StationID;
            objFreightTakeBalanceInfo.TakeUName = txtTakeName.Text.Trim();
            objFreightTakeBalanceInfo.PaperType = "身份证";
            objFreightTakeBalanceInfo.PaperCode = txtIdCard.Text.Trim();
            objFreightTakeBalanceInfo.Memo = txtRemark.Text.Trim();
            objFreightTakeBalanceInfo.CustomPOS = txtCustomPOS.Text.ToDecimal(0);
            // Cash is recorded as the receivable minus the online amount, so change shown by
            // SumInfo is not part of the saved balance.
            objFreightTakeBalanceInfo.Cash = lblbehoveTotal.Text.ToDecimal(0) - txtCustomPOS.Text.ToDecimal(0);
            objFreightTakeBalanceInfo.Recorder = base.LoginUserInfo.FullName;
            #region 提货通知日志
            FreightDirectsInfo info = new FreightDirectsInfo();
            info.BillID = strBill;
            info.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
            info.OperStation = base.LoginUserInfo.StationID;
            info.DirectName = "提货通知";
            info.Description = "";
            info.IfPublic = "1";
            info.OperType = "系统";
            #endregion
            // Both TakeManage calls receive this fixed "0".
            string TakeBillID = "0";
            int takeResult = 0;
            Dictionary<string, string> dc = new Dictionary<string, string>();
            // The @Recorder parameter takes the login Name, while the balance record uses
            // FullName.
            dc.Add("@Recorder", base.LoginUserInfo.Name);
            //1 提货  2中转提货
            if (Type == 1)
            {
                // Type 1 submits with code "8", and Type 2 with code "10" in the next branch.
                takeResult = CallerFactory<IFreightTakeBalanceService>.Instance.TakeManage(dtInfo, fdinfo, objFreightTakeBalanceInfo,
                    "8", TakeBillID, info, VIPState, dc);
            }
            else if (Type == 2)
            {
                takeResult = CallerFactory<IFreightTakeBalanceService>.Instance.TakeManage(dtInfo, fdinfo, objFreightTakeBalanceInfo,
                    "10", TakeBillID,info , VIPState, dc);
            }
            // A positive takeResult means the pickup was saved. -1 means some bill needs the consignee's
            // ID number; any other value is a general failure.
            if (takeResult > 0)
            {
                string strBillIDs = "";
                string wheresql = "";
                // Printing runs only when the print box is ticked. It reads the ID column of each
                // row, not BillId.
                if (this.checkBox1.Checked)
                {
                    for (int j = 0; j < dtInfo.Rows.Count; j++)
                    {
                        strBillIDs = strBillIDs + dtInfo.Rows[j]["ID"].ToString() + ",";
                    }
                    strBillIDs = strBillIDs.Substring(0, strBillIDs.Length - 1);

                    // ToIdList reparses every entry as a long, so only numbers reach this where
                    // clause.
                    wheresql = " Id in(" + ToIdList(strBillIDs) + ")";
                    IList<FreightBillInfo> plist = CallerFactory<IFreightBillService>.Instance.Find(wheresql);

                    for (int j = 0; j < plist.Count; j++)
                    {
                        // Copies the loaded bill's fields onto a fresh object, so the start
                        // station ID can be replaced by its name for printing.
                        FreightBillInfo xgasd = new FreightBillInfo();

                        xgasd.BillID = plist[j].BillID;
                        xgasd.BillCode = plist[j].BillCode;
                        xgasd.ExtBillID = plist[j].ExtBillID;
                        xgasd.SendDate = plist[j].SendDate;
                        // If no city row matches the start station, UserRow is empty and indexing
                        // it throws.
                        DataRow[] UserRow = base.CityListDataTable.Select("StationID='" + plist[j].StartStation + "'");
                        xgasd.StartStation = UserRow[0]["StationName"].ToString();

                        xgasd.SCardNum = plist[j].SCardNum;
                        xgasd.SName = plist[j].SName;
                        xgasd.SPhone = plist[j].SPhone;
                        xgasd.EName = plist[j].EName;
                        xgasd.EPhone = plist[j].EPhone;
                        xgasd.FreightName = plist[j].FreightName;
                        xgasd.Pack = plist[j].Pack;
                        xgasd.FreightNum = plist[j].FreightNum;
                        xgasd.Weight = plist[j].Weight;
                        xgasd.Bulk = plist[j].Bulk;
                        xgasd.GoodsType = plist[j].GoodsType;
                        xgasd.Memo = plist[j].Memo;
                        xgasd.Carriage = plist[j].Carriage;
                        xgasd.PSFee = plist[j].PSFee;
                        xgasd.CXPSFee = plist[j].CXPSFee;
                        xgasd.DeliverType = plist[j].DeliverType;
                        xgasd.SHRAddress = plist[j].SHRAddress;
                        xgasd.FP_Type = plist[j].FP_Type;
                        xgasd.Payment = plist[j].Payment;
                        xgasd.SHFValue = plist[j].SHFValue;
                        xgasd.SHFPay = plist[j].SHFPay;
                        xgasd.TFSHF = plist[j].TFSHF;
                        xgasd.FreightValue = plist[j].FreightValue;
                        xgasd.BFRate = plist[j].BFRate;
                        xgasd.BFValue = plist[j].BFValue;
                        xgasd.Commision = plist[j].Commision;
                        xgasd.PutCommsionType = plist[j].PutCommsionType;
                        xgasd.XXFValue = plist[j].XXFValue;
                        xgasd.TaxType = plist[j].TaxType;
                        xgasd.TaxRate = plist[j].TaxRate;
                        xgasd.TaxValue = plist[j].TaxValue;
                        xgasd.FillName = plist[j].FillName;
                        xgasd.CarriageTotal = plist[j].CarriageTotal;
                        xgasd.FP_Type = plist[j].FP_Type;

                        print.PrintBill(xgasd, "提货", base.LoginUserInfo, null, null, null);

                    }
                }
                // On success the status turns blue and reads as received. Save is disabled so this
                // form cannot submit the same batch twice.
                lblState.Text = "已收款";
                lblState.ForeColor = Color.Blue;
                btnSave.Enabled = false;
                btnCancel.Focus();
            }
            else
            {
                if (takeResult == -1)
                {
                    MessageDxUtil.ShowTips("存在通知放货的票据，请输入收货人证件号！");
                    return;
                }
                else
                    MessageDxUtil.ShowTips("提货失败！");
                // Either failure message leaves the form open and Save enabled, so the user can
                // correct the input and retry.
                return;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes with DialogResult.OK whether or not a save happened.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
           DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {

        }

        private void txtTakeName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRemark.Focus();
            }
        }

        /// <summary>
        /// Enter goes back to the signer name when an ID was typed, and straight to Save otherwise.
        /// </summary>
        private void txtIdCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtIdCard.Text.Trim() != "")
                {
                    txtTakeName.Focus();
                }
                else
                {
                    btnSave.Focus();
                }
            }
        }

        private void txtRemark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSave.Focus();
            }
        }

        /// <summary>
        /// Fixed-size dialog; InitDictItem runs here, so IsExistsISBackTicket must already be set.
        /// </summary>
        private void FrmThirdTakeInfo_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            InitDictItem();

            // lblOldSum shows total BDYS. The receivable adds BDYS minus Commision for rows whose
            // YFJZState is not '1', plus Commision for rows whose HKJZState is not '1'. With BDYS
            // 100, Commision 30, freight unsettled and collection settled, the receivable is 70.
            string wherel2 = "select  isnull(SUM(BDYS),0)BDYS,isnull(sum(case when isnull(YFJZState,'0')<>'1' then BDYS-Commision else 0 end),0) BDYSYF,isnull(sum(case when isnull(HKJZState,'0')<>'1' then Commision else 0 end),0) BDYSHK FROM  V_ThirdFreightDetail a left join TF_FreightTakeBalance c on a.ID=c.BillPkid where a.ID in(" + ToIdList(BillPkId) + ")";
            System.Data.DataTable dTable2 = CallerFactory<ICommonFunctionService>.Instance.SqlTable(wherel2);
            lblOldSum.Text = dTable2.Rows[0]["BDYS"].ToString();
            lblbehoveTotal.Text = (dTable2.Rows[0]["BDYSYF"].ToString().ToDecimal(0) + dTable2.Rows[0]["BDYSHK"].ToString().ToDecimal(0)).ToString();
        }

        /// <summary>
        /// 将逗号分隔的ID串转换为数值ID列表
        /// </summary>
        private static string ToIdList(string ids)
        {
            // Splits on commas, trims each part, parses it as an invariant long and rejoins, so "
            // 12, 7" becomes "12,7". An empty or non-numeric part throws FormatException, and a
            // value too large for long throws OverflowException.
            return string.Join(",", ids.Split(',').Select(id => long.Parse(id.Trim(), System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }

        private void txtCash_EditValueChanged(object sender, EventArgs e)
        {
            SumInfo();
        }

        private void txtCustomPOS_EditValueChanged(object sender, EventArgs e)
        {
            SumInfo();
        }

        /// <summary>
        /// 汇总信息
        /// </summary>
        private void SumInfo()
        {
            // With receivable 3000, cash 2000 and online 1200, the collected total is 3200 and the
            // change is 200. A negative change means the payment is short.
            txtFactMoney.Text = (txtCash.Text.ToDecimal(0) + txtCustomPOS.Text.ToDecimal(0)).ToString();
            //转款+Pos+现金=合数，
            lblGiveChange.Text = (txtFactMoney.Text.ToDecimal(0) - lblbehoveTotal.Text.ToDecimal(0)).ToString();
            //找零=汇总-合数
        }


        private void txtCustomPOS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtIdCard.Focus();
            }
        }

        /// <summary>
        /// With Enter, focus moves from cash to payment type, then online amount, ID number, signer
        /// name, remark and finally Save.
        /// </summary>
        private void txtCash_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtPaymentType.Focus();
            }
        }

        private void txtCustomPOS_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只能输入数字和负号
            if ((!(e.KeyChar >= 45 && e.KeyChar <= 57)) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void txtCash_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只能输入数字和负号
            if ((!(e.KeyChar >= 45 && e.KeyChar <= 57)) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void txtCustomPOS_Leave(object sender, EventArgs e)
        {
            SumInfo();
        }

        private void txtCash_Leave(object sender, EventArgs e)
        {
            SumInfo();
        }

        /// <summary>
        /// However the form is closed, the caller receives DialogResult.OK.
        /// </summary>
        private void FrmThirdTakeInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Each time the form is activated, focus returns to the cash field.
        /// </summary>
        private void FrmThirdTakeInfo_Activated(object sender, EventArgs e)
        {
            txtCash.Focus();
        }

        private void txtPaymentType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtCustomPOS.Focus();
            }
        }
    }
}
