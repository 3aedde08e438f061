/*
 * Builds the entry form for a line-order freight bill and prepares it from the logged-in user's
 * profile before it is shown. The main constructor takes a bill type, a WeChat marker and an order
 * ID, then reads station, fee-type and insurance settings from LoginUserInfo. It loads
 * payment-method tables, per-user cost-display permissions and the special-goods-type dictionary
 * through CallerFactory service calls. The results go into the form's fields and editor controls,
 * which the rest of the form reads later.
 */
using BMap.NET.WindowsForm;
using DevExpress.XtraEditors;
using Zendator.LMS;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;

namespace Zendator.LMS.UI
{
    public partial class FrmLineOrderBillAdd2023 : BaseEditFormMY
    {

        #region 变量
        /// <summary>
        /// Assigned from the login user's FPType near the end of the main constructor, so it stays
        /// empty if only the parameterless constructor runs.
        /// </summary>
        public string StartStationCostFPType = "";
        public string ParamFPType = "";
        public string IsAllowYJ = "0";
        public string isWeChat = "";
        private PrintFreightBill print = new PrintFreightBill();
        private FreightBillInfo tempInfo = new FreightBillInfo();
        /// <summary>
        /// Set from the constructor's type argument; in the code here only the value "1" triggers
        /// extra setup.
        /// </summary>
        private string billType = "";//类别 正常还是退件 1正常、2退2
        private MemberPointListInfo memberPoint = new MemberPointListInfo();//会员赠送积分信息
        private decimal PreCarriage = 0;

        private decimal carriage = 0;
        private string OldCardNum = "";
        private string StartCZLF = "0";
        private string EndCZLF = "0";
        private string endstationid = "";
        private string isJDStation = "";

        /// <summary>
        /// Both flags are decided in the main constructor: FPType "4" forces both to false.
        /// Otherwise they are overwritten only when a fill-price row exists for the user, so with
        /// no row they keep these defaults.
        /// </summary>
        private bool bIsEnableCost = true;
        private bool bIsPriceLimit = false;

        private string strOldPayment = "";//原开单方式20220105
        private string strOldISWaitInform = "0";//原是否等通知
        private bool bnLoad = true;
        private Zendator.LMS.Entity.CostInfo costinfo;
        private decimal oldCarriage = 0;
        private System.Data.DataTable dtTaxType;
        private System.Data.DataTable dtPayment;
        private System.Data.DataTable dtPaymentAll;
        private bool HaveNewCorpRatio = false;
        private string endsta = "";
        private int pointRate = 0;
        private string billsavelocal = "";
        private string ReceiverID = "";
        private string strOldFPType = "";//原始网点扣提成时不能更改对提成和付返利的比例 20220105
        private ConsumeListInfo consume = new ConsumeListInfo();
        private ConsumeListInfo ConsumeInfo = null;
        public System.Data.DataTable dtMemberSend;
        public System.Data.DataTable dtENameInfo;
        public System.Data.DataTable dtReceiver;
        private string flag = "";
        private bool IsSet = true;
        private string subcityIsDHDS = "1";
        private string cityIsDHDS = "1";
        private string isBack = "";
        private string eIsSupportPS = "0";   //收件地是否支持派送
        private string eMustTFPSF = "0";  //贵阳市等大城市送货上门必须填写派送费
        private string subcityLimitCommision = "";// 输目的地分拨中心限制提成上限
        private bool isWXLevel = true;
        private string OrderID = "";
        private int maxprice = 0;//限制最高价

        private decimal jsCarriage = 0;           //保存送货上门预计打印的运费，操作费

        private bool bHYMustBF = true;

        #endregion 变量

        #region 窗体代码
        private System.ComponentModel.IContainer components = null;
        #endregion
        private string selectedCity = "";//输入地图选中的目的地
        private string strCurSHRAddress = "";//判断收货方地址是否修改
        private LatLngPoint point = new LatLngPoint(0, 0);


        /// <summary>
        /// Runs only InitializeComponent, so none of the field, payment or permission setup of the
        /// other constructor happens.
        /// </summary>
        public FrmLineOrderBillAdd2023()
        {
            InitializeComponent();
        }

