/*
 * A freight bill edit form that sets up a bargained-price entry and then checks it before saving.
 * The constructor reads payment options, the minimum arrival-station profit and the special goods
 * types from the database, then sets up controls for the bill type it was given and for the login
 * user's cost rights. CheckInput runs its rules in a fixed order, and the first one that fails
 * shows a message, usually focuses the field and returns false. The constructor has to run before
 * CheckInput, because CheckInput reads billType and YJMiniMoney, which the constructor fills.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Controls;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.BaseUI;
using System.ServiceModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using MELNEMEX.Framework.Exceptions;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using static Zendator.LMS.UI.FrmFreightBillEditAutoPreNew2023;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 正常票编辑
    /// </summary>
    public partial class FrmFreightBillEditAutoPreNew2023 : BaseEditFormMY
	{
        #region 变量
        private PrintFreightBill print = new PrintFreightBill();
        private string isBack; //是否是改单
        //  返点默认值0
       private int pointRate = 0;
        // 客户报价信息
        private Zendator.LMS.Entity.CostInfo costinfo;

        // 收货方式
        DataTable dtTaxType;
        // 运费方式
        DataTable dtPayment,dtPaymentAll;
        //成本消费记录Info
        Zendator.LMS.Entity.ConsumeListInfo ConsumeInfo;
        //积分Info
        Zendator.LMS.Entity.MemberPointListInfo memberPoint = new MemberPointListInfo();

        //会员发货人档案
        public DataTable dtMemberSend;
        // 到达站档案
       public DataTable dtENameInfo;

        // 收货人
        public DataTable dtReceiver;

        private Zendator.LMS.Entity.FreightBill_PreInfo tempInfo = new Zendator.LMS.Entity.FreightBill_PreInfo();

        /// <summary>
        /// Set from the constructor argument: "1" and "3" retitle the form and lock the bill
        /// number, and "0" makes CheckInput reject the 储值 payment type.
        /// </summary>
        private string billType = "";//开单类型

        private int PreCarriage = 0;
        private int carriage = 0;
        // 上一次的卡号
        private string OldCardNum = "";

        private string StartCZLF = "0";
        private string EndCZLF = "0";
        private string endstationid = "";
        private string isJDStation = "";
        /// <summary>
        /// Stays true unless the login user is a fill-only user whose price record disables cost,
        /// and it decides whether cbDisplay can be changed.
        /// </summary>
        private bool bIsEnableCost = true;
        private bool bIsPriceLimit = false;
        private string strCurState = "";

        private bool bIsSStation = true;

        #region 保价值范围提示使用
        /// <summary>
        /// 声明价值大于0
        /// </summary>
        private decimal oldCarriage = 0;

        #endregion
        /// <summary>
        /// 议价最低限额
        /// </summary>
        private decimal YJMiniMoney = 0M;


        private SWYJSetInfo swyjInfo = null;
        private RouteHQPriceInfo routeinfo = null;
        private string endsta = "";
        private string billsavelocal = "";
        private string ReceiverID = "";
        /// <summary>
        ///消费记录表
        /// </summary>
        Zendator.LMS.Entity.ConsumeListInfo consume = new ConsumeListInfo();
        private string flag = "";
        #region 货物计费小于默认重量时,是否按默认重量进行计费.
        private bool IsSet = true;
        #endregion

        private string subcityIsDHDS = "1";
        private string cityIsDHDS = "1";
        /// <summary>
        /// An empty string means CheckInput sets no collection-on-delivery limit; otherwise it is
        /// read as a decimal cap on txtCommision.
        /// </summary>
        private string subcityLimitCommision = "";

        private int count = 0;
        private bool isWXLevel = true;  //是否需要员工卡发货

        private string OrderID = "";
        // 是否读取会员信息
        private bool IsScardLoad = true;
        private int maxprice = 0;
        public bool bPrintBill = false;
        public bool bPrintLable = false;
        public string strPrintLableNum = "1";
        public string strFreightNum = "0";
        public string strYjCode = "";

        private decimal jsCarriage = 0;//是中心网点时参考价
        private bool bHYMustBF = true;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Label label4;
        private Label label5;
        private Label label11;
        private Label label14;
        private TextEdit txtBillID;
        private TextEdit txtRelationBillID;
        private CheckBox txtISWaitInform;
        private CheckBox txtISBackTicket;
        private TextEdit txtCarriageTotal;
        private Label label29;
        private SimpleButton btnClose;
        private SimpleButton btnSave;
        private LookUpEdit txtTransType;
        private Label labStartStationID;
        private CheckBox ckbBTWF;
        private Label lblBalanceStation;
        private TextEdit txtWeCharOrder;
        private Label label13;
        private Label labStartStationIsOutside;
        private KPStation txtSubCity_New;
        private CustomGridLookUpEdit txtEndStation_New;
        private CustomGridView customGridView1;
        private CustomGridLookUpEdit txtBelong;
        private CustomGridView customGridLookUpEdit2View;
        private Label label3;
        private LabelControl txtBFRate;
        private Label txtAllCarriage;
        private Label label24;
        private Label txtDZJ;
        private Label lblTransType;
        private PanelControl panelControl1;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl txtGoodsType;
        private PanelControl panelControl3;
        private Label labEndStationIsOutside;
        private Label label37;
        private MemoEdit txtYJMemo;
        private TextEdit txtE_YJ;
        private TextEdit txtS_YJ;
        private Label lblPreBillState;
        private Label label40;
        private Label lblYJBulk;
        private Label lblYJWeight;
        private Label label35;
        private Label label41;
        private Label label42;
        private Label label44;
        private Label lblCarriage;
        private TextEdit txtSWXXF;
        private ComboBoxEdit txtSWXXFPay;
        private Label label10;
        private SimpleButton btnActiveMember;
        private PanelControl panelControl4;
        private Label label17;
        private TextEdit txtEPhone;
        private TextEdit txtENameAddress;
        private Label label18;
        private Label label1;
        private Label label33;
        private TextEdit txtEName;
        private ComboBoxEdit txtDeliverType;
        private PanelControl panelControl7;
        private TextEdit txtIDCard;
        private Label label12;
        private TextEdit txtSName;
        private Label lblMemberName;
        private TextEdit txtSPhone;
        private Label lable36;
        private Label label15;
        private TextEdit txtSCardNum;
        private Label lblIDCard;
        private Label label16;
        private Label label36;
        private LabelControl lblStationMemo2;
        private Label lblDistance;
        private PanelControl panelControl5;
        private TextEdit txtBulk;
        private LabelControl labelControl8;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl4;
        private TextEdit txtFreightName;
        private LabelControl labelControl9;
        private LabelControl labelControl3;
        private ComboBoxEdit txtPack;
        private TextEdit txtBalanceWeight;
        private TextEdit txtWeight;
        private CustomGridLookUpEdit txtSpecialGoodsType;
        private CustomGridView customGridView4;
        private TextEdit txtFreightNum;
        private LabelControl labelControl5;
        private PanelControl panelControl8;
        private Label lblLimitCommision;
        private TextEdit txtCommision;
        private TextEdit txtBackSFee;
        private Label label9;
        private LookUpEdit txtPayment;
        private TextEdit txtCarriage;
        private Label label20;
        private ComboBoxEdit cbxSHFType;
        private Label label7;
        private TextEdit txtSHFValue;
        private Label lblDSKTitle;
        private CheckBox cbDisplay;
        private TextEdit txtFreightValue;
        private Label labBFValue;
        private Label label8;
        private TextEdit txtMemo;
        private PanelControl panelControl9;
        private Label label30;
        private TextEdit txtBillTotal;
        private PanelControl panelControl10;
        private LabelControl lblAddr1;
        private LabelControl lblAddr2;
        private Label label19;
        private Label label21;
        private Label lblAllFee;
        private Label label23;
        private Label label25;
        private Label lblD1;
        private Label label26;
        private Label label27;
        private Label lblD2;
        private Label lblD3;
        private Label label28;
        private Label lblD4;
        private Label label34;
        private Label lblD5;
        private GroupControl groupControl3;
        private CheckBox chkPrintLable;
        private TextEdit txtPrintNum;
        private LabelControl labStartStation;
        private Label txtFillName;
        private Label txtSendDate;
        private Label label2;
        private Label label32;
        private Label label31;
        private Label txtCostFee;
        private LabelControl txtYJPhone;
        private Label labTaxValue;
        private Label label6;
        private LookUpEdit txtTaxType;
        #endregion

        #region 构造函数
        /// <summary>
        /// Only builds the controls, so none of the data loading runs: billType stays "" and
        /// YJMiniMoney stays 0.
        /// </summary>
        public FrmFreightBillEditAutoPreNew2023()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 新增用
        /// <param name="type">开单类型</param>
        /// </summary>
        public FrmFreightBillEditAutoPreNew2023(string type)
        {
            #region 初始化界面
           
            // Must come first, because every line after it sets properties on controls it creates.
            InitializeComponent();
            
            lblStationMemo2.Text = lblDistance.Text = "";
            lblTransType.Text = "";

            billType = type;

            txtSWXXF.Enabled = txtSWXXFPay.Enabled = true;

            // Holds every row of TM_SysConfig whose ConName is 'Payment', ordered by ID.
            dtPaymentAll = CallerFactory<ICityPaymentService>.Instance.FindByView2("TM_SysConfig", "ConName='Payment'", "ID");

            #region //议价限额

            // ISNULL turns a null ConValue into 0; if no row exists at all, YJMiniMoney keeps its
            // 0M default, so CheckInput accepts any non-negative arrival-station profit.
            string sqlpoint = "select  ISNULL(ConValue,0) ConValue from TM_SysConfig where  ConName= 'YJMiniMoney'";
            DataTable dtpoint = CallerFactory<ICityPaymentService>.Instance.SqlTable(sqlpoint);
            if (dtpoint.Rows.Count > 0)
            {
                YJMiniMoney = dtpoint.Rows[0]["ConValue"].ToString().ToDecimal();
            }
            // Type "1" locks the bill number and binds the payment list to the TM_CityPayment rows
            // of the login station, doubling quotes so the station ID stays one SQL literal.
            if (type == "1")
            {
                this.Text = "议价单";
                txtBillID.BackColor = Color.Transparent;
                txtBillID.BorderStyle = BorderStyles.NoBorder;
                txtBillID.Enabled = false;
                dtPayment = CallerFactory<ICityPaymentService>.Instance.FindByView2("TM_CityPayment", "StationId='" + base.LoginUserInfo.StationID.Replace("'", "''") + "'", "ID");
                txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false, "", true, "提付");
                txtTransType.Focus();
            }
            else if (type == "3")
            {
                this.Text = "议价单";
                txtBillID.BackColor = Color.Transparent;
                txtBillID.BorderStyle = BorderStyles.NoBorder;
                txtBillID.Enabled = false;//空白运费单号不能修改
                txtYJMemo.Focus();
            }
            #endregion
            // Starts from the login user's IsDisplayCost flag, where only "1" checks the box.
            cbDisplay.Checked = base.LoginUserInfo.IsDisplayCost == "1";

            // Only users marked IsOnlyFillBill "1" get a per-user price record, looked up by login
            // name; when no record is found, bIsEnableCost stays true and bIsPriceLimit stays
            // false.
            if (base.LoginUserInfo.IsOnlyFillBill == "1")
            {
                StationFillManPriceInfo spinfo = CallerFactory<IStationFillManPriceService>.Instance.FindSingle("UserID='" + base.LoginUserInfo.Name.Replace("'", "''") + "'");
                if (spinfo != null)
                {
                    bIsEnableCost = (spinfo.IsEnableCost == "1");
                    bIsPriceLimit = (spinfo.IsPriceLimit == "1");
                    // A user not allowed to see cost has the display box forced off, and
                    // cbDisplay.Enabled below then locks it.
                    if (!bIsEnableCost) cbDisplay.Checked = false;
                }
            }
            // Applied after the possible forced uncheck above, so a user without cost rights can't
            // turn the display back on.
            cbDisplay.Enabled = bIsEnableCost;

            #region 特殊货物类型
            // Options come from the dictionary entries of the type named 特殊货物类型, ordered by Seq,
            // and each item is built from the Remark and Name columns.
            string strSQL = "select a.Name,a.Value,a.Remark from TB_DictData a left join TB_DictType b on a.DictType_ID=b.ID where b.name='特殊货物类型' order by a.Seq";
            DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable(strSQL);
            List<CListItem> clisItems = new List<CListItem>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                clisItems.Add(new CListItem(dt.Rows[i]["Remark"].ToString(), dt.Rows[i]["Name"].ToString()));
            }
            txtSpecialGoodsType.BindDictItems(clisItems);
            // Preselects the entry with value "000".
            txtSpecialGoodsType.EditValue = "000";
            #endregion

            // Delivery type defaults to 自提.
            txtDeliverType.Text = "自提";

            #endregion
        }

        #endregion

        #region CheckInput
        /// <summary>
        /// 输入检测
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            bool isValid = true;
            // Only when both stations' outside flags are "0" does this give "1", which is rejected
            // as not a cost ticket; every other mix gives "5" and the checks continue.
            string isoutsidestation = ((labStartStationIsOutside.Text == "0" && labEndStationIsOutside.Text == "0") ? "1" : "5");

            if (isoutsidestation == "1")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("不是成本票不能生成议价单");
                return false;
            }

            // The outside-province commission must not be more than the start-station profit; for
            // example, 50 against a txtS_YJ of 30 is rejected.
            if (txtSWXXF.Text.ToDecimal() > txtS_YJ.Text.ToDecimal())
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowWarning("省外佣金大于起运站利润，请重新输入");
                txtSWXXF.Focus();//自动定位到省外佣金
                return false;
            }

            if (txtEndStation_New.EditValue == null || txtEndStation_New.EditValue.ToString() == "")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("到达站不能为空");
                return false;
            }

            // Both the bound value and the shown text must be non-empty, so a value with no
            // matching display row still fails.
            if (txtPayment.EditValue == null || txtPayment.EditValue.ToString() == "" ||
                txtPayment.Text == "")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("运费方式不能为空");
                txtPayment.Focus();
                return false;
            }
            // Only bills opened with type "0" forbid the 储值 payment type.
            if (billType == "0")
            {
                if (txtPayment.EditValue.ToString() == "储值")
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("手工票运费方式不能为储值");
                    txtPayment.Focus();
                    return false;
                }
            }


            // Compares the arrival station value with the start station ID shown in
            // labStartStationID.
            if (txtEndStation_New.EditValue.ToString() == labStartStationID.Text)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("到达站不能与起运站相同");
                return false;
            }
            
            if (txtFreightName.Text.Trim().Length == 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("货物名称不能为空");
                txtFreightName.Focus();
                return false;
            }
            // Zero is caught here with its own message; a negative amount such as -5, or one below
            // a cent such as 0.005, passes this check and is caught by the next one as 运费不正确.
            if (txtCarriage.Text.ToDecimal() == 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("运费不能为空或0");
                txtCarriage.Focus();
                return false;
            }

            if (txtCarriage.Text.ToDecimal() < 0.01M)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("运费不正确");
                txtCarriage.Focus();
                return false;
            }

            // Only zero is rejected here, so a negative quantity gets through this check.
            if (txtFreightNum.Text.ToDecimal() == 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("数量不能为空或0");
                txtFreightNum.Focus();
                return false;
            }

            // Weight and volume are only required when either station is not "0"; since the check
            // at the top already returned for the all-"0" case, in practice this block always runs
            // here.
            if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
            {
                if (txtWeight.Text.ToDecimal() == 0)
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("重量不能为空或0");
                    txtWeight.Focus();
                    return false;
                }

                if (txtBulk.Text.ToDecimal() == 0)
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("体积不能为空或0");
                    txtBulk.Focus();
                    return false;
                }
            }
            // Tests for empty text only, so "0" passes; the amount rules for this field come
            // later.
            if (txtCommision.Text == "")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("代收货款不能为空");
                txtCommision.Focus();
                return false;
            }
            // A declared value of 0 is refused only when the login user's MustBF is set and no
            // member card has been entered.
            if (txtFreightValue.Text.ToDecimal() == 0 && LoginUserInfo.MustBF && this.txtSCardNum.Text.Trim() == "")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("声明价值必须大于0");
                txtFreightValue.Focus();
                return false;
            }

            // Stations with IsNoFHDS "1" may still take a collection amount, but only on
            // member-card bills.
            if (base.LoginUserInfo.IsNoFHDS == "1" && txtCommision.Text.ToDecimal() > 0 && this.txtSCardNum.Text.Trim() == "")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("本网点不支持开代收款，会员卡支持");
                txtCommision.Focus();
                return false;
            }

            // For example, with a limit of "500" an amount of 600 is rejected, and any amount
            // passes when no limit is set.
            if (subcityLimitCommision != "" && txtCommision.Text.ToDecimal() > subcityLimitCommision.ToDecimal())
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("代收货款限额" + subcityLimitCommision + "元");
                txtCommision.Focus();
                return false;
            }

            // Member-card bills may not use the 代扣 payment type, and unless the card is
            // whitelisted the sender must be one of that card's registered senders.
            if (this.txtSCardNum.Text.Trim() != "")
            {
                if (this.txtPayment.EditValue.ToString() == "代扣")
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("当有会员卡时不允许开代扣运费方式!,请选择其它结算方式");
                    this.txtPayment.Focus();
                    return false;
                }
                SysConfigInfo YG = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='MemberWhiteList'");
                // Wrapping both the list and the card in commas makes only whole entries match:
                // with a list of "A1,B2", card "B2" matches ",B2," but card "B" does not. A
                // missing config row means no card is whitelisted.
                if (YG == null || !("," + YG.ConValue + ",").Contains("," + this.txtSCardNum.Text.Trim() + ","))
                {
                    // The sender must be found in V_MemberS under this member ID with exactly the
                    // trimmed sender name, or the bill is refused.
                    string strAct = "select ID from V_MemberS where MemberID='" + this.txtSCardNum.Text.Trim().Replace("'", "''") + "' and SendName='" + this.txtSName.Text.Trim().Replace("'", "''") + "'";
                    DataTable dv = CallerFactory<IMemberSService>.Instance.SqlTable(strAct);
                    if (dv.Rows.Count == 0)
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("输入的发货人不是会员卡【" + this.txtSCardNum.Text.Trim() + "】的常用发货人!请联系【主管业务部门】新增");
                        this.txtSName.Focus();
                        return false;
                    }
                }
            }

            // The empty branch means the 不提勿返 box is only allowed with 月结 or 发付 payment and a zero
            // collection amount; any other combination with the box checked is refused.
            if ((this.txtPayment.EditValue.ToString() == "月结" || this.txtPayment.EditValue.ToString() == "发付") && this.txtCommision.Text.ToDecimal() == 0) { }
            else
            {
                if (this.ckbBTWF.Checked)
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("不支持不提勿返");
                    return false;
                }
            }

            #region 对禁止开单进行判断
            // The login station's own city record decides whether it may issue bills at all, and
            // IsDisableAddBill "1" blocks it.
            string isside = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + LoginUserInfo.StationID.Replace("'", "''") + "'").IsDisableAddBill;
            if (isside == "1")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("已被禁止开单,请联系总部!");
                return false;
            }
            #endregion

            #region     20160607 IsDisableDHDS判断
            {
                // startid is the sub-city chosen on the form, while endstaid is the arrival
                // station; the sub-city rules are skipped when no sub-city record is found.
                string startid = this.txtSubCity_New.CustomStationValue ?? "";
                string endstaid = this.txtEndStation_New.EditValue.ToString();

                SubCityInfo startInfo = CallerFactory<ISubCityService>.Instance.FindSingle("StationID='" + startid.Replace("'", "''") + "'");
                // The arrival station's own record is checked first, for being closed, not
                // accepting goods, not enabled, or not taking collection amounts.
                CityListInfo citylistendInfo = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + endstaid.Replace("'", "''") + "'");
                if (citylistendInfo.IsClosed == "1")
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips(txtEndStation_New.Text + "已关闭，不能开单");
                    return false;
                }
                if (citylistendInfo.IsBackBill == "1")
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips(txtEndStation_New.Text + "不支持到货");
                    return false;
                }
                if (citylistendInfo.IsValid == "0")
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips(txtEndStation_New.Text + "未启用");
                    return false;
                }
                if (citylistendInfo.IsDHDS != "1" && txtCommision.Text.ToDecimal() > 0)//到达站如果不可代收
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("此站点不允许输入代收货款");
                    return false;
                }
                // The sub-city rules apply only when a sub-city record was found and the sub-city
                // differs from the arrival station.
                if (startid != endstaid && startInfo != null)
                {
                    if (startInfo.IsDisableTFPay == "1" && txtPayment.EditValue.ToString() == "提付")
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("到达站禁开提付运费");
                        return false;
                    }
                    if (startInfo.IsDHDS != "1" && txtCommision.Text.ToDecimal() > 0)
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("此站点不允许输入代收货款");
                        return false;
                    }
                    // Refused when the payment text is 回单付 or the return-receipt box is checked,
                    // unless the sub-city allows return receipts.
                    if (startInfo.IsAllowBackTicket != "1" && (txtPayment.Text == "回单付" || txtISBackTicket.Checked)) //此到达站不支持回单
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("此到达站不支持回单");
                        return false;
                    }
                    if (startInfo.IsValid == "0")
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips(startInfo.SubCityName + "到达站已停用");
                        return false;
                    }
                    if (startInfo.IsBackBill == "1")
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips(startInfo.SubCityName + "不支持到货");
                        return false;
                    }
                }
            }
            #endregion

            // The start-station profit must be filled in and can't be more than the freight; for
            // example, freight 200 with a profit of 250 is rejected.
            if (this.txtS_YJ.Text == "")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("起运站议价不能为空");
                this.txtS_YJ.Focus();
                return false;
            }
            else if (this.txtS_YJ.Text.ToDecimal() > txtCarriage.Text.ToDecimal())
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("起运站利润过高，请重新填写。");
                this.txtS_YJ.Focus();
                return false;
            }


            // The arrival-station profit must be filled in and at least YJMiniMoney; for example,
            // with a minimum of 10 an entry of 8 is rejected.
            if (this.txtE_YJ.Text == "")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("到达网点议价不能为空");
                this.txtE_YJ.Focus();
                return false;
            }
            else if (this.txtE_YJ.Text.ToDecimal() < YJMiniMoney)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("到达站利润过低，请重新填写。");
                this.txtS_YJ.Focus();
                return false;
            }

            // isValid is never changed after its declaration, so reaching this line always
            // accepts the input.
            return isValid;
        }
        #endregion
    }
}
