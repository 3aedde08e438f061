/*
 * Lets a user change one amount on an existing freight bill, picked by the type code given to the
 * constructor: freight, cash-on-delivery, delivery fee, piece count, out-of-province freight or
 * dispatch fee. DisplayData must run first, because it loads the bill by ID, fills the old value
 * and sets the station IDs, BS and other fields that the later rules read. While the user types in
 * txtChangeCost, KeyPress filters characters, KeyUp enforces the sign allowed for the user's role,
 * and EditValueChanged writes old plus change into txtNewCost. Leaving the box runs Recaculate for
 * a profit preview. btnSave_Click reloads the bill by BillID, checks limits, builds an event
 * record and a parameter dictionary, and calls one of the bill service's modify methods, then
 * syncs the bill and closes with OK on success. The user's role comes from comparing the bill's
 * start and end station with the user's station, and SType -1 counts as head office.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Columns;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.UI.Portal;
using static Zendator.LMS.DALSQL.CommonFunction;

namespace Zendator.LMS.UI
{
    public partial class FrmBillModifyCost : BaseEditForm
    {
        //1:起运站到达站相反 2：运费 3：货款 4：送货 5：保价费 6：包装费 7：提付手续费 8：报价费 9：件数
        //10:体积 11：省外运费 12：上楼费 13：超长费 14:重量 15：派送费(缺重)
        string Type;
        /// <summary>
        /// Filled from the bill row in DisplayData with the start and end station IDs. Comparing
        /// them with LoginUserInfo.StationID decides whether the user acts as the start station,
        /// the end station or neither in the key, edit and save rules.
        /// </summary>
        string StartStation, EndStation;
        //原始佣金
        int OldCommision;
        //初始化派送费
        int OldDeliver;
        int BS;
        /// <summary>
        /// Set in btnSave_Click from the MemberPoints config just before the point delta is
        /// computed, and read nowhere else.
        /// </summary>
        int pointRate;
        //会员信息
        MemberPointListInfo memberPoint = new MemberPointListInfo();
        /// <summary>
        /// Shared scratch values. txtChangeCost_EditValueChanged fills them from the text boxes for
        /// the preview. btnSave_Click overwrites them with the reloaded Commision and the typed
        /// change before the cash-on-delivery checks, so their meaning depends on which of the two
        /// ran last.
        /// </summary>
        decimal oldcost, changecost, newcost;
        /// <summary>
        /// PreCarriage and carriage hold the old and new freight as shown on the form. Both are set
        /// only in the member-points branch of btnSave_Click and feed the point delta and the point
        /// remark.
        /// </summary>
        decimal PreCarriage = 0m;
        decimal carriage = 0m;
        /// <summary>
        /// Set from txtBillID at the start of the save path and used as the key of the reload
        /// query. It is public, so code holding the form can read it.
        /// </summary>
        public string BillId = "";
        /// <summary>
        /// Its only reader is the BS-multiple check for "代扣" payment in btnSave_Click. DisplayData
        /// sets it only for types 3 and 3-LP.
        /// </summary>
        decimal OldCarriage = 0m;//修改前的运费(代收款)
        /// <summary>
        /// The load query turns a null FP_Type into '1', so a bill without one never gets a profit
        /// preview in Recaculate.
        /// </summary>
        string fptype = "";
        decimal dGKSXF=0m;
        int endstation = 0;
        //修改类型
        public FrmBillModifyCost(string type)
        {
            // Type is stored before InitializeComponent and the caption setup, so the key and edit
            // handlers find it set from their first call.
            Type = type;
            InitializeComponent();
            // Each known type code relabels the old-value and new-value captions and the window
            // title. A type not listed keeps the designer captions, and "3-LP" shares the
            // cash-on-delivery captions with "3".
            if (type == "2")
            {
                layoutControlItem13.Text = "运费";
                layoutControlItem3.Text = "新运费";
                this.Text = "运费修改";
            }
            if (type == "3" || type == "3-LP")
            {
                layoutControlItem13.Text = "代收款";
                layoutControlItem3.Text = "新代收款";
                this.Text = "代收款修改";
            }
            if (type == "4")
            {
                layoutControlItem13.Text = "送货费";
                layoutControlItem3.Text = "新送货费";
                this.Text = "送货费修改";
                layoutControlItem2.Text = "送货费方式：";
            }
            if (type == "9")
            {
                layoutControlItem13.Text = "件数";
                layoutControlItem3.Text = "新件数";
                this.Text = "件数修改";
            }
            if (type == "11")
            {
                layoutControlItem13.Text = "省外运费";
                layoutControlItem3.Text = "新省外运费";
                this.Text = "省外运费修改";
            }
            if (type == "15")
            {
                layoutControlItem13.Text = "派送费";
                layoutControlItem3.Text = "新派送费";
                this.Text = "派送修改";
            }
            // The change-fee label starts empty. Only txtChangeCost_EditValueChanged fills it, and
            // only for a start-station cash-on-delivery edit.
            lblGKSXF.Text = "";
        }
        //检查输入
        public override bool CheckInput()
        {
            // Returns true for every input. The checks that stop a save are in btnSave_Click and
            // in the edit handlers.
            bool isValid = true;

            return isValid;
        }

        void InitDictItem()
        {
       

            // Runs at the start of DisplayData, so BS is known before any edit preview or save
            // reads it.
            SysConfigInfo conconfig = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='CommisionMin'");
           
            if (conconfig != null)
            {
                // BS is the multiple that links freight and cash-on-delivery amount on "代扣" bills.
                // It is read from CommisionMin, and a missing config leaves it at 0, which
                // disables both multiple checks.
                BS = conconfig.ConValue.ToString().ToInt32(0);
            }
        }

        /// <summary>
        /// Fills the form for the bill whose primary key is in ID: the header fields, the old value
        /// for the current Type, the member card, FP_Type and the old profit labels. The station
        /// IDs and BS set here are prerequisites for every later handler.
        /// </summary>
        public override void DisplayData()
        {
            InitDictItem();
            // With no ID nothing is loaded, so StartStation and EndStation stay null and no
            // station branch in the edit handlers matches.
            if (!string.IsNullOrEmpty(ID))
            {
                // The bill is read by its primary key ID. The left joins add station names and the
                // commission-state text, and a missing joined row only blanks those columns.
                string strSql = "select a.ID,a.BillID,BillCode,State,a.SendDate,c.StationName Saddress,d.StationName Eaddress,a.Payment,a.Carriage,Commision,a.XXFValue,a.BFValue,a.PSFee,a.SHFValue,Weight,[Bulk],PrintTimes,PutCommsionType,ISBackTicket,ISWaitInform,FreightName,FreightNum,SCardNum,SName,SPhone,EName,EPhone,PlatCode,FillName,a.Memo,a.StartStation,a.EndStation,case CommisionState  when 1 then '已到账' when 2 then '已发放' when 3 then '已回签' else '未到账' end CommisionState,tfshf,shfpay,a.OutSideFee,a.ZZCostValue,a.IsSpecialGoods,a.IsBreakablePlus,a.IsThreePassPlus,SubCity,isnull(FP_Type,'1') FP_Type,FreightNum,ISBackTicket,SFee,EFee,a.BackSFee  from TF_FreightBill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.BillPkid left join TM_CityList c with(nolock) on a.StartStation=c.StationID left join TM_CityList d with(nolock) on a.EndStation=d.StationID left join TT_LineMain e with(nolock) on d.LineID=e.ID left join TFin_PreAllocationData f on a.id=f.BillPkid and f.IsValid='1' where a.ID='" + SqlText(ID) + "'";
                DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
                // When no row matches, every text box keeps its designer value and the role fields
                // stay unset.
                if (dt.Rows.Count > 0)
                {
                    // Header fields are copied as text. Later handlers read back only txtPayment,
                    // txtOldCost, txtBillID and txtEaddress from them.
                    txtBillID.Text = dt.Rows[0]["BillID"].ToString();
                    txtBillCode.Text = dt.Rows[0]["BillCode"].ToString();
                    txtSaddress.Text = dt.Rows[0]["Saddress"].ToString();
                    txtEaddress.Text = dt.Rows[0]["Eaddress"].ToString();
                    txtState.Text = dt.Rows[0]["State"].ToString();
                    txtCommisionState.Text = dt.Rows[0]["CommisionState"].ToString();
                    txtSenddate.Text = Convert.ToDateTime(dt.Rows[0]["SendDate"].ToString()).ToString("yyyy-MM-dd");
                    txtEphone.Text = dt.Rows[0]["Ephone"].ToString();
                    // txtPayment holds the bill's payment mode, which the freight and dispatch-fee
                    // rules compare with "发付", "提付" and "代扣". Type 4 replaces it below.
                    txtPayment.Text = dt.Rows[0]["Payment"].ToString();
                    StartStation = dt.Rows[0]["StartStation"].ToString();
                    EndStation = dt.Rows[0]["EndStation"].ToString();
                    // cost is reused for each field read, and only the branch for the current Type
                    // writes txtOldCost. Type 2 shows two decimals. Every other type shows f0
                    // whole numbers, which the Convert.ToInt32 parsing in
                    // txtChangeCost_EditValueChanged needs.
                    decimal cost;
                    if (Type == "2")
                    {
                        //运费
                        cost = dt.Rows[0]["Carriage"].ToString().ToDecimal(0);
                        txtOldCost.Text = cost.ToString("f2");
                        // For a freight change, the cash-on-delivery amount is kept rounded to a
                        // whole number for the BS-multiple check during editing.
                        cost = dt.Rows[0]["Commision"].ToString().ToDecimal(0);
                        OldCommision = Convert.ToInt32(cost.ToString("f0"));
                    }
                    if (Type == "3" || Type == "3-LP")
                    {
                        cost = dt.Rows[0]["Commision"].ToString().ToDecimal(0);
                        // The amount is rounded to a whole number for display. For example, 99.60
                        // is shown as 100, and that becomes the base of the edit.
                        txtOldCost.Text = cost.ToString("f0");
                        //原运费
                        cost = dt.Rows[0]["Carriage"].ToString().ToDecimal(0);
                        decimal shf = dt.Rows[0]["SHFValue"].ToString().ToDecimal(0);
                        // OldCarriage at load time is freight plus delivery fee, rounded to 2
                        // decimals. btnSave replaces it with freight alone before it is used.
                        cost = cost + shf;
                        OldCarriage = Convert.ToDecimal(cost.ToString("f2"));

                        // Only the start station loads the OperFee_GK rate, and only when that
                        // config row has IsUse='1'.
                        if (StartStation == LoginUserInfo.StationID)
                        {
                           SysConfigInfo  gkconfig = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='OperFee_GK' and IsUse='1'");
                            if (gkconfig != null)
                            {
                                // A ConValue that does not parse gives 0, so the preview then
                                // shows 0 yuan.
                                dGKSXF = gkconfig.ConValue.ToDecimal(0);
                            }
                        }
                        
                    }
                    if (Type == "4")
                    {
                        // For type 4 the payment box shows the delivery-fee payment mode, not the
                        // bill's payment. This matches the caption set in the constructor.
                        txtPayment.Text = dt.Rows[0]["shfpay"].ToString();
                        // The delivery-fee field depends on the payment mode: TFSHF when the fee
                        // is "提付", otherwise SHFValue. btnSave repeats this same choice.
                        if (  dt.Rows[0]["shfpay"].ToString() == "提付")
                        {
                            this.Text = "提付送货费修改";
                            cost = dt.Rows[0]["TFSHF"].ToString().ToDecimal(0);
                        }
                        else
                        {
                            this.Text = "送货费修改";
                            cost = dt.Rows[0]["SHFValue"].ToString().ToDecimal(0);
                        }
                        txtOldCost.Text = cost.ToString("f0");
                    }
                    if (Type == "9")
                    {
                        cost = dt.Rows[0]["FreightNum"].ToString().ToDecimal(0);
                        txtOldCost.Text = cost.ToString("f0");
                    }
                    if (Type == "11")
                    {
                        cost = dt.Rows[0]["OutSideFee"].ToString().ToDecimal(0);
                        txtOldCost.Text = cost.ToString("f0");
                    }
                    if (Type == "15")
                    {
                        cost = dt.Rows[0]["PSFee"].ToString().ToDecimal(0);
                        txtOldCost.Text = cost.ToString("f0");
                    }
                    // The member card number is kept in a label. A non-empty value turns on the
                    // member-point path of a freight save.
                    lblScardNum.Text = dt.Rows[0]["ScardNum"].ToString();
                    fptype = dt.Rows[0]["FP_Type"].ToString();
                    // The old start-station profit shown is SFee plus BackSFee. This matches the
                    // new value computed by GetBackSFee in Recaculate.
                    lblOldSFee.Text =(dt.Rows[0]["SFee"].ToString().ToDecimal(0)+dt.Rows[0]["BackSFee"].ToString().ToDecimal(0)).ToString("f2");
                    // The old end-station profit is EFee alone, to be compared with the GetEFee
                    // value that Recaculate puts in lblNewEFee.
                    lblOldEFee.Text = dt.Rows[0]["EFee"].ToString().ToDecimal(0).ToString("f2"); ;
                }
            }
        }
        /// <summary>
        /// 清空数据
        /// </summary>
        public override void ClearScreen()
        {
            base.ClearScreen();

        }

        /// <summary>
        /// This recomputes txtNewCost on every edit. Direction rules depend on role: the start
        /// station, the end station, or head office (SType -1). Several role blocks can run one
        /// after another on the same bill. The head-office block runs last and overwrites earlier
        /// results. A "-" on its own fails the format checks and just returns, so the user can keep
        /// typing a negative number.
        /// </summary>
        private void txtChangeCost_EditValueChanged(object sender, EventArgs e)
        {

            if (Type == "2")
            {
                if ( LoginUserInfo.SType == -1)   //总部修改运费
                {
                    if (!txtChangeCost.Text.IsDecimalSign() && !txtChangeCost.Text.IsNumberSign())
                        return;
                    // Example: an old value of 120.00 and a change of -20.5 give 99.50. A change
                    // of -130 would make it negative, so the change box is cleared and 0 is shown.
                    oldcost = Convert.ToDecimal(txtOldCost.Text.Trim());
                    changecost = Convert.ToDecimal(txtChangeCost.Text.Trim());
                    newcost = oldcost + changecost;
                    if (newcost < 0m)
                    {
                        txtChangeCost.Text = "";
                        txtNewCost.Text = "0";
                        return;
                    }
                    // Any payment other than "代扣" takes the new freight as typed. Only "代扣" bills
                    // get the BS check against OldCommision.
                    if (txtPayment.Text.Trim() != "代扣")
                    {
                        txtNewCost.Text = newcost.ToString();
                        return;
                    }
                    else
                    {
                        // Head office, "代扣" payment: the new freight times BS may not exceed the
                        // cash-on-delivery amount stored in OldCommision. For example, with BS 3
                        // and a cash-on-delivery amount of 100, a new freight of 34 is refused.
                        if (newcost * BS > OldCommision)
                        {
                            txtNewCost.Text = "0";
                            MessageDxUtil.ShowTips("修改后运费的" + BS + "倍不能大于代收款");
                            return;
                        }
                        else
                        {
                            txtNewCost.Text = newcost.ToString();
                        }
                    }
                }
                else  //中转站修改运费
                {
                    // A non-head-office user may change freight only on bills it collects itself:
                    // the start station on "发付" or the end station on "提付". In every other case
                    // the input is cleared.
                    if ((StartStation == LoginUserInfo.StationID && txtPayment.Text == "发付") || (EndStation == LoginUserInfo.StationID && txtPayment.Text == "提付"))
                    {
                        // Station entries must pass IsNumber. Text that fails it clears the box
                        // and shows 0, unlike the head-office path, which just returns and keeps
                        // the text.
                        if (!txtChangeCost.Text.IsNumber())
                        {
                            txtChangeCost.Text = "";
                            txtNewCost.Text = "0";
                            return;
                        }
                        // Example: an old freight of 80.00 plus a change of 15 gives 95.00 in
                        // txtNewCost.
                        oldcost =Convert.ToDecimal( txtOldCost.Text.Trim());
                        // Freight changes by a station are whole numbers only. Head office may
                        // enter decimals.
                        changecost = (decimal)Convert.ToInt32(txtChangeCost.Text.Trim());
                        newcost = oldcost + changecost;
                        txtNewCost.Text = newcost.ToString();
                    }
                    else  //修改非城市内部单票
                    {
                        txtChangeCost.Text = "";
                        txtNewCost.Text = "0";
                        return;
                    }
                }

            }
            // The start-station test comes first with else if, so when a bill's start and end
            // station are both the user's, the start-station path is taken.
            if (Type == "3" || Type == "3-LP")
            {
                if (StartStation == LoginUserInfo.StationID)
                {
                    if (!txtChangeCost.Text.IsNumberSign())
                        return;
                    // Example: an old amount of 500 with a change of -200 gives 300. With a change
                    // of -600 the sum is negative, so the change is cleared and 0 is shown.
                    int oldCost = Convert.ToInt32(txtOldCost.Text.Trim());
                    int changeCost = Convert.ToInt32(txtChangeCost.Text.Trim());
                    int newCost = oldCost + changeCost;
                    if (newCost < 0)
                    {
                        txtChangeCost.Text = "";
                        txtNewCost.Text = "0";
                    }
                    else
                    {
                        txtNewCost.Text = newCost.ToString();
                    }
                    // The fee preview appears only when the change is at least 300 in either
                    // direction. It is ceil(|change| × OperFee_GK rate). For example, a change of
                    // -350 at rate 0.01 gives ceil(3.5) = 4 yuan. dGKSXF stays 0 unless the user
                    // is the start station and the OperFee_GK config is in use.
                    if (Math.Abs(changeCost) < 300)
                    {
                        lblGKSXF.Text = "";
                    }
                    else
                    {
                        lblGKSXF.Text = "改款手续费："+Math.Ceiling( Math.Abs(changeCost)*dGKSXF).ToString("f0")+"元";
                    }       
                }
                else if (EndStation == LoginUserInfo.StationID)
                {
                    // This branch has no negative-result check. txtChangeCost_KeyUp clears any
                    // entry that starts with '-' for the end station.
                    if (!txtChangeCost.Text.IsNumber())
                    {
                        txtChangeCost.Text = "";
                        txtNewCost.Text = "0";
                        return;
                    }

                    // Example: an old amount of 100 with a change of 50 gives 150.
                    int oldCost = Convert.ToInt32(txtOldCost.Text.Trim());
                    int changeCost = Convert.ToInt32(txtChangeCost.Text.Trim());
                    int newCost = oldCost + changeCost;
                    txtNewCost.Text = newCost.ToString();
                }
                if (LoginUserInfo.SType == -1)
                {
                    // Head office parses decimals here, but txtChangeCost_KeyPress blocks '.' for
                    // every type except 2, so typed changes carry no decimal point.
                    if (!txtChangeCost.Text.IsDecimalSign() && !txtChangeCost.Text.IsNumberSign())
                        return;
                    oldcost = Convert.ToDecimal(txtOldCost.Text.Trim());
                    changecost = Convert.ToDecimal(txtChangeCost.Text.Trim());
                    newcost = oldcost + changecost;
                    if (newcost < 0m)
                    {
                        txtChangeCost.Text = "";
                        txtNewCost.Text = "0";
                        return;
                    }
                    txtNewCost.Text = newcost.ToString(); ;
                }
            }
            if (Type == "4")
            {
                // Delivery-fee rules mirror cash-on-delivery with the roles swapped. The start
                // station's entry has no negative-result check, and the end station's entry does.
                if (StartStation == LoginUserInfo.StationID)
                {
                    if (!txtChangeCost.Text.IsNumber())
                    {
                        txtChangeCost.Text = "";
                        txtNewCost.Text = "0";
                        return;
                    }

                    int oldCost = Convert.ToInt32(txtOldCost.Text.Trim());
                    int changeCost = Convert.ToInt32(txtChangeCost.Text.Trim());
                    int newCost = oldCost + changeCost;
                    txtNewCost.Text = newCost.ToString();
                }
                else if (EndStation == LoginUserInfo.StationID)
                {
                    if (!txtChangeCost.Text.IsNumberSign())
                        return;

                    // Example: for the end station, an old fee of 20 and a change of -25 give -5,
                    // so the change is cleared and 0 is shown.
                    int oldCost = Convert.ToInt32(txtOldCost.Text.Trim());
                    int changeCost = Convert.ToInt32(txtChangeCost.Text.Trim());
                    int newCost = oldCost + changeCost;
                    if (newCost < 0)
                    {
                        txtChangeCost.Text = "";
                        txtNewCost.Text = "0";
                    }
                    else
                        txtNewCost.Text = newCost.ToString();
                }
                if (LoginUserInfo.SType == -1)
                {
                    if (!txtChangeCost.Text.IsNumberSign())
                        return;

                    int oldCost = Convert.ToInt32(txtOldCost.Text.Trim());
                    int changeCost = Convert.ToInt32(txtChangeCost.Text.Trim());
                    int newCost = oldCost + changeCost;
                    if (newCost < 0)
                    {
                        txtChangeCost.Text = "";
                        txtNewCost.Text = "0";
                        return;
                    }
                    txtNewCost.Text = newCost.ToString(); ;
                }
            }          
            // For piece count, the start station enters signed values with a negative-result
            // check, and the end station enters plain numbers. Example: an old count of 3 with a
            // change of -3 shows 0 here, and btnSave_Click refuses it later.
            if (Type == "9")
            {
                if (StartStation == LoginUserInfo.StationID)
                {
                    if (!txtChangeCost.Text.IsNumberSign())
                        return;

                    int oldCost = Convert.ToInt32(txtOldCost.Text.Trim());
                    int changeCost = Convert.ToInt32(txtChangeCost.Text.Trim());
                    int newCost = oldCost + changeCost;
                    if (newCost < 0)
                    {
                        txtChangeCost.Text = "";
                        txtNewCost.Text = "0";
                    }
                    else
                        txtNewCost.Text = newCost.ToString();
                }
                else if (EndStation == LoginUserInfo.StationID)
                {
                    if (!txtChangeCost.Text.IsNumber())
                    {
                        txtChangeCost.Text = "";
                        txtNewCost.Text = "0";
                        return;
                    }

                    int oldCost = Convert.ToInt32(txtOldCost.Text.Trim());
                    int changeCost = Convert.ToInt32(txtChangeCost.Text.Trim());
                    int newCost = oldCost + changeCost;
                    txtNewCost.Text = newCost.ToString();
                }
                if (LoginUserInfo.SType == -1)
                {
                    if (!txtChangeCost.Text.IsNumberSign())
                        return;

                    int oldCost = Convert.ToInt32(txtOldCost.Text.Trim());
                    int changeCost = Convert.ToInt32(txtChangeCost.Text.Trim());
                    int newCost = oldCost + changeCost;
                    if (newCost < 0)
                    {
                        txtChangeCost.Text = "";
                        txtNewCost.Text = "0";
                        return;
                    }
                    txtNewCost.Text = newCost.ToString(); ;
                }
            }           
            // Out-of-province freight has no role checks. Any user gets the sum, and a negative
            // result is cleared. The minimum of 1 is left to btnSave_Click.
            if (Type == "11")
            {
                if (!txtChangeCost.Text.IsNumberSign())
                    return;

                // Example: an old value of 40 with a change of -10 gives 30. With a change of -50
                // the box is cleared.
                int oldCost = Convert.ToInt32(txtOldCost.Text.Trim());
                int changeCost = Convert.ToInt32(txtChangeCost.Text.Trim());
                int newCost = oldCost + changeCost;
                if (newCost < 0)
                {
                    txtChangeCost.Text = "";
                    txtNewCost.Text = "0";
                    return;
                }
                txtNewCost.Text = newCost.ToString(); ;
            }
            // For dispatch fee, only the start station and head office get a preview. An
            // end-station user who is not head office leaves txtNewCost as it was.
            if (Type == "15")
            {
                if (StartStation == LoginUserInfo.StationID)
                {
                    if (!txtChangeCost.Text.IsNumber())
                    {
                        txtChangeCost.Text = "";
                        txtNewCost.Text = "0";
                        return;
                    }

                    // This branch writes the shared decimal fields oldcost, changecost and
                    // newcost, whose values btnSave_Click later replaces.
                    oldcost = Convert.ToInt32(txtOldCost.Text.Trim());
                    changecost = Convert.ToInt32(txtChangeCost.Text.Trim());
                    newcost = oldcost + changecost;
                    txtNewCost.Text = newcost.ToString();
                }
                if (LoginUserInfo.SType == -1)
                {
                    if (!txtChangeCost.Text.IsNumberSign())
                        return;

                    int oldCost = Convert.ToInt32(txtOldCost.Text.Trim());
                    int changeCost = Convert.ToInt32(txtChangeCost.Text.Trim());
                    int newCost = oldCost + changeCost;
                    if (newCost < 0)
                    {
                        txtChangeCost.Text = "";
                        txtNewCost.Text = "0";
                        return;
                    }
                    txtNewCost.Text = newCost.ToString(); ;
                }
            }
        }

        /// <summary>
        /// Only digits, backspace and '-' are accepted. Freight changes also accept '.'.
        /// </summary>
        private void txtChangeCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool isDigit = e.KeyChar >= '0' && e.KeyChar <= '9';
            // '.' is allowed only for freight. Every other type accepts whole numbers, which keeps
            // their Convert.ToInt32 parsing in txtChangeCost_EditValueChanged from seeing a
            // decimal point.
            if (Type == "2")
            {
                if (!isDigit && e.KeyChar != 8 && e.KeyChar != '-' && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!isDigit && e.KeyChar != 8 && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sign rules are enforced after each key. The start station may only lower
        /// cash-on-delivery and piece count and may only raise the delivery fee. The end station
        /// may only raise cash-on-delivery and piece count and may only lower the delivery fee. The
        /// swallowed catch covers Substring on one-character input.
        /// </summary>
        private void txtChangeCost_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                int len;
                string str;
                if (Type == "2")
                {
                    if (LoginUserInfo.SType == -1)
                    {
                        if (txtChangeCost.Text.Length > 0)
                        {
                           // The format check looks for a '-' after the first character. For
                           // "-12-" the tail "12-" has '-' at index 2, so the first character is
                           // dropped, leaving "12-", and a tip is shown.
                           len = txtChangeCost.Text.Substring(1, txtChangeCost.Text.Length - 1)  .IndexOf('-');
                            if (len > 1)
                            {
                                txtChangeCost.Text = txtChangeCost.Text.Remove(0,1);
                                MessageDxUtil.ShowTips("输入格式不正确！");
                                
                            }
                        }
                    }
                    else
                    {
                        str = "";
                        if (txtChangeCost.Text.Length > 0)
                        {
                            str= txtChangeCost.Text.Substring(0,1);                      
                            // This uses the same collect condition as
                            // txtChangeCost_EditValueChanged. Under any other role or payment
                            // nothing is checked here, and the edit handler clears the entry
                            // instead.
                            if ((StartStation == LoginUserInfo.StationID && txtPayment.Text == "发付") || (EndStation == LoginUserInfo.StationID && txtPayment.Text == "提付"))
                            {
                                // A station may only raise freight on a bill it collects, so a
                                // leading '-' is stripped with a tip and the rest of the number
                                // stays.
                                if (str == "-")
                                {
                                    txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                    MessageDxUtil.ShowTips("运费费只能增加！");
                                }
                                // After the strip, a '-' at index 2 or later still counts as a
                                // format error. For example, "12-" has '-' at index 2, so its
                                // first character is dropped to give "2-" and the tip is shown.
                                len = txtChangeCost.Text.IndexOf('-');
                                if (len >1)
                                {
                                    txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                    MessageDxUtil.ShowTips("输入格式不正确！"); 
                                    return;
                                }
                            }                          
                        }                       
                    }
                }
                if (Type == "3" || Type == "3-LP")
                {
                    str = "";
                    if (txtChangeCost.Text.Length > 0)
                    {
                        str = txtChangeCost.Text.Substring(0, 1);
                        // The start station must begin the entry with '-'. Any other first
                        // character empties the whole box, so a typed digit is discarded, not
                        // turned negative.
                        if (StartStation == LoginUserInfo.StationID)
                        {
                            if (str != "-")
                            {
                                txtChangeCost.Text = "";
                                MessageDxUtil.ShowTips("代收款只能输入负数！");
                                return;
                            }
                            len = txtChangeCost.Text.Substring(1, txtChangeCost.Text.Length - 1).IndexOf('-');
                            if (len > 1)
                            {
                                txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                MessageDxUtil.ShowTips("输入格式不正确！");
                            }
                        }
                        if (EndStation == LoginUserInfo.StationID)
                        {
                            if (str == "-")
                            {
                                // endstation limits the "only increase" tip to once per run of '-'
                                // input, so repeated keystrokes do not stack message boxes.
                                if (endstation == 0)
                                {
                                    MessageDxUtil.ShowTips("代收款只能增加！");
                                    endstation = 1;
                                }
                                // The box is emptied and focus is returned, so the next key starts
                                // a fresh entry.
                                txtChangeCost.Text = "";
                                txtChangeCost.Focus();
                            }
                            else
                            {
                                endstation = 0;
                            }                  

                            len = txtChangeCost.Text.IndexOf('-');
                            if (len > 1)
                            {
                                txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                MessageDxUtil.ShowTips("输入格式不正确！");
                            }
                        }
                        if (LoginUserInfo.SType == -1)
                        {
                            len = txtChangeCost.Text.Substring(1, txtChangeCost.Text.Length - 1).IndexOf('-');
                            if (len > 1)
                            {
                                txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                MessageDxUtil.ShowTips("输入格式不正确！");
                                return;
                            }
                        }
                    }
                }
                if (Type == "4")
                {
                    str = "";
                    if (txtChangeCost.Text.Length > 0)
                    {
                        str = txtChangeCost.Text.Substring(0, 1);
                        if (StartStation == LoginUserInfo.StationID)
                        {
                            if (str == "-")
                            {
                                txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                MessageDxUtil.ShowTips("送货费只能增加！");
                            }
                            len = txtChangeCost.Text.IndexOf('-');
                            if (len > 1)
                            {
                                txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                MessageDxUtil.ShowTips("输入格式不正确！");
                            }
                        }
                        if (EndStation == LoginUserInfo.StationID)
                        {
                            // For the end station, an entry that does not start with '-' loses its
                            // first character instead of being cleared. For example, "5" becomes
                            // empty and "52" becomes "2".
                            if (str != "-")
                            {
                                txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                MessageDxUtil.ShowTips("送货费只能输入负数！");
                                return;
                            }
                            len = txtChangeCost.Text.Substring(1, txtChangeCost.Text.Length - 1).IndexOf('-');
                            if (len > 1)
                            {
                                txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                MessageDxUtil.ShowTips("输入格式不正确！");
                            }
                        }
                        if (LoginUserInfo.SType == -1)
                        {
                            len = txtChangeCost.Text.Substring(1, txtChangeCost.Text.Length - 1).IndexOf('-');
                            if (len > 1)
                            {
                                txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                MessageDxUtil.ShowTips("输入格式不正确！");
                            }
                        }
                    }
                }     
                if (Type == "9")
                {
                    str = "";
                    if (txtChangeCost.Text.Length > 0)
                    {
                        str = txtChangeCost.Text.Substring(0, 1);
                        if (EndStation == LoginUserInfo.StationID)
                        {
                            if (str == "-")
                            {
                                txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                MessageDxUtil.ShowTips("件数只能增加！");
                            }
                            len = txtChangeCost.Text.IndexOf('-');
                            if (len > 1)
                            {
                                txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                MessageDxUtil.ShowTips("输入格式不正确！");
                            }
                        }
                        if (StartStation == LoginUserInfo.StationID)
                        {
                            // The start station follows the same first-character rule as the end
                            // station's delivery fee. For example, a typed "3" is removed with the
                            // tip that only negative numbers are allowed.
                            if (str != "-")
                            {
                                txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                MessageDxUtil.ShowTips("件数只能输入负数！");
                                return;
                            }
                            len = txtChangeCost.Text.Substring(1, txtChangeCost.Text.Length - 1).IndexOf('-');
                            if (len > 1)
                            {
                                txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                MessageDxUtil.ShowTips("输入格式不正确！");
                            }
                        }
                        if (LoginUserInfo.SType == -1)
                        {
                            if (txtChangeCost.Text.Length > 0)
                            {
                                len = txtChangeCost.Text.Substring(1, txtChangeCost.Text.Length - 1).IndexOf('-');
                                if (len > 1)
                                {
                                    txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                    MessageDxUtil.ShowTips("输入格式不正确！");
                                    return;
                                }
                            }
                        }
                    }
                }                 
                // Out-of-province freight gets only the format check, for any role.
                if (Type == "11")
                {
                    str = "";
                    if (txtChangeCost.Text.Length > 0)
                    {
                        str = txtChangeCost.Text.Substring(0, 1);
                        if (txtChangeCost.Text.Length > 0)
                        {
                            len = txtChangeCost.Text.Substring(1, txtChangeCost.Text.Length - 1).IndexOf('-');
                            if (len > 1)
                            {
                                txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                MessageDxUtil.ShowTips("输入格式不正确！");
                                return;
                            }
                        }
                    }
                }
                // Dispatch-fee sign rules use the same collect condition as freight: the
                // collecting station may only raise the fee, and head office gets only the format
                // check.
                if (Type == "15")
                {
                     if (LoginUserInfo.SType == -1)
                    {
                        if (txtChangeCost.Text.Length > 0)
                        {
                            len = txtChangeCost.Text.Substring(1, txtChangeCost.Text.Length - 1).IndexOf('-');
                            if (len > 1)
                            {
                                txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                MessageDxUtil.ShowTips("输入格式不正确！");
                                return;
                            }
                        }
                    }
                    else
                    {
                        str = "";
                        if (txtChangeCost.Text.Length > 0)
                        {
                            str = txtChangeCost.Text.Substring(0, 1);
                            if ((StartStation == LoginUserInfo.StationID && txtPayment.Text == "发付") || (EndStation == LoginUserInfo.StationID && txtPayment.Text == "提付"))
                            {
                                if (str == "-")
                                {
                                    txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                    MessageDxUtil.ShowTips("派送费只能增加！");
                                }
                                len = txtChangeCost.Text.IndexOf('-');
                                if (len > 1)
                                {
                                    txtChangeCost.Text = txtChangeCost.Text.Remove(0, 1);
                                    MessageDxUtil.ShowTips("输入格式不正确！");
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in this order: empty change, zero change, empty remark, the per-type
            // limits, and then the confirmation dialog. Each failure returns with focus on the
            // field to fix.
            if (txtChangeCost.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入增减额"); 
                txtChangeCost.Focus();
                return;
            }
            // A change that parses to 0, including text that does not parse, is rejected. A change
            // must move the value.
            if (txtChangeCost.Text.Trim().ToDecimal(0m) == 0m)
            {
                MessageDxUtil.ShowTips("增减额不能为0");
                txtChangeCost.Focus();
                return;
            }
            // A remark is required. It goes into both the event description and the @Remark
            // parameter.
            if (txtRemark.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入备注");
                txtRemark.Focus();
                return;
            }
            if (Type == "9")
            {
                // A piece count must stay between 1 and 9999, and the out-of-province freight must
                // stay at least 1. These limits are checked on the computed new value, not on the
                // change.
                int NewCost = (txtNewCost.Text.ToInt32(0));
                // Example: an old count of 3 and a change of -3 give 0, which is refused. A
                // txtNewCost that does not parse also reads as 0.
                if (NewCost < 1 || NewCost > 9999)
                {
                    MessageDxUtil.ShowTips("修改后的件数只能为1件到9999件");
                    txtChangeCost.Focus();
                    return;
                }
            }
            else if (Type == "11")
            {
                // The new value is parsed as a decimal. Text that does not parse counts as 0 and
                // is refused.
                decimal Newcost = txtNewCost.Text.ToDecimal(0);
                if (Newcost < 1)
                {
                    MessageDxUtil.ShowTips("修改后的省外运费不能小于1");
                    txtChangeCost.Focus();
                    return;
                }
            }

            // Answering No leaves the form open with nothing saved.
            if (MessageDxUtil.ShowYesNoAndTips("您确定要执行当前操作吗？") == DialogResult.No)
            {
                return;
            }
            // These stay empty, and IsOutSide stays "0", when the reload by BillID finds no row.
            string payment ="";
            BillId = txtBillID.Text.Trim();
            string subcity = "";
            string address = "";
            string fpType = "";
            string IsOutSide = "0";
            // The reload is keyed by BillID from the text box, while DisplayData used the primary
            // key ID. It also brings the end station's IsDHDS and IsOutSide, which DisplayData did
            // not read.
            string sql = "select a.ID,BillID,BillCode,State,SendDate,c.StationName Saddress,d.StationName Eaddress,SubCity,FP_Type,Payment,Carriage,Commision,XXFValue,BFValue,SHFValue,PrintTimes,PutCommsionType,ISBackTicket,ISWaitInform,FreightName,SCardNum,SName,SPhone,EName,EPhone,PlatCode,FillName,a.Memo,StartStation,EndStation,case CommisionState  when 1 then '已到账' when 2 then '已发放' when 3 then '已回签' else '未到账' end CommisionState,shfpay,OutSideFee,d.IsDHDS,d.IsOutSide from TF_FreightBill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.BillPkid left join TM_CityList c with(nolock) on a.StartStation=c.StationID left join TM_CityList d with(nolock) on a.EndStation=d.StationID left join TT_LineMain e with(nolock) on d.LineID=e.ID where a.BillId='" + SqlText(BillId) + "'";
            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            if (dt.Rows.Count> 0)
            {
                txtState.Text = dt.Rows[0]["State"].ToString();
                // Values are reloaded by BillID just before saving so the checks below use the
                // current stored amounts, not those shown when the form opened. newcost here is
                // Commision plus the change, and it is used only by the cash-on-delivery checks.
                OldCarriage = Convert.ToDecimal(dt.Rows[0]["Carriage"].ToString()).ToString("f2").ToDecimal(0);
                oldcost = Convert.ToDecimal(dt.Rows[0]["Commision"].ToString()).ToString("f2").ToDecimal(0);
                // Example: a Commision of 150.00 with a change of -50 gives a newcost of 100.00
                // for the checks below.
                changecost = txtChangeCost.Text.Trim().ToDecimal(0m);
                newcost = oldcost + changecost;
                payment = dt.Rows[0]["Payment"].ToString();
                subcity = dt.Rows[0]["SubCity"].ToString();
                address = dt.Rows[0]["Eaddress"].ToString();
                fpType = dt.Rows[0]["FP_Type"].ToString();
                IsOutSide = dt.Rows[0]["IsOutSide"].ToString();
            }
            if (Type =="3" || Type == "3-LP")
            {
                // A station whose IsDHDS is not "1" does not support collect-on-arrival. On such a
                // station, head office may only lower the amount, and other users may only set it
                // to exactly 0. This check reads dt.Rows[0] without the row-count guard used
                // above.
                if (dt.Rows[0]["IsDHDS"].ToString() != "1")
                {
                    if (LoginUserInfo.SType == -1)
                    {
                        if (txtChangeCost.Text.ToDecimal(0) > 0)
                        {
                            MessageDxUtil.ShowTips("该票到达站不支持到货代收，代收不允许增加");
                            return;
                        }
                    }
                    else
                    {
                        // Example: with a stored amount of 200, only a change of -200 passes this
                        // check.
                        if (newcost != 0)
                        {
                            MessageDxUtil.ShowTips("该票到达站不支持到货代收，代收只能修改为0");
                            return;
                        }
                    }
                }
                   
                // For any payment other than "代扣", the computed amount goes to txtNewCost
                // unchecked. This value, not the edit preview, is what the service receives.
                if (payment != "代扣")
                {
                    txtNewCost.Text = newcost.ToString(); ;
                }
                else
                {
                    // For "代扣" payment, the new cash-on-delivery amount must be at least BS times
                    // the freight. For example, with freight 20 and BS 3, a new amount of 59 is
                    // rejected and 60 is accepted. OldCarriage was reloaded just above as Carriage
                    // alone, replacing the load-time value that also included SHFValue.
                    if (newcost < OldCarriage * BS)
                    {
                        txtNewCost.Text = "0";
                        txtChangeCost.Text = "";
                        txtChangeCost.Focus();
                        MessageDxUtil.ShowTips("修改后代收款不能小于运费的" + BS + "倍");    
                        return;   //代收款小于运费
                    }
                    else
                    {
                        txtNewCost.Text = newcost.ToString(); ;
                    }
                }
            }
            // Parameters for the service call. Every type sends the user, the remark and the
            // payment text box, which for type 4 holds the delivery-fee payment mode. The branches
            // below add their own keys, and each key is added at most once because only one Type
            // branch runs.
            Dictionary<string, string> dir = new Dictionary<string, string>();
                       dir.Add("@UserName",LoginUserInfo.FullName);
                        dir.Add("@Remark", txtRemark.Text.Trim());
                        dir.Add("@Payment",txtPayment.Text.Trim());
            int result = 0;
            // The event record carries the bill ID, the operator as
            // company-department-station-name, and the operator's station. Each branch sets its
            // DirectName and Description before the call.
            FreightEventInfo dr = new FreightEventInfo();
            dr.BillID = txtBillID.Text.Trim();
            dr.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            dr.OperStation = LoginUserInfo.StationID;
            bool isSavePoint = false;
            MemberSInfo drMember = null;
            //Type 1:起运站到达站相反 2：运费 3：货款 4：送货费 5：保价费 6：包装费 7： 代收费 8：报价费 9：件数 10：体积 11：省外运费 12：上楼费 13：超长费 14:重量 15:派送费
            if (Type == "2")
            {
                if (lblScardNum.Text.Trim() != "")//添加会员积分修改
                {
                    memberPoint.MemberId = lblScardNum.Text.Trim();
                    // The member query orders rows by ID descending.
                    drMember = CallerFactory<IMemberSService>.Instance.FindSingle2("MemberID='" + SqlText(lblScardNum.Text) + "'", "order by ID desc");

                    if (drMember != null)
                    {
                        // LastPoints records the member's point total before this change.
                        memberPoint.LastPoints = drMember.SumPoints;
                    }
                    // Both values come from the form's text boxes, not from the reloaded row, so
                    // the delta matches the change the user saw.
                    carriage = txtNewCost.Text.Trim().ToDecimal(0m);
                    PreCarriage = txtOldCost.Text.Trim().ToDecimal(0m);                                 
                    SysConfigInfo mempointconfig = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='MemberPoints'");
                    if (mempointconfig != null)
                    {
                        pointRate = mempointconfig.ConValue.ToString().ToInt32(0);
                    }
                    memberPoint.Recorder = LoginUserInfo.FullName;
                    // The member point delta is floor(new/rate) - floor(old/rate). For example,
                    // with rate 10, changing freight from 95 to 112 gives 11 - 9 = +2 points. A
                    // MemberPoints config of 0 or a missing config leaves pointRate at 0, and then
                    // no points are changed.
                    int olop = pointRate != 0 ? Convert.ToInt32(Math.Floor((double)PreCarriage / pointRate)) : 0;
                    memberPoint.Points = pointRate != 0 ? (Convert.ToInt32(Math.Floor((double)carriage / pointRate))) - (olop) : 0;
                    memberPoint.Remark = "票据修改运费由:" + PreCarriage + "改为;" + txtNewCost.Text.Trim();
                }
                dr.DirectName = "运费修改";
                dr.Description = "运费由:" + txtOldCost.Text.Trim() + "改为：" + txtNewCost.Text + "," + txtRemark.Text;
                // Points change only for a card that has a member row; a bill with any other card
                // number has its freight changed without points.
                if (drMember != null)
                {
                    memberPoint.BillId = txtBillID.Text.Trim();
                    // The point-aware call gets the same arguments as the plain one, plus
                    // memberPoint, whose BillId is set just before.
                    result =
                           CallerFactory<IFreightBillService>.Instance.FreightBillModifyPoint(ID.ToInt32(0), Zendator.LMS.DALSQL.CommonFunction.CmdType.Edit, dr, txtNewCost.Text.ToString(), "2", txtOldCost.Text.Trim(), memberPoint, dir);

                }
                else
                {
                    result =
                         CallerFactory<IFreightBillService>.Instance.FreightBillModify(ID.ToInt32(0), Zendator.LMS.DALSQL.CommonFunction.CmdType.Edit, dr, txtNewCost.Text.ToString(), "2", txtOldCost.Text.Trim(), dir);

                }

            }
            // Cash-on-delivery saves use CmdType.Other. The code is "3a" for an approval request,
            // and otherwise the form's own Type, "3" or "3-LP".
            if (Type == "3" || Type == "3-LP")
            {
               
                // The valid pre-allocation row supplies the E_YSDate and SendDate compared below.
                // A null row also rules out the @SWDDZ flag for an end-station edit.
                PreAllocationDataInfo PADate = CallerFactory<IPreAllocationDataService>.Instance.FindSingle("BillID='" + SqlText(txtBillID.Text.Trim()) + "' and IsValid='1'");
                // A cash-on-delivery change becomes an approval request ("3a", CmdType.Other) only
                // when all of these hold: the user is not the end station, FP_Type is not "1",
                // SubCity is non-empty and differs from the end station name, the pre-allocation
                // E_YSDate is later than its SendDate, and the end station is flagged IsOutSide =
                // "1". Otherwise the change is applied directly, including when the bill has no
                // valid pre-allocation row.
                if (EndStation != LoginUserInfo.StationID && fpType != "1" && address != subcity && subcity != "" && PADate != null && PADate.E_YSDate.ToString().ToDateTime() > PADate.SendDate.ToString().ToDateTime() && IsOutSide == "1")
                {
                    // An open "已申请" request blocks a second one. btnSave is re-enabled before
                    // returning so the user can retry later.
                    ThirdModifyHKInfo tt = CallerFactory<IThirdModifyHKService>.Instance.FindSingle("billpkid=" + ID.ToInt32(0) + " and ApplyState='已申请'");
                    if (tt != null)
                    {
                        MessageDxUtil.ShowTips("已存在改款申请，不能重复申请");
                        btnSave.Enabled = true;
                        return;
                    }
                    // A request confirmed less than 10 minutes ago, by the database clock, also
                    // blocks a new request. This keeps a fresh request from landing on top of one
                    // that was just processed.
                    tt = CallerFactory<IThirdModifyHKService>.Instance.FindSingle("billpkid=" + ID.ToInt32(0) + " and ApplyState='已确认' and DATEDIFF(MINUTE,AuditDate,getdate())<10");
                    if (tt != null)
                    {
                        MessageDxUtil.ShowTips("改款申请已提交，请稍后再申请");
                        btnSave.Enabled = true;
                        return;
                    }
                    dr.DirectName = "代收款修改申请";
                    dr.Description = "代收款由:" + txtOldCost.Text.Trim() + "改为：" + txtNewCost.Text + "," + txtRemark.Text;
                    // @ApplyStation records which station made the request, alongside the base
                    // parameters.
                    dir.Add("@ApplyStation", LoginUserInfo.StationID);
                    result = CallerFactory<IFreightBillService>.Instance.FreightBillModify(ID.ToInt32(0), CmdType.Other, dr, txtNewCost.Text.ToString(), "3a", txtOldCost.Text.Trim(), dir);
                    // isSavePoint only selects the "request submitted" or "request failed" message
                    // after the call. It does not relate to member points.
                    isSavePoint = true;
                    
                }
                else
                {
                    dr.DirectName = "代收款修改";
                    dr.Description = "代收款由:" + txtOldCost.Text.Trim() + "改为：" + txtNewCost.Text + "," + txtRemark.Text;
                    if (StartStation == LoginUserInfo.StationID)
                    {
                        // @OperFee = "1" marks a start-station edit. This matches the fee preview
                        // in EditValueChanged, which is shown only to the start station.
                        dir.Add("@OperFee", "1");
                    }
                    // An end-station edit carries @SWDDZ only under the same subcity and
                    // pre-allocation date conditions as the request branch, minus the IsOutSide
                    // test.
                    if (EndStation == LoginUserInfo.StationID && fpType != "1" && address != subcity && subcity != "" && PADate != null && PADate.E_YSDate.ToString().ToDateTime() > PADate.SendDate.ToString().ToDateTime())
                    {
                        dir.Add("@SWDDZ", "1");
                    }
                    result = CallerFactory<IFreightBillService>.Instance.FreightBillModify(ID.ToInt32(0), Zendator.LMS.DALSQL.CommonFunction.CmdType.Other, dr, txtNewCost.Text.ToString(), Type, txtOldCost.Text.Trim(), dir);

                }
            }
            if (Type == "4")
            {
                // The delivery-fee save code follows the reloaded payment mode: "10" for "提付" and
                // "4" otherwise, both sent with CmdType.Delete.
                if (dt.Rows[0]["shfpay"].ToString() == "提付")
                {
                    dr.DirectName = "提付送货费修改";
                    dr.Description = "提付送货费由:" + txtOldCost.Text.Trim() + "改为：" + txtNewCost.Text + "," + txtRemark.Text;
                    result =
                        CallerFactory<IFreightBillService>.Instance.FreightBillModify(ID.ToInt32(0), Zendator.LMS.DALSQL.CommonFunction.CmdType.Delete, dr, txtNewCost.Text.ToString(), "10", txtOldCost.Text.Trim(), dir);

                }
                else
                {
                    dr.DirectName = "发付送货费修改";
                    dr.Description = "发付送货费由:" + txtOldCost.Text.Trim() + "改为：" + txtNewCost.Text + "," + txtRemark.Text;
                    result =
                      CallerFactory<IFreightBillService>.Instance.FreightBillModify(ID.ToInt32(0), Zendator.LMS.DALSQL.CommonFunction.CmdType.Delete, dr, txtNewCost.Text.ToString(), "4", txtOldCost.Text.Trim(), dir);
                }
            }
            // Piece count is sent with CmdType.UpdateSend and code "9". @state1 and @state2 are
            // built from the user's BelongHQName as the "发往" and "在" texts.
            if (Type == "9")
            {
                 dir.Add("@state1","发往"+LoginUserInfo.BelongHQName);
                 dir.Add("@state2", "在" + LoginUserInfo.BelongHQName);
                dr.DirectName = "件数修改";
                dr.Description = "件数由:" + txtOldCost.Text.Trim() + "改为：" + txtNewCost.Text + "," + txtRemark.Text;
                result =
                    CallerFactory<IFreightBillService>.Instance.FreightBillModify(ID.ToInt32(0), Zendator.LMS.DALSQL.CommonFunction.CmdType.UpdateSend, dr, txtNewCost.Text.ToString(), "9", txtOldCost.Text.Trim(), dir);

            }
            // Out-of-province freight uses the same two state texts, with CmdType.Upgrade and code
            // "11".
            if (Type == "11")
            {
                 dir.Add("@state1","发往"+LoginUserInfo.BelongHQName);
                 dir.Add("@state2", "在" + LoginUserInfo.BelongHQName);
                dr.DirectName = "省外运费修改";
                dr.Description = "省外运费由:" + txtOldCost.Text.Trim() + "改为：" + txtNewCost.Text + "," + txtRemark.Text;
                result =
                    CallerFactory<IFreightBillService>.Instance.FreightBillModify(ID.ToInt32(0), Zendator.LMS.DALSQL.CommonFunction.CmdType.Upgrade, dr, txtNewCost.Text.ToString(), "11", txtOldCost.Text.Trim(), dir);
            }
            // Dispatch fee uses CmdType.UpdateDel and code "15", with the base parameters only.
            if (Type == "15")
            {
                dr.DirectName = "派送费修改";
                dr.Description = "派送费由:" + txtOldCost.Text.Trim() + "改为：" + txtNewCost.Text + "," + txtRemark.Text;
                result =
                    CallerFactory<IFreightBillService>.Instance.FreightBillModify(ID.ToInt32(0), Zendator.LMS.DALSQL.CommonFunction.CmdType.UpdateDel, dr, txtNewCost.Text.ToString(), "15", txtOldCost.Text.Trim(), dir);
            }
          
            // A result above 0 counts as success. A result of 0, the starting value, also covers a
            // Type with no save branch.
            if (result>0)
            {
                btnSave.Enabled = false;
                // The pause comes before the immediate sync of the bill to the remote system.
                // btnSave is disabled around that call so it cannot be pressed twice during the
                // wait.
                System.Threading.Thread.Sleep(500);
                // The sync runs only after a successful save and is keyed by the bill ID text.
                CallerFactory<ICommonFunctionService>.Instance.AtOnceSynToFy(txtBillID.Text.Trim(), gc.FYConnect, gc.RemoteURL);
                btnSave.Enabled = true;
                if (isSavePoint)
                {
                    MessageDxUtil.ShowTips("货款申请单已提交，等待到达网点确认！");
                }
                else
                {
                    MessageDxUtil.ShowTips("修改成功！");
                }
                btnSave.Enabled = true;

                // OK is returned to whoever opened the dialog, and the form closes. On failure,
                // below, the form stays open with the entered values for another try.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                if (isSavePoint)
                {
                    MessageDxUtil.ShowTips("货款修改申请失败！");
                }
                else
                {
                    MessageDxUtil.ShowTips("修改失败！");
                }
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// The dialog has a fixed size and no maximize or minimize button.
        /// </summary>
        private void FrmBillModifyCost_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// Focus goes to the change box each time the form is activated, so the user can type at
        /// once.
        /// </summary>
        private void FrmBillModifyCost_Activated(object sender, EventArgs e)
        {
            txtChangeCost.Focus();
        }

        /// <summary>
        /// Recaculate, which loads the bill and calls the cost service, runs once when focus leaves
        /// the change box, not on each key.
        /// </summary>
        private void txtChangeCost_Leave(object sender, EventArgs e)
        {
            Recaculate();
        }

        private void Recaculate()
        {
            CostInfo cost = new CostInfo();
            // The profit preview is recomputed only for freight or piece-count changes, and only
            // when FP_Type is not "1". In every other case both new-profit labels are cleared. The
            // bill is loaded fresh, then only the edited field is overridden before CalulateCost
            // runs.
            if (fptype != "1" && (Type == "2" || Type == "9"))
            {
                FreightBillInfo bill = new FreightBillInfo();
                // Reads the bill by ID, the same key that DisplayData used.
                bill = CallerFactory<IFreightBillService>.Instance.FindSingle("ID=" + ID.ToInt32(0));
                // These local copies are taken before the edited field is overridden, so only
                // Carriage or FreightNum differs from the stored bill.
                decimal weight = bill.Weight;
                decimal bulk = bill.Bulk;
                string isSpecialGoods = bill.IsSpecialGoods;
                string isThreePassPlus = bill.IsThreePassPlus;
                string isBreakablePlus = bill.IsBreakablePlus;
                string startStation = bill.StartStation;
                string endStation = bill.EndStation;
                string subcity = bill.SubCity;
                string cardNum = bill.SCardNum;
                string freightNum = bill.FreightNum.ToString();
                bool isBackBill = bill.ISBackTicket == "1" ? true : false;
                if (Type == "2")
                {
                    // The new freight is not an argument of CalulateCost. It reaches the result
                    // only through the bill object passed to GetBackSFee and GetEFee.
                    bill.Carriage = txtNewCost.Text.ToDecimal(0);
                }
                else if (Type == "9")
                {
                    // ToInt16 caps the piece count. Save already limits it to 1..9999, which fits
                    // in an Int16.
                    bill.FreightNum = txtNewCost.Text.ToInt16(0);
                    // The new count reaches CalulateCost as the freightNum text, and reaches the
                    // two fee calls through bill.FreightNum.
                    freightNum = txtNewCost.Text;
                }
                // CalulateCost takes the bill's route, customer card, size and flags, plus the
                // fptype loaded at display time. The last argument is passed as the string
                // "false".
                cost = CallerFactory<ICommonFunctionService>.Instance.CalulateCost(startStation, endStation, subcity, cardNum, weight, bulk, isSpecialGoods, fptype, freightNum, isBackBill, bill.FillName, isThreePassPlus, isBreakablePlus, bill.TransType, bill.SpecialGoodsType, "false");

                // A null result leaves both new-profit labels as they were.
                if (cost != null)
                {
                    // Both fee calls get the end-station name from txtEaddress, as filled by
                    // DisplayData.
                    lblNewSFee.Text = CallerFactory<ICommonFunctionService>.Instance.GetBackSFee(cost, bill, txtEaddress.Text).ToString("f2");
                    lblNewEFee.Text = CallerFactory<ICommonFunctionService>.Instance.GetEFee(cost, bill, txtEaddress.Text).ToString("f2");
                }
            }
            else
            {
                lblNewSFee.Text = lblNewEFee.Text = "";
            }
        }

        /// <summary>
        /// Returns null unchanged for null input.
        /// </summary>
        private static string SqlText(string value)
        {
            // Quotes are doubled because this value is spliced into SQL text literals.
            return value == null ? value : value.Replace("'", "''");
        }

    }
}