        public FrmLineOrderBillAdd2023(string type, string WeChat, string orderid)
        {
            InitializeComponent();
            HaveNewCorpRatio = true;

            // A chained assignment that clears the text of four controls at once.
            lblStationMemo2.Text = lblDistance.Text = labTaxValue.Text = txtPSFee.Text = "";
            lblTimeLimitLeftGoods.Text = "";//增加货物时效标签
            lblTransType.Text = "";

            isWeChat = WeChat;
            // The same order ID is stored in both the base ID and the private OrderID.
            this.ID = OrderID = orderid; //微信开单，将内部订单号作为参数传过来

            // SType -1 and 2 both count as head office. The warning is shown and Close() is
            // requested once the form loads, but the constructor continues and still loads
            // payments, cost rules and goods types before the form is closed.
            if (base.LoginUserInfo.SType == -1 || base.LoginUserInfo.SType == 2)
            {
                MessageDxUtil.ShowWarning("总部不能使用此功能");
                this.Load += (s, e) => this.Close();
            }

            billType = type;

            // This check repeats the head-office test above on purpose: the close is deferred
            // until the form loads, so the rest of the constructor still runs for
            // head-office users, and only the non-head-office branch unlocks the value field.
            if (base.LoginUserInfo.SType != -1 && base.LoginUserInfo.SType != 2) //非总部 除支付方式不见不可改
            {
                SetXXFValueEnabled();
            }

            // Payment configuration rows are loaded for every bill type, while the
            // station-filtered table below is loaded only when the type is "1".
            dtPaymentAll = CallerFactory<ICityPaymentService>.Instance.FindByView2("TM_SysConfig", "ConName='Payment'", "ID");
            if (type == "1")
            {
                //结算单号共用一个号20210425
                txtBillID.BackColor = System.Drawing.Color.Transparent;
                txtBillID.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.txtBillID.Enabled = false;

                //结算单号共用一个号20210425 start
                dtPayment = CallerFactory<ICityPaymentService>.Instance.FindByView2("TM_CityPayment", "StationId='" + (base.LoginUserInfo.StationID ?? "").Replace("'", "''") + "'", "ID");
                txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false, "", true, "提付");
                //结算单号共用一个号20210425 end

                txtSHFValue.Enabled = true;
                // The insurance label holds "1" when the user's MustBF flag is set and "0"
                // otherwise, and only for type "1".
                if (base.LoginUserInfo.MustBF)
                    this.labBFValue.Text = "1"; // 保费
                else
                    this.labBFValue.Text = "0"; // 保费

                txtDeliverType.Text = "自提";   //增加提货方式选项
            }

            // This is only the starting value. Either FPType "4" or a fill-price row that disables
            // cost can clear it below.
            cbDisplay.Checked = (base.LoginUserInfo.IsDisplayCost == "1");
            if (base.LoginUserInfo.FPType == "4")
            {
                bIsEnableCost = false;
                bIsPriceLimit = false;
                cbDisplay.Checked = false;
            }
            else
            {
                // Looks up the fill-price settings by the login user's Name, with quotes doubled
                // and null treated as empty.
                StationFillManPriceInfo entityStationFillPrice = CallerFactory<IStationFillManPriceService>.Instance.FindSingle("UserID='" + (base.LoginUserInfo.Name ?? "").Replace("'", "''") + "'");
                if (entityStationFillPrice != null)
                {
                    bIsEnableCost = (entityStationFillPrice.IsEnableCost == "1");
                    bIsPriceLimit = (entityStationFillPrice.IsPriceLimit == "1");
                    // When cost is disabled, the box is unchecked here and also disabled at the
                    // next step, so the user cannot turn it back on.
                    if (!bIsEnableCost)
                        cbDisplay.Checked = false;
                }
            }

            #region            
            // Follows bIsEnableCost as finally resolved. For example, with FPType "4" the box ends
            // up unchecked and disabled.
            cbDisplay.Enabled = bIsEnableCost;

            StartStationCostFPType = base.LoginUserInfo.FPType;
            // Returns the entries of the dictionary type named 特殊货物类型, ordered by Seq, so the list
            // keeps that order.
            System.Data.DataTable dtSpecialGoodsType = CallerFactory<ICityListService>.Instance.SqlTable("select a.Name,a.Value,a.Remark from TB_DictData a left join TB_DictType b on a.DictType_ID=b.ID where b.name='特殊货物类型' order by a.Seq");
            List<CListItem> listSpecialGoodsType = new List<CListItem>();
            for (int i = 0; i < dtSpecialGoodsType.Rows.Count; i++)
            {
                // Each row becomes one CListItem built from its Remark and Name columns, in row
                // order.
                listSpecialGoodsType.Add(new CListItem(dtSpecialGoodsType.Rows[i]["Remark"].ToString(), dtSpecialGoodsType.Rows[i]["Name"].ToString()));
            }

            ExtensionMethod.BindDictItems(txtSpecialGoodsType, listSpecialGoodsType);
            txtSpecialGoodsType.EditValue = "000";
            #endregion

            // Runs after the type "1" branch has set the text to 自提. The removal is by position,
            // so it depends on the order of the items in txtDeliverType.
            if (base.LoginUserInfo.SIsSupportPS != "1")  //如果始发网点不支持派送则去掉送货上门选项
                txtDeliverType.Properties.Items.RemoveAt(1);
        }
    }
}
