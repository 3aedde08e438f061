/*
 * Adds an amount to one bill's freight charge. DisplayData loads the bill by ID into read-only
 * fields and keeps its commission, payment type and card number in form state. The change field's
 * key and edit handlers filter what is typed and warn when the new total breaks the commission
 * ratio. The save handler validates the input, re-reads the bill by its bill number and asks for
 * confirmation. It then sends the new total through one of two service calls, depending on whether
 * the card number maps to a member record, triggers an immediate upload, and closes with OK on
 * success. DisplayData has to run first, since the handlers parse txtOldCost and only DisplayData
 * fills it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.Framework.BaseUIDx;
using DevExpress.XtraLayout;
using Zendator.LMS.Entity;
using System.Data;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.UI.Portal;

namespace Zendator.LMS.UI
{
    public partial class FrmBillModifyYJCarriage : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        /// <summary>
        /// These fields hold bill state captured by DisplayData and read by the handlers: the
        /// station IDs, the commission rounded to a whole number, and the commission multiplier BS
        /// loaded from configuration.
        /// </summary>
        string StartStation = "";
        string EndStation = "";
        int OldCommision = 0;
        int OldDeliver = 0;
        int BS = 0;
        /// <summary>
        /// pointRate holds the configured charge per member point. It is only overwritten when the
        /// config row exists, so a missing row keeps the value from the previous save, which is 0
        /// at first.
        /// </summary>
        int pointRate = 0;
        decimal newcost = 0M;
        /// <summary>
        /// One instance is reused for every save on this form, and each save overwrites its fields
        /// before passing it to the service.
        /// </summary>
        MemberPointListInfo memberPoint = new MemberPointListInfo();

        decimal PreCarriage = 0;
        decimal carriage = 0;
        decimal OldCarriage = 0;
        /// <summary>
        /// This public field is set from the bill-number field at save time.
        /// </summary>
        public string BillId = "";
        string fptype = "";
        string payment = "";
        int endstation = 0;
        public FrmBillModifyYJCarriage()
            : base()
        {
            InitializeComponent();
        }

        #region 继承
        #region 判断用户输入
        /// <summary>
        /// 判断用户输入
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            // This always accepts; the real input checks are done in btnSave_Click.
            bool b = true;
            return b;

        }
        #endregion

        #region 字段词典初始化
        /// <summary>
        /// 字段词典初始化
        /// </summary>
        private void InitDictItem()
        {
            // Reads the CommisionMin setting into BS. If the row is missing, BS keeps its current
            // value, which is 0 on first load; with 0 the ratio check in
            // txtChangeCost_EditValueChanged never fires for a non-negative commission.
            SysConfigInfo sc = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='CommisionMin'");
            if (sc != null)
            {
                BS = sc.ConValue.ToString().ToInt32(0);
            }
        }
        #endregion

        #region 数据绑定
        /// <summary>
        /// 数据绑定
        /// </summary>
        public override void DisplayData()
        {
            // BS is refreshed on every DisplayData call, before the bill is loaded.
            InitDictItem();
            if (!string.IsNullOrEmpty(ID))
            {
                // Quotes in ID are doubled before the value is embedded. The CASE maps
                // CommisionState 1, 2 and 3 to text labels and anything else, including null, to
                // the fourth label. Pre-allocation rows join only when IsValid is '1', and only
                // the first returned row is used.
                string strSql = @"select a.ID,a.BillID,BillCode,State,a.SendDate,c.StationName Saddress,d.StationName Eaddress,a.Payment,a.Carriage,Commision,a.XXFValue,a.BFValue,a.SHFValue,Weight,[Bulk],PrintTimes,PutCommsionType,ISBackTicket,ISWaitInform,FreightName,FreightNum,SCardNum,SName,SPhone,EName,EPhone,PlatCode,FillName,a.Memo,a.StartStation,a.EndStation,case CommisionState  when 1 then '已到账' when 2 then '已发放' when 3 then '已回签' else '未到账' end CommisionState,tfshf,shfpay,a.OutSideFee,a.ZZCostValue,a.IsSpecialGoods,a.IsBreakablePlus,a.IsThreePassPlus,SubCity,isnull(FP_Type,'1') FP_Type,FreightNum,ISBackTicket,SFee,EFee,a.BackSFee  " +
                                     @"from TF_FreightBill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.BillPkid left join TM_CityList c with(nolock) on a.StartStation=c.StationID left join "
                                      + @"TM_CityList d with(nolock) on a.EndStation=d.StationID left join TT_LineMain e with(nolock) on d.LineID=e.ID left join TFin_PreAllocationData f on a.id=f.BillPkid and f.IsValid='1' where a.ID='" + ID.Replace("'", "''") + "'";
                System.Data.DataTable dtTemp = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
                // With no matching row every field stays as it was, so txtOldCost stays empty.
                if (dtTemp.Rows.Count > 0)
                {
                    txtBillID.Text = dtTemp.Rows[0]["BillID"].ToString();
                    txtBillCode.Text = dtTemp.Rows[0]["BillCode"].ToString();
                    txtSaddress.Text = dtTemp.Rows[0]["Saddress"].ToString();
                    txtEaddress.Text = dtTemp.Rows[0]["Eaddress"].ToString();
                    txtState.Text = dtTemp.Rows[0]["State"].ToString();
                    txtCommisionState.Text = dtTemp.Rows[0]["CommisionState"].ToString();
                    txtSenddate.Text = Convert.ToDateTime(dtTemp.Rows[0]["SendDate"].ToString()).ToString("yyyy-MM-dd");
                    txtEphone.Text = dtTemp.Rows[0]["Ephone"].ToString();


                    StartStation = dtTemp.Rows[0]["StartStation"].ToString();
                    EndStation = dtTemp.Rows[0]["EndStation"].ToString();

                    decimal cost = dtTemp.Rows[0]["Carriage"].ToString().ToDecimal(0);
                    txtOldCost.Text = cost.ToString("f2");

                    cost = dtTemp.Rows[0]["Commision"].ToString().ToDecimal(0);
                    // The commission is rounded to whole units through the "f0" format, so 199.60
                    // becomes 200, and is kept for the ratio check.
                    OldCommision = Convert.ToInt32(cost.ToString("f0"));

                    //卡号
                    lblScardNum.Text = dtTemp.Rows[0]["ScardNum"].ToString();
                    // payment is later compared against the 代扣 literal in
                    // txtChangeCost_EditValueChanged.
                    fptype = dtTemp.Rows[0]["FP_Type"].ToString();
                    payment = dtTemp.Rows[0]["Payment"].ToString();


                }

            }
            else
            {

            }
        }
        #endregion

        #region 清新屏幕
        /// <summary>
        /// 清除
        /// </summary>
        public override void ClearScreen()
        {
            base.ClearScreen();

        }
        #endregion
        #endregion

        private void txtChangeCost_EditValueChanged(object sender, EventArgs e)
        {

            // Runs on each edit. Text that neither sign check accepts is ignored without a
            // message.
            if (!txtChangeCost.Text.IsDecimalSign() && !txtChangeCost.Text.IsNumberSign())
            {
                return;
            }


            // Adds the typed change to the displayed old charge: old 100.00 and change -30 give
            // 70. A total below zero, such as 100.00 and -150, clears the field instead.
            decimal oldcost = Convert.ToDecimal(txtOldCost.Text.Trim());
            decimal newCost = Convert.ToDecimal(txtChangeCost.Text.Trim());
            decimal cost = oldcost + newCost;
            if (cost < 0)
            {
                txtChangeCost.Text = "";
                return;
            }
            // Applies only to the 代扣 payment type. With BS 2 and commission 200, a total of 120
            // gives 240 > 200 and shows the tip. The typed value is left in place, so this only
            // warns.
            if (payment == "代扣")
            {
                if (cost * BS > OldCommision)
                {
                    MessageDxUtil.ShowTips("修改后运费的" + BS + "倍不能大于代收款");
                    return;
                }

            }
        }
        #region 按键控制输入
        /// <summary>
        /// 控制输入行为-小键盘输入的减号不能控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtChangeCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, backspace (char 8) and '-', and swallows every other key,
            // including '.'. This handler alone does not stop a second '-' or one in the middle.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8 && e.KeyChar.ToString() != "-"))
            {
                e.Handled = true;
            }


        }
        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {


        }
        #region 运费输入
        /// <summary>
        /// 检查负号位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtChangeCost_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (txtChangeCost.Text.Length > 0)
                {
                    // Searches for '-' in the text after its first character. When it sits at
                    // index 2 or later of that tail, which is position 3 or later of the whole
                    // text, the first character is dropped and a format tip shown. For example
                    // "123-" becomes "23-", while "1-2" is left alone. Exceptions here are
                    // swallowed.
                    int index = txtChangeCost.Text.Substring(1, txtChangeCost.Text.Length - 1).IndexOf('-');
                    if (index > 1)
                    {
                        txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                        MessageDxUtil.ShowTips("输入格式不正确！");
                    }
                }

            }
            catch
            {

            }

        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The checks run in order: empty change, change equal to 0, then empty remark. The
            // first failure shows a tip, focuses the field and saves nothing.
            if (txtChangeCost.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入增加运费");
                txtChangeCost.Focus();
            }
            else if (txtChangeCost.Text.Trim().ToDecimal(0) == 0)
            {
                MessageDxUtil.ShowTips("增加额不能为0");
                txtChangeCost.Focus();
            }

            else if (txtRemark.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入备注");
                txtRemark.Focus();
                return;
            }
            else
            {
                string Payment = "";
                // The bill is re-read by bill number to take its current State, Carriage and
                // Payment. Payment stays empty when no row comes back and is passed on that way in
                // DicRemark.
                BillId = txtBillID.Text.Trim();

                string sql = @"select a.ID,BillID,BillCode,State,SendDate,c.StationName Saddress,d.StationName Eaddress,Payment,Carriage,Commision,XXFValue,BFValue,SHFValue,PrintTimes,PutCommsionType,ISBackTicket,ISWaitInform,FreightName,SCardNum,SName,SPhone,EName,EPhone,PlatCode,FillName,a.Memo,StartStation,EndStation,case CommisionState  when 1 then '已到账' when 2 then '已发放' when 3 then '已回签' else '未到账' end CommisionState,shfpay,OutSideFee,d.IsDHDS,a.BackSFee " +
                                     @"from TF_FreightBill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.BillPkid left join TM_CityList c with(nolock) on a.StartStation=c.StationID left join "
                                      + @"TM_CityList d with(nolock) on a.EndStation=d.StationID left join TT_LineMain e with(nolock) on d.LineID=e.ID where a.BillId='" + BillId.Replace("'", "''") + "'";
                System.Data.DataTable dtTemp = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                if (dtTemp.Rows.Count > 0)
                {
                    txtState.Text = dtTemp.Rows[0]["State"].ToString();
                    OldCarriage = Convert.ToDecimal(dtTemp.Rows[0]["Carriage"].ToString()).ToString("f2").ToDecimal(0);
                    Payment = dtTemp.Rows[0]["Payment"].ToString();

                    decimal oldcost = Convert.ToDecimal(txtOldCost.Text.Trim());
                    decimal newCost = Convert.ToDecimal(txtChangeCost.Text.Trim());
                    decimal cost = oldcost + newCost;
                }

                // Nothing is written before the user confirms; answering No leaves the form open.
                if (MessageDxUtil.ShowYesNoAndTips("您确定要执行当前操作吗？") == DialogResult.No)
                {
                    return;
                }
                Dictionary<string, string> DicRemark = new Dictionary<string, string>();
                DicRemark.Add("@UserName", LoginUserInfo.FullName);
                DicRemark.Add("@Remark", txtRemark.Text.Trim());
                DicRemark.Add("@Payment", Payment);
                int result = 0;
                // The event record carries the bill number and an operator label joined from
                // company, department, station and user name with '-'.
                FreightEventInfo entity = new FreightEventInfo()
                {
                    BillID = txtBillID.Text.Trim(),
                    OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName,
                    OperStation = LoginUserInfo.StationID

                };
                // The new total is the old charge plus the change, e.g. 100.00 + 25 = 125.00.
                // PreCarriage keeps the old charge for the points difference.
                this.carriage = txtOldCost.Text.ToDecimal(0) + txtChangeCost.Text.ToDecimal(0);
                PreCarriage = txtOldCost.Text.Trim().ToDecimal(0);
                // The hidden card-number label decides the path. With a card number that has a
                // member row, member points are adjusted together with the charge. Otherwise only
                // the charge is changed.
                MemberSInfo sInfo = null;
                if (lblScardNum.Text.Trim() != "")
                {
                    memberPoint.MemberId = lblScardNum.Text.Trim();

                    // The newest member row (highest ID) for the card supplies the last point
                    // total. When none exists, sInfo stays null and the save takes the path
                    // without points, although memberPoint has already been filled.
                    sInfo = CallerFactory<IMemberSService>.Instance.FindSingle2("MemberID='" + lblScardNum.Text.Replace("'", "''") + "'", "order by ID desc");
                    if (sInfo != null)
                    {
                        memberPoint.LastPoints = sInfo.SumPoints;//上次积分
                    }
                    var pint = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='MemberPoints'");
                    if (pint != null)
                    {
                        pointRate = pint.ConValue.ToString().ToInt32(0);
                    }

                    memberPoint.Recorder = this.LoginUserInfo.FullName;
                    // The points change is the difference in whole points before and after. With
                    // pointRate 10, old 95 and new 123, osum is 9 and the new count 12, so Points
                    // is 3. A reduction gives a negative value, and a rate of 0 gives 0.
                    var osum = pointRate != 0 ? Convert.ToInt32(Math.Floor((double)this.PreCarriage / pointRate)) : 0;
                    memberPoint.Points = pointRate != 0 ? Convert.ToInt32(Math.Floor((double)this.carriage / pointRate)) - osum : 0;
                    memberPoint.Remark = "议价票据修改运费由:" + PreCarriage.ToString() + "改为;" + carriage;

                }
                //记录表
                entity.DirectName = "议价票运费增加";

                // The description records the old text, the new total and the remark. The same
                // old-charge text is also passed to the service call.
                entity.Description = "运费由:" + txtOldCost.Text.Trim() + "改为：" + carriage + "," + txtRemark.Text;
                //修改报价
                if (sInfo != null)
                {
                    memberPoint.BillId = txtBillID.Text.Trim();

                    result = CallerFactory<IFreightBillService>.Instance.FreightBillModifyPoint(this.ID.ToInt32(0), CommonFunction.CmdType.Edit, entity, carriage.ToString(), "2", txtOldCost.Text.Trim(), memberPoint, DicRemark);
                }
                else
                {
                    result = CallerFactory<IFreightBillService>.Instance.FreightBillModify(this.ID.ToInt32(0), CommonFunction.CmdType.Edit, entity, carriage.ToString(), "2", txtOldCost.Text.Trim(), DicRemark);
                }
                // A positive result counts as success: the save button is disabled while the
                // immediate upload runs, then the form closes with DialogResult.OK. Any other
                // value shows the failure tip and keeps the form open for another try.
                if (result > 0)
                {
                    btnSave.Enabled = false;
                    //强制即时上传
                    CallerFactory<ICommonFunctionService>.Instance.AtOnceSynToFy(txtBillID.Text.Trim(),gc.FYConnect,gc.RemoteURL);

                    btnSave.Enabled = true;
                    MessageDxUtil.ShowTips("修改成功！");
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("修改失败！");
                }

            }

        }

        private void FrmBillModifyCost_Load(object sender, EventArgs e)
        {
            // Fixes the dialog size: no maximize or minimize box and a single fixed border.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void FrmBillModifyCost_Activated(object sender, EventArgs e)
        {
            // Puts the cursor in the change field each time the form becomes active.
            txtChangeCost.Focus();
        }

        private void txtChangeCost_Leave(object sender, EventArgs e)
        {


        }



    }
}
