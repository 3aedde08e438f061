/*
 * Loads one freight bill by ID into read-only fields, lets the user enter a signed change to the
 * origin station's share (BackSFee), and saves it through the freight bill service as a
 * cost-change event. DisplayData fills the form and keeps the bill's start and end station IDs.
 * btnSave_Click compares those IDs with the logged-in user's station to decide which sign is
 * allowed, and users with SType -1 skip that rule. Saving re-reads the bill by BillId, adds the
 * change to the stored BackSFee, asks for confirmation, calls FreightBillModify, then on success
 * syncs remotely and closes with OK. The before/after profit labels are recomputed only by
 * Recaculate when the change field is left.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using Zendator;
using Zendator.LMS;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.WareHouseMis.UI.Portal;


namespace Zendator.LMS.UI
{
    /// <summary>
    /// Dialog that changes the origin station's profit on a negotiated-price waybill. The matching
    /// destination profit moves by the opposite amount, so the two shares always add up to the same
    /// total.
    /// </summary>
    public class FrmBillModifySYJ : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
         /// <summary>
         /// Fixed by the constructor; the preview handlers, the key-up handler and the save branch
         /// all test it before doing any work.
         /// </summary>
         private string Type;
         /// <summary>
         /// Station ID from the bill's StartStation column, compared as a string with
         /// LoginUserInfo.StationID to pick the origin-station rule that only negative changes are
         /// allowed.
         /// </summary>
         private string StartStation;
         /// <summary>
         /// Station ID from the bill's EndStation column; a match with the user's station selects
         /// the destination rule that only positive changes are allowed.
         /// </summary>
         private string EndStation;
         private int OldDeliver;
        private int pointRate;
        private Entity.MemberPointListInfo memberPoint = new Entity.MemberPointListInfo();
         /// <summary>
         /// Set only in btnSave_Click from the freshly read BackSFee, rounded to two decimals. The
         /// preview handler declares locals with the same names, which shadow this field and
         /// newcost, so previewing never changes them.
         /// </summary>
         private decimal   oldcost;
         /// <summary>
         /// Parsed in btnSave_Click with ToDecimal(0), so fractional changes such as -2.5 are kept
         /// as entered.
         /// </summary>
         private decimal   changecost;
         /// <summary>
         /// oldcost + changecost, sent to FreightBillModify as text and written into the event
         /// description.
         /// </summary>
         private decimal   newcost ;
       
         private decimal  PreCarriage = 0;
         private decimal  carriage = 0;
         /// <summary>
         /// Filled in btnSave_Click from the bill's Carriage column, rounded to two decimals.
         /// </summary>
         private decimal  OldCarriage = 0;
          /// <summary>
          /// Overwritten in btnSave_Click with the bill number in txtBillID. The save-time lookup
          /// keys on this value, while DisplayData keys on the record ID.
          /// </summary>
          public string  BillId="";
          /// <summary>
          /// Filled from FP_Type; the display query turns a null FP_Type into '1', so the field is
          /// never null when a row was found.
          /// </summary>
          string fptype = "";
          int endstation = 0;
         
        public FrmBillModifySYJ()
        {
            InitializeComponent();
            // Type is fixed to "14", and every calculation and save branch below depends on that
            // value.
            Type = "14";
        }

        #region 校验重写

        /// <summary>
        /// This always returns true. The real input rules are applied in btnSave_Click.
        /// </summary>
        public override bool CheckInput()
        {
            bool returnInfo = true;
         
          return returnInfo;
        }

        #endregion

        #region 初始化
        /// <summary>
        /// 初始化数据查询项目
        /// </summary>
        private void InitDictItem()
        {

        }
        #endregion

        /// <summary>
        /// 显示数据
        /// </summary>
        public override void DisplayData()
        {

            InitDictItem();

            // With an empty ID nothing is queried, and every field keeps the value it had before.
            if (!String.IsNullOrEmpty(ID))
            {
                // Single quotes in ID are doubled before the value is placed into the SQL literal.
                string strSql = "select a.ID,a.BillID,BillCode,State,a.SendDate,c.StationName Saddress,d.StationName Eaddress,a.Payment,a.Carriage,Commision,a.XXFValue,a.BFValue,a.SHFValue,Weight,[Bulk],PrintTimes,PutCommsionType,ISBackTicket,ISWaitInform,FreightName,FreightNum,SCardNum,SName,SPhone,EName,EPhone,PlatCode,FillName,a.Memo,a.StartStation,a.EndStation,case CommisionState  when 1 then '已到账' when 2 then '已发放' when 3 then '已回签' else '未到账' end CommisionState,tfshf,shfpay,a.OutSideFee,a.ZZCostValue,a.IsSpecialGoods,a.IsBreakablePlus,a.IsThreePassPlus,SubCity,isnull(FP_Type,'1') FP_Type,FreightNum,ISBackTicket,SFee,EFee,a.BackSFee  from TF_FreightBill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.BillPkid left join TM_CityList c with(nolock) on a.StartStation=c.StationID left join TM_CityList d with(nolock) on a.EndStation=d.StationID left join TT_LineMain e with(nolock) on d.LineID=e.ID left join TFin_PreAllocationData f on a.id=f.BillPkid and f.IsValid='1' where a.ID='" + ID.Replace("'", "''") + "'";
                // The query joins the city list twice, once for the start station name and once
                // for the end station name. The CASE maps CommisionState 1, 2 and 3 to three text
                // labels, and any other value to a fourth. Only the first returned row is read.
                DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
                // If no row matches, the dialog stays blank and no message is shown.
                if (dt.Rows.Count > 0)
                {
                    txtBillID.Text = dt.Rows[0]["BillID"].ToString();
                    txtBillCode.Text = dt.Rows[0]["BillCode"].ToString();
                    txtSaddress.Text = dt.Rows[0]["Saddress"].ToString();
                    txtEaddress.Text = dt.Rows[0]["Eaddress"].ToString();
                    txtState.Text = dt.Rows[0]["State"].ToString();
                    txtCommisionState.Text = dt.Rows[0]["CommisionState"].ToString();
                    // Convert.ToDateTime throws if SendDate is empty or not a date, and that stops
                    // the rest of the display from filling in.
                    txtSenddate.Text = Convert.ToDateTime(dt.Rows[0]["SendDate"].ToString()).ToString("yyyy-MM-dd");
                    txtEphone.Text = dt.Rows[0]["Ephone"].ToString();
                    txtPayment.Text = dt.Rows[0]["Payment"].ToString();
                    // These IDs come from the same row as the display text. Both are needed before
                    // the sign checks in btnSave_Click can tell origin from destination.
                    this.StartStation = dt.Rows[0]["StartStation"].ToString();
                    EndStation = dt.Rows[0]["EndStation"].ToString();
                    if (Type == "14")
                    {
                      // For type "14" the editable base is BackSFee. The hidden txtOldCost holds
                      // it, and the live preview and the event description both use it.
                      decimal  cost = dt.Rows[0]["BackSFee"].ToString().ToDecimal(0);
                        txtOldCost.Text = cost.ToString("f2");
                      
                    }
                   
                    lblScardNum.Text = dt.Rows[0]["ScardNum"].ToString();
                    fptype=dt.Rows[0]["FP_Type"].ToString();
                    

                    // The origin profit shown here is SFee plus BackSFee. It is not BackSFee
                    // alone, which is the value being edited. If SFee is 10.00 and BackSFee is
                    // 20.00, the label shows 30.00.
                    lblOldSFee.Text = (dt.Rows[0]["SFee"].ToString().ToDecimal(0) + dt.Rows[0]["BackSFee"].ToString().ToDecimal(0)).ToString("f2");
                    // ToDecimal(0) turns a null or unparsable EFee into 0, so the label then shows
                    // 0.00.
                    lblOldEFee.Text = dt.Rows[0]["EFee"].ToString().ToDecimal(0).ToString("f2");

                }
            }
            else
            {
            }
        }

        public override void ClearScreen()
        {           
             base.ClearScreen(); 
        }

        #region 修改运费
        /// <summary>
        /// Builds the new-cost preview as old cost plus change. For example, an old cost of 20.00
        /// and a change of -5.5 give 14.50. Nothing happens unless Type is "14".
        /// </summary>
        private void txtChangeCost_EditValueChanged(object sender, EventArgs e)
        {
            if (Type == "14")
            {
                // SType -1 users get a preview for any signed decimal or signed integer text,
                // whichever station they belong to.
                if (base.LoginUserInfo.SType == -1)
                {


                    // Text that is neither a signed decimal nor a signed whole number returns at
                    // once, and the previous preview is left as it was.
                    if (!ValidateUtil.IsDecimalSign(txtChangeCost.Text) && !ValidateUtil.IsNumberSign(txtChangeCost.Text))
                    {
                        return;
                    }
                    decimal oldcost = Convert.ToDecimal(txtOldCost.Text.Trim());
                    decimal chgcost = Convert.ToDecimal(txtChangeCost.Text.Trim());
                    decimal newcost = oldcost + chgcost;
                    txtNewCost.Text = newcost.ToString();
                }
                else 
                {

                    // Only the bill's origin or destination station gets a live preview. Any other
                    // station has its input cleared and the new cost set to 0.
                    if (StartStation == base.LoginUserInfo.StationID || EndStation == base.LoginUserInfo.StationID)//出发站和到达站
                    {
                        // On this path, text that fails ValidateUtil.IsNumber is cleared and the
                        // preview is reset to 0 rather than left as it was.
                        if (!ValidateUtil.IsNumber(txtChangeCost.Text))
                        {
                            txtChangeCost.Text = "";
                            txtNewCost.Text = "0";
                            return;
                        }
                            decimal oldcost = Convert.ToDecimal(txtOldCost.Text.Trim());

                            // On this path the change is parsed as a whole number before it is
                            // added to the old cost.
                            decimal chgcost = Convert.ToInt32(txtChangeCost.Text.Trim());
                            decimal newcost = oldcost + chgcost;
                            txtNewCost.Text = newcost.ToString();
                    }
                    else
                    {
                        txtNewCost.Text = "0";
                        txtChangeCost.Text = "";
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// This handler only filters single characters and does not check their order, so text like
        /// "1-2" can still be typed. The key-up and save checks look at where a '-' appears.
        /// </summary>
        private void txtChangeCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This lets through only digits, backspace (8), '-' and '.'. Both sign and decimal
            // point are allowed because the change may be negative or fractional.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '-' && e.KeyChar != '.') //'8'是退格键,'46'是小数点
            {
                e.Handled = true;
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Applies the same sign rules as btnSave_Click while typing, correcting the text in place
        /// instead of blocking the save.
        /// </summary>
        private void txtChangeCost_KeyUp(object sender, KeyEventArgs e)
        {
            // All errors in this handler are swallowed, so a failed edit check never interrupts
            // typing.
            try
            {
                if (Type == "14")
                {


                    if (base.LoginUserInfo.SType == -1)
                    {
                        if (txtChangeCost.Text.Length > 0)
                        {
                            // This looks for a '-' after the first character. When one is found
                            // past that position, the first character is removed and the user is
                            // told the format is wrong.
                            int index = txtChangeCost.Text.Substring(1, txtChangeCost.Text.Length - 1).IndexOf('-');
                            // For "123-4" the substring is "23-4" with '-' at index 2, so the
                            // check matches. A '-' at the second character gives index 0 and does
                            // not match.
                            if (index > 1)
                            {
                                // This removes the first character, not the misplaced '-'; for
                                // example "123-4" becomes "23-4".
                                txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                MessageDxUtil.ShowTips("输入格式不正确！");
                            }
                        }
                    }
                    else
                    {
                        string fs = "";
                        if (txtChangeCost.Text.Length > 0)
                        {
                            fs = txtChangeCost.Text.Substring(0, 1);
                            // Users at the origin station may only enter a negative change, and
                            // users at the destination station only a positive one. The same rule
                            // is checked again in btnSave_Click, because this key-up check only
                            // clears or trims the text.
                            if (StartStation == base.LoginUserInfo.StationID)//出发站
                            {
                                // Any origin-station entry that does not start with '-' is wiped
                                // completely, for example "5" becomes an empty field.
                                if (fs != "-")
                                {
                                    txtChangeCost.Text = "";
                                    MessageDxUtil.ShowTips("起运站只能减少！");
                                }
                                // Here the whole text is searched, so a match means a '-' at
                                // position 2 or later, as in "-1-2".
                                int index = txtChangeCost.Text.IndexOf('-');
                                if (index > 1)
                                {
                                    txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                    MessageDxUtil.ShowTips("输入格式不正确！");
                                }
                            }
                            else if (EndStation == base.LoginUserInfo.StationID) //到达站
                            {
                                if (fs == "-")
                                {
                                    // At the destination only the leading '-' is dropped, so "-5"
                                    // becomes "5" and the magnitude typed is kept.
                                    txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                    MessageDxUtil.ShowTips("到达站只能增加！"); 
                                }
                                int index = txtChangeCost.Text.IndexOf('-');
                                if (index > 1)
                                {
                                    txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                    MessageDxUtil.ShowTips("输入格式不正确！");
                                }
                            }
                        }
                    }
                }

            }
            catch
            { }
        }

        /// <summary>
        /// Checks run in this order: empty text, the sign rules, zero, then the remark. The bill is
        /// read again, the user confirms, and FreightBillModify is called. Any failed check shows a
        /// tip and returns before anything is written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty change field stops the save before any sign or zero checks run.
            if (txtChangeCost.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入增减额");
                txtChangeCost.Focus();
            }
            else
            {
                // Users with SType -1 may enter a signed change in either direction, with no check
                // against the bill's stations.
                if (base.LoginUserInfo.SType == -1)
                {
                    if (txtChangeCost.Text.Length > 0)
                    {
                       // Same test as in the key-up handler: "123-4" is rejected, while "-12" and
                       // "1-2" pass this check.
                       int index =  txtChangeCost.Text.Substring(1, txtChangeCost.Text.Length - 1).IndexOf('-');
                       if (index > 1)
                       {
                           txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                           MessageDxUtil.ShowTips("输入格式不正确！");
                           return;
                       }
                    }
                   
                }
                else
                {
                    string fs = "";
                    if (txtChangeCost.Text.Length > 0)
                    {
                        fs = txtChangeCost.Text.Substring(0, 1);
                        // This repeats the sign rule at save time, because the text can reach this
                        // point without passing the key-up handler. Any station other than the
                        // origin or destination falls through with no sign check here.
                        if (StartStation == base.LoginUserInfo.StationID)//出发站
                        {
                            if (fs != "-")
                            {
                                MessageDxUtil.ShowTips("起运站只能减少！");
                                return;
                            }
                            // TrimStart drops every leading '-', so "--5" passes as "5", while
                            // "-12-3" becomes "12-3" with '-' at index 2 and is rejected.
                            int index =  txtChangeCost.Text.TrimStart('-').IndexOf('-');
                            if (index > 1)
                            {
                                MessageDxUtil.ShowTips("输入格式不正确！");
                                return;
                            }
                        }
                        else if (EndStation == base.LoginUserInfo.StationID)//到达站
                        {
                            if (fs =="-")
                            {
                                MessageDxUtil.ShowTips("到达站只能增加！");
                                return;
                            }
                            // The first character is already known not to be '-', so any match
                            // here is a '-' further along the text.
                            int index = txtChangeCost.Text.IndexOf('-');
                            if (index > 1)
                            {
                                MessageDxUtil.ShowTips("输入格式不正确！");
                                return;
                            }
                        }
                    }
                }
                // ToDecimal(0) turns text that cannot be parsed into 0. So text like "-" or "." is
                // rejected here as a zero change, just as "0" is.
                if (txtChangeCost.Text.Trim().ToDecimal(0) == 0)
                {
                    MessageDxUtil.ShowTips("增减额不能为0");
                    txtChangeCost.Focus();
                    return;
                }

                // The remark is required because it goes into both the @Remark parameter and the
                // event description.
                if (txtRemark.Text.Trim().Length == 0)
                {
                    MessageDxUtil.ShowTips("请输入备注");
                    txtRemark.Focus();
                    return;
                }
                string payment = "";
                BillId=txtBillID.Text.Trim();
                // The bill is read again by BillId at save time. That way oldcost comes from the
                // stored BackSFee and not from the value shown when the form opened. For example,
                // 12.00 stored plus a change of -3 gives a newcost of 9.00.
                string strSql = "select a.ID,BillID,BillCode,State,SendDate,c.StationName Saddress,d.StationName Eaddress,Payment,Carriage,Commision,XXFValue,BFValue,SHFValue,PrintTimes,PutCommsionType,ISBackTicket,ISWaitInform,FreightName,SCardNum,SName,SPhone,EName,EPhone,PlatCode,FillName,a.Memo,StartStation,EndStation,case CommisionState  when 1 then '已到账' when 2 then '已发放' when 3 then '已回签' else '未到账' end CommisionState,shfpay,OutSideFee,d.IsDHDS,a.BackSFee from TF_FreightBill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.BillPkid left join TM_CityList c with(nolock) on a.StartStation=c.StationID left join TM_CityList d with(nolock) on a.EndStation=d.StationID left join TT_LineMain e with(nolock) on d.LineID=e.ID where a.BillId='" + BillId.Replace("'", "''") + "'";
                DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
                // When the lookup by bill number returns no row, oldcost, changecost and newcost
                // keep what they held before (0 on the first attempt), and the save goes on with
                // those values.
                if (dt.Rows.Count > 0)
                {
                    txtState.Text = dt.Rows[0]["State"].ToString();
                    
                    
                    // The format-and-parse round trip rounds to two decimals; a stored 12.3
                    // becomes 12.30.
                    OldCarriage = dt.Rows[0]["Carriage"].ToString().ToDecimal(0).ToString("f2").ToDecimal(0);
                     oldcost = dt.Rows[0]["BackSFee"].ToString().ToDecimal(0).ToString("f2").ToDecimal(0);
                     // Parsed again from the field itself, not taken from the preview, so the
                     // saved change is exactly what passed the checks above.
                     changecost=txtChangeCost.Text.Trim().ToDecimal(0);
                     newcost = oldcost + changecost;
                    payment = dt.Rows[0]["Payment"].ToString();
                   
                

                }
                // The user confirms only after the stored values have been reloaded. Declining
                // leaves everything unchanged.
                if (MessageDxUtil.ShowYesNoAndTips("您确定要执行当前操作吗？") == DialogResult.No)
                {
                    return;
                }
                // These named values go to FreightBillModify with the call. @Payment comes from
                // the hidden txtPayment filled in DisplayData, not from the payment value re-read
                // into the local just above.
                Dictionary<string, string> attDictionary = new Dictionary<string, string>();
                attDictionary.Add("@UserName", base.LoginUserInfo.FullName);
                attDictionary.Add("@Remark", txtRemark.Text.Trim());
                attDictionary.Add("@Payment", txtPayment.Text.Trim());
                // Starts at 0, so if the Type branch below is skipped the save is reported as
                // failed.
                int result = 0;

                Entity.FreightEventInfo info = new Entity.FreightEventInfo();
                info.BillID = txtBillID.Text.Trim();
                // Joins company, department, station and user name with '-' to record who made the
                // change.
                info.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                info.OperStation = base.LoginUserInfo.StationID;
                if (Type == "14")
                {
                    info.DirectName = "议价单起运站利润修改";
                    // The description combines the old cost text shown on the form, the computed
                    // new cost and the remark. This is the text stored in the freight event.
                    info.Description = "议价单起运站利润由:" + txtOldCost.Text.Trim() + "改为：" + newcost.ToString() + "," + txtRemark.Text;
                    // The new value and the old value as displayed are sent together. The event
                    // record written with them documents the before and after.
                    result = CallerFactory<IFreightBillService>.Instance.FreightBillModify(ID.ToInt32(0), CommonFunction.CmdType.CostChange, info, newcost.ToString(), "14", txtOldCost.Text.Trim(), attDictionary);
                }
                if (result > 0)
                {
                    // Save stays disabled while the remote sync call runs. The sync only happens
                    // after the modify call reports success (result > 0).
                    btnSave.Enabled = false;
                    // Sends the bill number with the two settings read from gc; the call runs only
                    // after a positive result.
                    CallerFactory<ICommonFunctionService>.Instance.AtOnceSynToFy(txtBillID.Text.Trim(), gc.FYConnect, gc.RemoteURL);
                    btnSave.Enabled = true;
                    MessageDxUtil.ShowTips("修改成功！");
                    // Returning OK lets the caller know a change was saved.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // No remote sync is attempted when the modify call returns 0 or less.
                    MessageDxUtil.ShowTips("修改失败！");
                }


            }
        }

        private void FrmBillModifyCost_Load(object sender, EventArgs e)
        {
            // The dialog has a fixed size and cannot be maximized or minimized.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;

        }
        #region 费用变动合计
        private void FrmBillModifyCost_Activated(object sender, EventArgs e)
        {
            // Focus goes to the change field each time the form is activated, so the user can
            // start typing straight away.
            txtChangeCost.Focus();
        }

       

        #endregion

        /// <summary>
        /// The profit split is recalculated only when the change field loses focus, not on every
        /// keystroke.
        /// </summary>
        private void txtChangeCost_Leave(object sender, EventArgs e)
        {
            Recaculate();
        }

        private void Recaculate()
        {
            // The change is added to the origin profit and taken from the destination profit, so
            // their sum stays the same. For example, with an origin profit of 30.00, a destination
            // profit of 20.00 and a change of -5, the labels show 25.00 and 25.00. Text that does
            // not parse counts as 0, so the new labels then repeat the old values.
            lblNewSFee.Text = (lblOldSFee.Text.ToDecimal(0) + txtChangeCost.Text.ToDecimal(0)).ToString("f2");
            lblNewEFee.Text = (lblOldEFee.Text.ToDecimal(0) - txtChangeCost.Text.ToDecimal(0)).ToString("f2");
        }

        /// <summary>
        /// Container for non-visual designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the component container only when called with disposing true, then lets the
        /// base form release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the DevExpress layout and hooks KeyPress and Leave on txtChangeCost, Click on
        /// btnSave and btnOK, and the form's Load and Activated events. btnOK, btnCancel, btnAdd,
        /// dataNavigator1 and picPrint come from the base form. txtOldCost, txtPayment and
        /// lblScardNum are hidden, and txtNewCost sits in a layout item set to never show, so the
        /// numeric preview stays off screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblNewEFee = new System.Windows.Forms.Label();
            this.lblNewSFee = new System.Windows.Forms.Label();
            this.lblOldEFee = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblOldSFee = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEphone = new DevExpress.XtraEditors.TextEdit();
            this.txtSenddate = new DevExpress.XtraEditors.TextEdit();
            this.txtCommisionState = new DevExpress.XtraEditors.TextEdit();
            this.txtBillCode = new DevExpress.XtraEditors.TextEdit();
            this.txtState = new DevExpress.XtraEditors.TextEdit();
            this.txtEaddress = new DevExpress.XtraEditors.TextEdit();
            this.txtSaddress = new DevExpress.XtraEditors.TextEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtChangeCost = new DevExpress.XtraEditors.TextEdit();
            this.txtNewCost = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtPayment = new DevExpress.XtraEditors.TextEdit();
            this.txtOldCost = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.lblScardNum = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEphone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommisionState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEaddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangeCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldCost.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(669, 270);
            this.btnOK.Text = "确认(&S)";
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(484, 270);
            this.btnCancel.Text = "取消";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(588, 270);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 265);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 267);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.txtEphone);
            this.layoutControl1.Controls.Add(this.txtSenddate);
            this.layoutControl1.Controls.Add(this.txtCommisionState);
            this.layoutControl1.Controls.Add(this.txtBillCode);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Controls.Add(this.txtEaddress);
            this.layoutControl1.Controls.Add(this.txtSaddress);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Controls.Add(this.txtChangeCost);
            this.layoutControl1.Controls.Add(this.txtNewCost);
            this.layoutControl1.Location = new System.Drawing.Point(12, 12);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(508, 45, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(842, 249);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblNewEFee);
            this.panel1.Controls.Add(this.lblNewSFee);
            this.panel1.Controls.Add(this.lblOldEFee);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lblOldSFee);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(75, 98);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(755, 67);
            this.panel1.TabIndex = 42;
            // 
            // lblNewEFee
            // 
            this.lblNewEFee.AutoSize = true;
            this.lblNewEFee.ForeColor = System.Drawing.Color.Red;
            this.lblNewEFee.Location = new System.Drawing.Point(523, 41);
            this.lblNewEFee.Name = "lblNewEFee";
            this.lblNewEFee.Size = new System.Drawing.Size(0, 14);
            this.lblNewEFee.TabIndex = 0;
            // 
            // lblNewSFee
            // 
            this.lblNewSFee.AutoSize = true;
            this.lblNewSFee.ForeColor = System.Drawing.Color.Red;
            this.lblNewSFee.Location = new System.Drawing.Point(223, 41);
            this.lblNewSFee.Name = "lblNewSFee";
            this.lblNewSFee.Size = new System.Drawing.Size(0, 14);
            this.lblNewSFee.TabIndex = 0;
            // 
            // lblOldEFee
            // 
            this.lblOldEFee.AutoSize = true;
            this.lblOldEFee.Location = new System.Drawing.Point(523, 14);
            this.lblOldEFee.Name = "lblOldEFee";
            this.lblOldEFee.Size = new System.Drawing.Size(0, 14);
            this.lblOldEFee.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(414, 41);
            this.label6.MinimumSize = new System.Drawing.Size(115, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "调整后到达站利润：";
            // 
            // lblOldSFee
            // 
            this.lblOldSFee.AutoSize = true;
            this.lblOldSFee.Location = new System.Drawing.Point(223, 14);
            this.lblOldSFee.Name = "lblOldSFee";
            this.lblOldSFee.Size = new System.Drawing.Size(0, 14);
            this.lblOldSFee.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(114, 41);
            this.label5.MaximumSize = new System.Drawing.Size(115, 0);
            this.label5.MinimumSize = new System.Drawing.Size(115, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "调整后起运站利润：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(414, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "调整前到达站利润：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(114, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "调整前起运站利润：";
            // 
            // txtEphone
            // 
            this.txtEphone.Location = new System.Drawing.Point(698, 40);
            this.txtEphone.Name = "txtEphone";
            this.txtEphone.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEphone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEphone.Properties.Appearance.Options.UseBackColor = true;
            this.txtEphone.Properties.Appearance.Options.UseFont = true;
            this.txtEphone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtEphone.Properties.ReadOnly = true;
            this.txtEphone.Size = new System.Drawing.Size(132, 24);
            this.txtEphone.StyleController = this.layoutControl1;
            this.txtEphone.TabIndex = 15;
            // 
            // txtSenddate
            // 
            this.txtSenddate.Location = new System.Drawing.Point(481, 40);
            this.txtSenddate.Name = "txtSenddate";
            this.txtSenddate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSenddate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenddate.Properties.Appearance.Options.UseBackColor = true;
            this.txtSenddate.Properties.Appearance.Options.UseFont = true;
            this.txtSenddate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSenddate.Properties.ReadOnly = true;
            this.txtSenddate.Size = new System.Drawing.Size(150, 24);
            this.txtSenddate.StyleController = this.layoutControl1;
            this.txtSenddate.TabIndex = 14;
            // 
            // txtCommisionState
            // 
            this.txtCommisionState.Location = new System.Drawing.Point(290, 40);
            this.txtCommisionState.Name = "txtCommisionState";
            this.txtCommisionState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCommisionState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommisionState.Properties.Appearance.Options.UseBackColor = true;
            this.txtCommisionState.Properties.Appearance.Options.UseFont = true;
            this.txtCommisionState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCommisionState.Properties.ReadOnly = true;
            this.txtCommisionState.Size = new System.Drawing.Size(124, 24);
            this.txtCommisionState.StyleController = this.layoutControl1;
            this.txtCommisionState.TabIndex = 13;
            // 
            // txtBillCode
            // 
            this.txtBillCode.Location = new System.Drawing.Point(290, 12);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillCode.Properties.Appearance.Options.UseFont = true;
            this.txtBillCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBillCode.Properties.ReadOnly = true;
            this.txtBillCode.Size = new System.Drawing.Size(124, 24);
            this.txtBillCode.StyleController = this.layoutControl1;
            this.txtBillCode.TabIndex = 12;
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(75, 40);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtState.Properties.Appearance.Options.UseBackColor = true;
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtState.Properties.ReadOnly = true;
            this.txtState.Size = new System.Drawing.Size(148, 24);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 11;
            // 
            // txtEaddress
            // 
            this.txtEaddress.Location = new System.Drawing.Point(698, 12);
            this.txtEaddress.Name = "txtEaddress";
            this.txtEaddress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEaddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEaddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtEaddress.Properties.Appearance.Options.UseFont = true;
            this.txtEaddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtEaddress.Properties.ReadOnly = true;
            this.txtEaddress.Size = new System.Drawing.Size(132, 24);
            this.txtEaddress.StyleController = this.layoutControl1;
            this.txtEaddress.TabIndex = 10;
            // 
            // txtSaddress
            // 
            this.txtSaddress.Location = new System.Drawing.Point(481, 12);
            this.txtSaddress.Name = "txtSaddress";
            this.txtSaddress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSaddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtSaddress.Properties.Appearance.Options.UseFont = true;
            this.txtSaddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSaddress.Properties.ReadOnly = true;
            this.txtSaddress.Size = new System.Drawing.Size(150, 24);
            this.txtSaddress.StyleController = this.layoutControl1;
            this.txtSaddress.TabIndex = 9;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(75, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillID.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBillID.Properties.ReadOnly = true;
            this.txtBillID.Size = new System.Drawing.Size(148, 24);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 8;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(75, 169);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark.Properties.Appearance.Options.UseFont = true;
            this.txtRemark.Size = new System.Drawing.Size(755, 68);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 7;
            // 
            // txtChangeCost
            // 
            this.txtChangeCost.Location = new System.Drawing.Point(113, 68);
            this.txtChangeCost.Name = "txtChangeCost";
            this.txtChangeCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChangeCost.Properties.Appearance.Options.UseFont = true;
            this.txtChangeCost.Size = new System.Drawing.Size(110, 26);
            this.txtChangeCost.StyleController = this.layoutControl1;
            this.txtChangeCost.TabIndex = 18;
            this.txtChangeCost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChangeCost_KeyPress);
            this.txtChangeCost.Leave += new System.EventHandler(this.txtChangeCost_Leave);
            // 
            // txtNewCost
            // 
            this.txtNewCost.Location = new System.Drawing.Point(290, 68);
            this.txtNewCost.Name = "txtNewCost";
            this.txtNewCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewCost.Properties.Appearance.Options.UseFont = true;
            this.txtNewCost.Properties.ReadOnly = true;
            this.txtNewCost.Size = new System.Drawing.Size(124, 26);
            this.txtNewCost.StyleController = this.layoutControl1;
            this.txtNewCost.TabIndex = 3;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem14,
            this.layoutControlItem12});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(842, 249);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtNewCost;
            this.layoutControlItem3.CustomizationFormText = "冻结人";
            this.layoutControlItem3.Location = new System.Drawing.Point(215, 56);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(191, 30);
            this.layoutControlItem3.Text = "修 改  为：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtRemark;
            this.layoutControlItem7.CustomizationFormText = "原因";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 157);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(822, 72);
            this.layoutControlItem7.Text = "修改备注：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.Control = this.txtBillID;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(215, 28);
            this.layoutControlItem1.Text = "票\u3000\u3000号：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSaddress;
            this.layoutControlItem4.CustomizationFormText = "起运站";
            this.layoutControlItem4.Location = new System.Drawing.Point(406, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(217, 28);
            this.layoutControlItem4.Text = "发 货  地：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtEaddress;
            this.layoutControlItem5.CustomizationFormText = "到达站";
            this.layoutControlItem5.Location = new System.Drawing.Point(623, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(199, 28);
            this.layoutControlItem5.Text = "目 的  地：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtSenddate;
            this.layoutControlItem10.CustomizationFormText = "收货人";
            this.layoutControlItem10.Location = new System.Drawing.Point(406, 28);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(118, 28);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(217, 28);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "发货日期：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtEphone;
            this.layoutControlItem11.CustomizationFormText = "收货电话";
            this.layoutControlItem11.Location = new System.Drawing.Point(623, 28);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(199, 28);
            this.layoutControlItem11.Text = "收货电话：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtCommisionState;
            this.layoutControlItem9.CustomizationFormText = "发货电话";
            this.layoutControlItem9.Location = new System.Drawing.Point(215, 28);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(191, 28);
            this.layoutControlItem9.Text = "货款状态：";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(406, 56);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(416, 30);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtBillCode;
            this.layoutControlItem8.CustomizationFormText = "发货人";
            this.layoutControlItem8.Location = new System.Drawing.Point(215, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(191, 28);
            this.layoutControlItem8.Text = "货\u3000\u3000号：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtState;
            this.layoutControlItem6.CustomizationFormText = "货款状态";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(215, 28);
            this.layoutControlItem6.Text = "货物状态：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtChangeCost;
            this.layoutControlItem14.CustomizationFormText = "数量";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(117, 30);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(215, 30);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "起运站增减利润：";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.panel1;
            this.layoutControlItem12.CustomizationFormText = " ";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(822, 71);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(822, 71);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(822, 71);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = " ";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 14);
            // 
            // txtPayment
            // 
            this.txtPayment.Location = new System.Drawing.Point(294, 272);
            this.txtPayment.Name = "txtPayment";
            this.txtPayment.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPayment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPayment.Properties.Appearance.Options.UseBackColor = true;
            this.txtPayment.Properties.Appearance.Options.UseFont = true;
            this.txtPayment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPayment.Properties.ReadOnly = true;
            this.txtPayment.Size = new System.Drawing.Size(81, 24);
            this.txtPayment.TabIndex = 19;
            this.txtPayment.Visible = false;
            // 
            // txtOldCost
            // 
            this.txtOldCost.Location = new System.Drawing.Point(246, 272);
            this.txtOldCost.Name = "txtOldCost";
            this.txtOldCost.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtOldCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtOldCost.Properties.Appearance.Options.UseBackColor = true;
            this.txtOldCost.Properties.Appearance.Options.UseFont = true;
            this.txtOldCost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtOldCost.Properties.ReadOnly = true;
            this.txtOldCost.Size = new System.Drawing.Size(42, 24);
            this.txtOldCost.TabIndex = 17;
            this.txtOldCost.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(381, 272);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblScardNum
            // 
            this.lblScardNum.Location = new System.Drawing.Point(302, 278);
            this.lblScardNum.Name = "lblScardNum";
            this.lblScardNum.Size = new System.Drawing.Size(24, 14);
            this.lblScardNum.TabIndex = 8;
            this.lblScardNum.Text = "卡号";
            this.lblScardNum.Visible = false;
            // 
            // FrmBillModifySYJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 305);
            this.Controls.Add(this.lblScardNum);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtOldCost);
            this.Controls.Add(this.txtPayment);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmBillModifySYJ";
            this.Text = "议价票利润调整";
            this.Activated += new System.EventHandler(this.FrmBillModifyCost_Activated);
            this.Load += new System.EventHandler(this.FrmBillModifyCost_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.txtPayment, 0);
            this.Controls.SetChildIndex(this.txtOldCost, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.lblScardNum, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEphone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommisionState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEaddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangeCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldCost.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        /// <summary>
        /// Hidden holder of BackSFee formatted to two decimals. The preview adds the change to it,
        /// and the save sends it as the old value.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtOldCost;
        private DevExpress.XtraEditors.TextEdit txtEphone;
        private DevExpress.XtraEditors.TextEdit txtSenddate;
        private DevExpress.XtraEditors.TextEdit txtCommisionState;
        private DevExpress.XtraEditors.TextEdit txtBillCode;
        private DevExpress.XtraEditors.TextEdit txtState;
        private DevExpress.XtraEditors.TextEdit txtEaddress;
        private DevExpress.XtraEditors.TextEdit txtSaddress;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// The only editable amount on the form. Its Leave event drives Recaculate, and its
        /// KeyPress event filters characters.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtChangeCost;
        /// <summary>
        /// Read-only new-cost preview written by the preview handler; its layout item is set never
        /// to show.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtNewCost;
        private DevExpress.XtraEditors.TextEdit txtPayment;
        /// <summary>
        /// Save button placed outside the layout control; btnSave_Click disables it only while the
        /// remote sync call runs.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl lblScardNum;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblNewEFee;
        /// <summary>
        /// Red label showing the origin profit after the change, written only by Recaculate.
        /// </summary>
        private System.Windows.Forms.Label lblNewSFee;
        /// <summary>
        /// Destination profit before the change, formatted to two decimals in DisplayData.
        /// </summary>
        private System.Windows.Forms.Label lblOldEFee;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Origin profit before the change, shown as SFee plus BackSFee and used by Recaculate as
        /// its base.
        /// </summary>
        private System.Windows.Forms.Label lblOldSFee;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;

    }
}
