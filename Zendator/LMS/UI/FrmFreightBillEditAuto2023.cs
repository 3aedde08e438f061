/*
 * Implements the constructor side of a freight-bill entry form: it declares the form's working
 * state and designer controls, then sets the form up according to a mode string and the logged-in
 * user's settings. The constructor first normalizes the mode, so users whose SType is -1 or 2 can
 * only open mode "0" or "3". It then branches on that mode: "1" for normal entry, with a WeChat
 * variant; "0" for supplementary entry; "3" for tickets. Each branch sets up the bill-number box,
 * focus and auto-numbering. Finally it applies cost-visibility limits, loads the special-goods
 * dictionary into its lookup and trims the delivery-type list. EscapeSqlValue is applied to the
 * user values placed in the filter strings built here.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using System.Data;
using DevExpress.XtraEditors;
using Zendator.LMS.Entity;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zendator.LMS.DALSQL;
using Zendator.LMS.UI;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGrid.Views.Layout;
using System.Web;
using Newtonsoft.Json;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil.Facade;
using BMap.NET.WindowsForm;
using DevExpress.XtraLayout;
using System.Linq;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightBillEditAuto2023 : BaseEditFormMY
    {
        public string StartStationCostFPType = "";    // 始发站点运费分配方式 
        public string ParamFPType = "";               // 系统设定运费分配方式（10-中转费、20-提成方式、30-成本方式）
        public string IsAllowYJ = "0";                // 允许录入
        public string isWeChat = "";// 微信标志
        private PrintFreightBill print = new PrintFreightBill();
        private FreightBillInfo tempInfo = new FreightBillInfo();
        /// <summary>
        /// Holds the mode after normalization in the constructor, for example "1", "0" or "3". It
        /// stays "" when the parameterless constructor is used.
        /// </summary>
        private string billType = "";
        private MemberPointListInfo memberPoint = new MemberPointListInfo();
        private decimal PreCarriage = 0M;
        private decimal carriage = 0.00M;
        private string OldCardNum = "";
        private string isBack;
        private string StartCZLF = "0";
        private string EndCZLF = "0";
        private string endstationid = "";
        private string isJDStation = "";
        private int pointRate;//积分转换比例
        /// <summary>
        /// Starts as true and is set to false either by FPType "4" or by a per-user price record
        /// whose IsEnableCost is not "1". It then decides whether cbDisplay can be toggled.
        /// </summary>
        private bool bIsEnableCost = true;     // 允许查看货物信息
        /// <summary>
        /// Starts as false and is set to true only when a per-user price record exists with
        /// IsPriceLimit equal to "1". FPType "4" forces it back to false.
        /// </summary>
        private bool bIsPriceLimit = false;    // 禁止输入负数运费、
        private string strOldPayment = "";
        private Zendator.LMS.Entity.CostInfo costinfo;
        private string strOldISWaitInform = "0";

        private bool bnLoad = true;

        private decimal oldCarriage = 0;
        private DataTable dtTaxType;
        /// <summary>
        /// Loaded only in mode "1", from the login station's rows in TM_CityPayment. In every other
        /// mode it stays null.
        /// </summary>
        private DataTable dtPayment;

        private DataTable dtPaymentAll;     // 所有可用的付款方式（用于打票时加载报表）
        private decimal jsCarriage;
        //是否开启报表积分点
        private bool HaveNewCorpRatio = false;
        private string endsta = "";

        private string billsavelocal = "";

        public FreightBillInfo fbi = null;

        //运送消费类型
        private Zendator.LMS.Entity.ConsumeListInfo ConsumeInfo = null;

        public DataTable dtMemberSend;
        public DataTable dtENameInfo;

        //联动组件信息
        public DataTable dtReceiver;
        private string ReceiverID = "";
        private string strOldFPType = "";

        /// <summary>
        /// 消费明细数据
        /// </summary>
        private Zendator.LMS.Entity.ConsumeListInfo consume = new Zendator.LMS.Entity.ConsumeListInfo();
        //是否单条录入
        private string flag = "";
        /// <summary>
        /// 查询单号是否单选
        /// </summary>
        private bool IsSet = true;

        //终点站及其始发站是否支持到达付款
        private string subcityIsDHDS = "1";
        private string cityIsDHDS = "1";

        private string eIsSupportPS = "0";
        private string eMustTFPSF = "0";
        /// <summary>
        /// 限制开单提成
        /// </summary>
        private string subcityLimitCommision = "";

        private int count = 0;
        private bool isWXLevel = true;
        private string OrderID = "";
        private bool IsScardLoad = true;
        private int maxprice = 0;

        private bool bHYMustBF = true;

        private string selectedCity = "";

        private LatLngPoint point = new LatLngPoint(0, 0);
        private string strCurSHRAddress = "";

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.TextEdit txtCarriageTotal;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox txtMul;
        private System.Windows.Forms.CheckBox chkPrintLable;
        private DevExpress.XtraEditors.TextEdit txtPrintNum;
        private System.Windows.Forms.CheckBox cbBillAuto;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.CheckBox txtCommsionType;
        private DevExpress.XtraEditors.LookUpEdit txtTransType;
        private DevExpress.XtraEditors.LookUpEdit txtTaxType;
        private System.Windows.Forms.Label labStartStationID;
        private System.Windows.Forms.Label lblBalanceStation;
        private DevExpress.XtraEditors.TextEdit txtWeCharOrder;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labStartStationIsOutside;
        private KPStation txtSubCity_New;
        private CustomGridLookUpEdit txtEndStation_New;
        private CustomGridView customGridView1;
        private CustomGridLookUpEdit txtBelong;
        private CustomGridView customGridLookUpEdit2View;
        private DevExpress.XtraEditors.LabelControl txtBFRate;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label txtDZJ;
        private System.Windows.Forms.Label lblTransType;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl txtGoodsType;
        private System.Windows.Forms.CheckBox chkIsSpecialGoods;
        private System.Windows.Forms.Label labEndStationIsOutside;
        private System.Windows.Forms.CheckBox chkIsBreakablePlus;
        private System.Windows.Forms.CheckBox chkIsThreePassPlus;
        private DevExpress.XtraEditors.TextEdit txtBackSFee;
        private System.Windows.Forms.CheckBox chkPrintbill;
        private DevExpress.XtraEditors.LabelControl lblT3;
        private DevExpress.XtraEditors.LabelControl lblAddr3;
        private System.Windows.Forms.Label lblMinNum;
        private DevExpress.XtraEditors.SimpleButton btnActiveMember;
        private DevExpress.XtraEditors.LabelControl lblStationMemo2;
        private System.Windows.Forms.Label lblDistance;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox txtIsQuickSend;
        private System.Windows.Forms.Label label26;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.TextEdit txtEPhone;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label33;
        private DevExpress.XtraEditors.TextEdit txtEName;
        private DevExpress.XtraEditors.ComboBoxEdit txtDeliverType;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.TextEdit txtIDCard;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit txtSName;
        private System.Windows.Forms.Label lblMemberName;
        private DevExpress.XtraEditors.TextEdit txtSPhone;
        private System.Windows.Forms.Label lable36;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit txtSCardNum;
        private System.Windows.Forms.Label lblIDCard;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.TextEdit txtBulk;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtFreightName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit txtPack;
        private DevExpress.XtraEditors.TextEdit txtBalanceWeight;
        private DevExpress.XtraEditors.TextEdit txtWeight;
        private CustomGridLookUpEdit txtSpecialGoodsType;
        private CustomGridView customGridView4;
        private DevExpress.XtraEditors.TextEdit txtFreightNum;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Label lblLimitCommision;
        private DevExpress.XtraEditors.TextEdit txtCommision;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.LookUpEdit txtPayment;
        private DevExpress.XtraEditors.TextEdit txtCarriage;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.ComboBoxEdit cbxSHFType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label txtCKJ;
        private System.Windows.Forms.Label lblCKJLbl;
        private System.Windows.Forms.Label txtCostFee;
        private DevExpress.XtraEditors.TextEdit txtSHFValue;
        private System.Windows.Forms.Label lblDSKTitle;
        private System.Windows.Forms.CheckBox cbDisplay;
        private DevExpress.XtraEditors.TextEdit txtFreightValue;
        private System.Windows.Forms.Label labBFValue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblBackSFee;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private System.Windows.Forms.Label txtPSFee;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.TextEdit txtSWXXF;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.ComboBoxEdit txtSWXXFPay;
        private DevExpress.XtraEditors.TextEdit txtXXFValue;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox txtISBackTicket;
        private System.Windows.Forms.Label labTaxValue;
        private System.Windows.Forms.Label label28;
        private DevExpress.XtraEditors.TextEdit txtRelationBillID;
        private System.Windows.Forms.CheckBox ckbBTWF;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox txtISWaitInform;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.TextEdit txtBillTotal;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblAddr1;
        private DevExpress.XtraEditors.LabelControl lblAddr2;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private System.Windows.Forms.Label lblTitle;
        private DevExpress.XtraEditors.LabelControl labStartStation;
        private System.Windows.Forms.Label txtFillName;
        private System.Windows.Forms.Label txtSendDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label txtCXPSFee;
        private BMap.NET.WindowsForm.BPlaceBox bPlaceBox1;
        private GisControl gisControl1;
        private System.Windows.Forms.Label lblIsOver;
        private BMap.NET.WindowsForm.BPlacesBoard bPlacesBoard1;
        private BMap.NET.WindowsForm.BMapControl bMapControl1;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private System.Windows.Forms.Label lblSHRDistance;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs only the designer setup. None of the mode, payment, cost or special-goods
        /// initialization below happens, so billType stays "" and dtPayment and dtPaymentAll stay
        /// null.
        /// </summary>
        public FrmFreightBillEditAuto2023() { InitializeComponent(); }
        /// <summary>
        /// The type argument picks the form mode. WeChat defaults to "0", and only "1" switches
        /// mode "1" into WeChat entry.
        /// </summary>
        public FrmFreightBillEditAuto2023(string type, string WeChat = "0")
        {
            InitializeComponent();
            // Read once at construction and stored for the form's later use. The null argument is
            // passed through as given.
            HaveNewCorpRatio = Zendator.LMS.DALSQL.SysCommon.HaveNewCorpRatio(null);

            // The quick-send box can be used only when the login's SSupportFastest is exactly "1".
            // Any other value, including null, disables it.
            txtIsQuickSend.Enabled = base.LoginUserInfo.SSupportFastest == "1";

            // A chained assignment that clears all four labels at once, so no text set in the
            // designer shows before the form computes values.
            lblStationMemo2.Text = lblDistance.Text = txtPSFee.Text = labTaxValue.Text = "";
            lblTransType.Text = "";
            this.isWeChat = WeChat;

            // Mode normalization: for SType -1 or 2, any mode except "3" becomes "0". For example,
            // type "1" with SType 2 opens as supplementary entry "0", while type "3" is kept.
            if (base.LoginUserInfo.SType == -1 || base.LoginUserInfo.SType == 2)
            {
                if (type != "3")
                {
                    type = "0";
                }
            }

            // Stored only after normalization, so billType never holds the caller's original value
            // when the two differ.
            this.billType = type;

            // This condition is the exact opposite of the one above, so SetXXFValueEnabled runs
            // only for users whose type was not normalized.
            if (base.LoginUserInfo.SType != -1 && base.LoginUserInfo.SType != 2)
            {
                SetXXFValueEnabled();
            }

            #region 开单所有方式
            // Loaded for every mode, from TM_SysConfig rows whose ConName is 'Payment'. It is kept
            // separately from dtPayment, which is filtered by station.
            this.dtPaymentAll = CallerFactory<ICityPaymentService>.Instance.FindByView2("TM_SysConfig", "ConName='Payment'", "ID", false);
            #endregion 开单所有方式

            if (type == "1")
            {
                // In mode "1" the bill number is shown as plain text: transparent, borderless and
                // disabled, so the user cannot type it.
                this.txtBillID.BackColor = System.Drawing.Color.Transparent;
                this.txtBillID.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.txtBillID.Enabled = false;

                #region 提付显示可用方式
                // The login's StationID is escaped before it is placed inside the quoted filter. A
                // station ID containing a quote therefore still gives a well-formed condition.
                dtPayment = CallerFactory<ICityPaymentService>.Instance.FindByView2("TM_CityPayment", "StationId='" + EscapeSqlValue(base.LoginUserInfo.StationID) + "'", "ID", false);

                this.txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false, "", true, "提付");
                #endregion 提付显示可用方式

                txtSHFValue.Enabled = true;
                this.cbBillAuto.Enabled = false;
                // WeChat entry shows the order-number field and gives it focus. It also detaches
                // the card-number, sender-name and sender-phone handlers, so input in those boxes
                // no longer runs them. Removing a handler that is not attached is a no-op in C#.
                if (isWeChat == "1")
                {
                    this.Text = "微信开票";
                    label13.Visible = true;
                    txtWeCharOrder.Visible = true;
                    this.txtWeCharOrder.Focus();
                    txtSCardNum.DoubleClick -= txtSCardNum_DoubleClick;
                    txtSCardNum.Enter -= txtSCardNum_Enter;
                    txtSCardNum.KeyDown -= txtSCardNum_KeyDown;
                    txtSCardNum.Leave -= txtSCardNum_Leave;
                    txtSName.KeyDown -= txtSName_KeyDown;
                    txtSPhone.KeyDown -= txtSPhone_KeyDown;
                }
                else
                {
                    // When not in WeChat entry, focus goes to txtTransType.
                    this.txtTransType.Focus();//默认给予焦点
                }

                // labBFValue carries MustBF as the text "1" or "0". Mode "0" repeats this step;
                // mode "3" leaves the label's existing text as it is.
                if (base.LoginUserInfo.MustBF)
                {
                    this.labBFValue.Text = "1";
                }
                else
                {
                    this.labBFValue.Text = "0";
                }
                // The delivery type starts from the login's DefDeliver, in both mode "1" and mode
                // "0".
                txtDeliverType.Text = base.LoginUserInfo.DefDeliver;
            }
            else if (type == "0")
            {
                // Supplementary entry makes the bill number editable with normal styling and gives
                // it focus. It enables cbBillAuto and starts with chkPrintLable unchecked.
                this.Text = "运单补录";
                this.txtBillID.Enabled = true;
                this.txtBillID.BackColor = System.Drawing.Color.White;
                this.txtBillID.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                this.txtBillID.Focus();
                this.cbBillAuto.Enabled = true;
                this.chkPrintLable.Checked = false;
                if (base.LoginUserInfo.MustBF)
                {
                    this.labBFValue.Text = "1";
                }
                else
                {
                    this.labBFValue.Text = "0";
                }
                txtDeliverType.Text = base.LoginUserInfo.DefDeliver;
            }
            else if (type == "3")
            {
                // Ticket mode makes the bill number editable but does not focus it. It disables
                // cbBillAuto and does not touch labBFValue or txtDeliverType.
                this.Text = "票据";
                this.txtBillID.Enabled = true;
                this.txtBillID.BackColor = System.Drawing.Color.White;
                this.txtBillID.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                this.cbBillAuto.Enabled = false;
            }

            // Only the starting value. A per-user record that turns off cost viewing unchecks this
            // box again below.
            cbDisplay.Checked = base.LoginUserInfo.IsDisplayCost == "1";

            //FPType(0,40,台)
            if (base.LoginUserInfo.FPType == "4")
            {
                // With FPType "4", the per-user price lookup is skipped entirely and both flags
                // are forced off.
                this.bIsEnableCost = false;
                this.bIsPriceLimit = false;
            }
            else
            {
                #region 针对个别客户设置
                // Looks up the per-user record by login name, with quotes escaped. If no record is
                // found, the field defaults stay: cost viewing allowed, price limit off.
                Zendator.LMS.Entity.StationFillManPriceInfo EStationFillManPriceInfo = CallerFactory<IStationFillManPriceService>.Instance.FindSingle("UserID='" + EscapeSqlValue(base.LoginUserInfo.Name) + "'");
                if (EStationFillManPriceInfo != null)
                {
                    this.bIsEnableCost = EStationFillManPriceInfo.IsEnableCost == "1";
                    this.bIsPriceLimit = EStationFillManPriceInfo.IsPriceLimit == "1";
                    if (this.bIsEnableCost == false)
                    {
                        cbDisplay.Checked = false;
                    }
                }
                #endregion 针对个别客户设置
            }

            // Enabled exactly when cost viewing is allowed. A user blocked by their record
            // therefore sees cbDisplay unchecked and locked, whatever IsDisplayCost says.
            this.cbDisplay.Enabled = this.bIsEnableCost;

            // Copies the login's FPType, so "4" here matches the branch taken just above.
            this.StartStationCostFPType = base.LoginUserInfo.FPType;

            #region 加载特殊货物类型
            // Takes the rows of the dictionary type named 特殊货物类型 in Seq order, so the lookup shows
            // its items in that order. Each row becomes a CListItem built from its Remark and Name
            // columns, in that order.
            DataTable dtSpecialGoodsType = CallerFactory<ICityListService>.Instance.SqlTable("select a.Name,a.Value,a.Remark from TB_DictData a left join TB_DictType b on a.DictType_ID=b.ID where b.name='特殊货物类型' order by a.Seq");
            List<CListItem> listSpecialGoodsType = new List<CListItem>();
            for (int i = 0; i < dtSpecialGoodsType.Rows.Count; i++)
            {
                listSpecialGoodsType.Add(new CListItem(dtSpecialGoodsType.Rows[i]["Remark"].ToString(), dtSpecialGoodsType.Rows[i]["Name"].ToString()));
            }
            ExtensionMethod.BindDictItems(this.txtSpecialGoodsType, listSpecialGoodsType);

            //自动选择空
            txtSpecialGoodsType.EditValue = "000";
            #endregion 加载特殊货物类型

            // Unless the login's SIsSupportPS is exactly "1", the item at index 1 of
            // txtDeliverType is removed. This needs at least two items in the list, or RemoveAt
            // throws ArgumentOutOfRangeException.
            if (base.LoginUserInfo.SIsSupportPS != "1")
            {
                this.txtDeliverType.Properties.Items.RemoveAt(1);
            }
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each single quote. For
        /// example, a'b becomes a''b, and a null object becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
