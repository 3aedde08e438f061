/*
 * Edits one station record in a partial WinForms form built from DevExpress editors, and
 * CheckInput decides whether the user's entries may go forward. CheckInput walks the editors in a
 * fixed order. At the first failing rule it shows a tip through MessageDxUtil, usually moves focus
 * to the offending editor, and returns false, so normally one problem is reported per pass. Some
 * rules always apply, some only when the enabled checkbox is ticked, and some only for a given
 * station type code read as a string from txtSType. The second constructor sets the isEnabled flag
 * from its argument before the controls are built.
 */
using System;
using System.ComponentModel;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

using MELNEMEX.Framework.BaseBLL;

using MELNEMEX.Framework.BaseUI;

using MELNEMEX.Framework.Commons;


using Zendator.LMS.Entity;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 描    述：网点信息
    /// </summary>
    public partial class FrmEditCityList : BaseEditForm
    {
        /// <summary>
        /// The fields below are the form's editors and layout items; CheckInput reads Text or
        /// EditValue from many of them, so renaming or removing one of those also means changing
        /// the validation.
        /// </summary>
        private LookUpEdit txtCommisionRate;
        private LayoutControlItem layoutControlItem9;
        private CheckEdit cheEndCZLF;
        private CheckEdit cheStartCZLF;
        private LookUpEdit txtCommisionRateSW;
        private System.Windows.Forms.Label labLastStationPerson;
        private System.Windows.Forms.Label labLastStationTime;
        private System.Windows.Forms.Label label1;
        private LayoutControl layoutControl2;
        private TextEdit txtEarthPosition;
        private LookUpEdit txtCityArea;
        private LookUpEdit txtArea;
        private TextEdit txtStationID;
        private TextEdit txtStationName;
        private TextEdit txtDistance;
        private LookUpEdit txtline;
        private ComboBoxEdit txtPlatCode;
        private LookUpEdit txtBelongHQ;
        private ComboBoxEdit txtTransType;
        private LookUpEdit txtSType;
        private LookUpEdit txtProvinceID;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem19;
        private PanelControl panelControl1;
        private CheckEdit txtAllowWaitInform;
        private System.Windows.Forms.Label label2;
        private CheckEdit checkEdit3;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private CheckEdit txtIsSecondSendCar;
        private CheckEdit txtIsDisableAddBill;
        private CheckEdit chxTipDeliver;
        private CheckEdit txtIsValid;
        private CheckEdit cbxIsAllowAddPrintFee;
        private CheckEdit chxScardDownFirst;
        private CheckEdit ckbDHDS;
        private CheckEdit CheIsAllowMdfCarriage;
        private CheckEdit ckbFast;
        private CheckEdit cbxIsVirtual;
        private LookUpEdit txtParkNo;
        private LookUpEdit cbIsUnloadFeeBelong;
        private TextEdit txtTimeLimitTrans;
        private CheckEdit txtIsDisplay;
        private TextEdit txtTimeLimitReach;
        private TextEdit txtTimeLimitTake;
        private TextEdit txtTimeLimitSecond;
        private CheckEdit txtIsBackBill;
        private TextEdit txtTimeLimitFirst;
        private CheckEdit txtIsCommisionPut;
        private CheckEdit cbIsMerge;
        private CheckEdit cbxOutSideReport;
        private CheckEdit CheIsOutSide;
        private UserStation userBackToStation;
        private UserStation userCommisionStation;
        private PanelControl panelControl2;
        private LabelControl labelControl13;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private CheckEdit txtIsPoliceReg;
        /// <summary>
        /// txtOutSideRate, like the truck, royalty and weight-price editors, is accepted by
        /// CheckInput only when its value converts to a decimal from 0 to 1 inclusive.
        /// </summary>
        private TextEdit txtOutSideRate;
        private TextEdit txtPoliceSiteCode;
        private SimpleButton btnSynSite2;
        private SimpleButton btnSynSite;
        private CheckEdit txtIsCYRYReg;
        private SimpleButton btnSynPerson;
        private TextEdit txtPrincipalID;
        private TextEdit txtCyryName;
        private LayoutControl layoutControl4;
        private TextEdit txtPHCWeightPrice;
        private TextEdit txtSJWeightPrice;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private EmptySpaceItem emptySpaceItem1;
        private PanelControl panelControl3;
        private LabelControl labelControl1;
        private MemoEdit txtAdminRemark;
        private LayoutControl layoutControl5;
        private TextEdit txtJDRatio;
        private TextEdit txtRoyaltyRate;
        private TextEdit txtStationTruckRatio;
        private TextEdit txtHQTruckRatio;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        private LayoutControl layoutControl8;
        private TextEdit txtWXInformMemo;
        private TextEdit txtServiceTel;
        private TextEdit txtTel2;
        private TextEdit txtAreaCode2;
        private TextEdit txtAddressShort;
        private TextEdit txtPDAPassWord;
        private TextEdit txtAreaCode;
        private TextEdit txtPrincipal;
        private TextEdit txtTel;
        private TextEdit txtAddress;
        private TextEdit txtPhone;
        private TextEdit txtMemo;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem15;
        private LayoutControl layoutControl6;
        private LookUpEdit txtIsWorkgrooupUnload;
        private LookUpEdit txtUnloadGroupCode;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem46;
        private LayoutControl layoutControl7;
        private LookUpEdit txtLoadTruckType;
        private LookUpEdit txtLoadGroupCode;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem45;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// CheckInput compares this editor's CustomStationValue with the station code to stop a
        /// station from naming itself as its parent.
        /// </summary>
        private UserStation txtPStation;
        private CheckEdit txtIsAllowFCChgStation;
        private CheckEdit chkIsYJDFYJ;
        private TextEdit txtBelongSWStation;
        private PanelControl panelControl4;
        private TextEdit txtZFStations;
        private System.Windows.Forms.Label label5;
        private TextEdit txtZKStations;
        private System.Windows.Forms.Label label6;
        private LabelControl lblBelongSWStation;
        private LabelControl lblZKStations;
        private LabelControl lblZFStations;
        private CheckEdit ckbNoFHDS;
        private CheckEdit txtIsDefaultJF;
        private TextEdit txtShortNo;
        private LayoutControlItem layoutControlItem1;
        private LabelControl labelControl11;
        private TextEdit txtOnlySendSCard;
        private CheckEdit txtIsFYMain;
        private TextEdit txtFYStationID;
        private LabelControl lblArriveStations;
        private TextEdit txtArriveStations;
        private System.Windows.Forms.Label label7;
        private LookUpEdit txtExtSysID;
        private System.Windows.Forms.Label label8;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private PanelControl panelControl5;
        private CheckEdit txtSSupportFastest;
        private CheckEdit txtESupportFastest;
        private LabelControl labelControl12;
        private TextEdit txtYJPhone;
        private TextEdit txtBillCorpName;
        private System.Windows.Forms.Label label9;
        private LabelControl labelControl14;
        private TextEdit txtFJLeaderPick;
        private System.Windows.Forms.Label label10;
        private CheckEdit txtSIsSupportPS;
        private CheckEdit txtEIsSupportPS;
        private CheckEdit txtEMustPSF;
        private LabelControl labelControl15;
        private TextEdit txtPSFeeStartPrice;
        private LabelControl labelControl16;
        private TextEdit txtPSFeeRatio;
        private LabelControl labelControl17;
        private TextEdit txtPSFeeRatioZZ;
        private GisControl gisDeliverArea;
        private LabelControl labelControl18;
        private CheckEdit txtEMustTFPSF;
        private IContainer components = null;

        /// <summary>
        /// Starts as a new, empty CityListInfo; CheckInput does not read it.
        /// </summary>
        private CityListInfo tempInfo = new CityListInfo();
        #region 构造

        /// <summary>
        /// Starts as an empty string; CheckInput does not use it.
        /// </summary>
        string strOldIsValid = "";//原启用状态
        /// <summary>
        /// False by default; only the constructor taking a type string sets it, and only for the
        /// exact value "1".
        /// </summary>
        bool isEnabled = false;//是否允许修改状态
        /// <summary>
        /// Leaves isEnabled at its default of false.
        /// </summary>
        public FrmEditCityList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Any type other than exactly "1", null included, leaves isEnabled false; the flag is set
        /// before InitializeComponent runs, and focus is then requested for the station code
        /// editor.
        /// </summary>
        public FrmEditCityList(string type)
        {
            if (type == "1")
                isEnabled = true;
            InitializeComponent();
            txtStationID.Focus();
        }
        /// <summary>
        /// Starts as an empty DataTable with no columns or rows.
        /// </summary>
        DataTable linedt = new DataTable();


        #endregion

        /// <summary>
        /// Returns true only when every rule below passes; rules run top to bottom, so the order of
        /// the checks decides which tip the user sees first when several entries are wrong.
        /// </summary>
        public override bool CheckInput()
        {
            // Only the PDA password rule changes this flag; every other failing rule returns false
            // directly.
            bool baseResult = true;

            // Required text fields are trimmed before their length is checked, so an entry of only
            // spaces counts as empty.
            if (txtStationID.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入网点编码");
                txtStationID.Focus();
                return false;
            }
            if (txtStationName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入网点名称");
                txtStationName.Focus();
                return false;
            }

            if (txtProvinceID.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入所属省份");
                txtProvinceID.Focus();
                return false;
            }
            if (txtSType.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入网点类型");
                txtSType.Focus();
                return false;
            }
            // The owning sorting centre is a lookup, so it is checked by EditValue rather than by
            // the displayed text: a null value or one whose string form is empty fails.
            if (txtBelongHQ.EditValue == null || (txtBelongHQ.EditValue != null && txtBelongHQ.EditValue.ToString().Length == 0))
            {
                MessageDxUtil.ShowTips("请输入所属分拣中心");
                txtBelongHQ.Focus();
                return false;
            }


            // Same EditValue test as the sorting centre: a null or empty value for the area fails
            // even if the editor shows some text.
            if (txtArea.EditValue == null || (txtArea.EditValue != null && txtArea.EditValue.ToString().Length == 0))
            {
                MessageDxUtil.ShowTips("请输入所属地区");
                txtArea.Focus();
                return false;
            }
            if (txtPrincipal.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入负责人");
                txtPrincipal.Focus();
                return false;
            }
            if (txtTel.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入网点电话");
                txtTel.Focus();
                return false;
            }
            if (txtPhone.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入网点手机");
                txtPhone.Focus();
                return false;
            }
            if (txtAddress.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入详细地址");
                txtAddress.Focus();
                return false;
            }
            if (txtAddressShort.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入简写地址");
                txtAddressShort.Focus();
                return false;
            }
            // Distance is optional; only a non-blank entry must pass ValidateUtil.IsValidInt, so
            // blank passes, "120" passes and "12.5" fails.
            if (txtDistance.Text.Trim() != "")
            {
                if (!(ValidateUtil.IsValidInt(txtDistance.Text.Trim())))
                {
                    MessageDxUtil.ShowTips("距离请输入整数");
                    txtDistance.Focus();
                    return false;
                }
            }


            // Both delivery fee ratios are capped at 0.2 inclusive: 0.2 passes and 0.21 in either
            // field fails. Focus goes to txtPSFeeRatio even when only txtPSFeeRatioZZ is over the
            // cap.
            if (txtPSFeeRatio.Text.Trim().ToDecimal(0) > 0.2M || txtPSFeeRatioZZ.Text.Trim().ToDecimal(0) > 0.2M)
            {
                MessageDxUtil.ShowTips("配送费提取比例必须小于等于0.2");
                txtPSFeeRatio.Focus();
                return false;
            }
            // A blank PDA password shows its tip and clears baseResult, but checking goes on. If
            // every later rule passes, the method returns false after that one tip. If a later
            // rule fails, its tip is shown as well and focus moves to that later editor.
            if (txtPDAPassWord.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入PDA密码");
                txtPDAPassWord.Focus();
                baseResult = false;

            }

            // Each ratio's EditValue is turned into a string and then into a decimal with
            // ToDecimal(0). The bounds are inclusive, so 0 and 1 pass while -0.1 or 1.5 fails.
            // myRatio is reused for each editor in turn.
            decimal myRatio = (txtStationTruckRatio.EditValue).ToString().ToDecimal(0);
            if (myRatio < 0 || myRatio > 1)
            {
                MessageDxUtil.ShowTips("盘货车费率必须大于0小于1");
                txtStationTruckRatio.Focus();
                return false;
            }
            // Same inclusive 0 to 1 range as above, applied to the royalty rate.
            myRatio = (txtRoyaltyRate.EditValue).ToString().ToDecimal(0);
            if (myRatio < 0 || myRatio > 1)
            {
                MessageDxUtil.ShowTips("司机提成比例必须大于0小于1");
                txtRoyaltyRate.Focus();
                return false;
            }
            // Same inclusive 0 to 1 range, applied to txtJDRatio.
            myRatio = (txtJDRatio.EditValue).ToString().ToDecimal(0);
            if (myRatio < 0 || myRatio > 1)
            {
                MessageDxUtil.ShowTips("机动提成比例必须大于0小于1");
                txtJDRatio.Focus();
                return false;
            }

            // Same inclusive 0 to 1 range, applied to txtHQTruckRatio.
            myRatio = (txtHQTruckRatio.EditValue).ToString().ToDecimal(0);
            if (myRatio < 0 || myRatio > 1)
            {
                MessageDxUtil.ShowTips("大车费费率必须大于0小于1");
                txtHQTruckRatio.Focus();
                return false;
            }
            // Same inclusive 0 to 1 range, applied to the outside rate.
            myRatio = (txtOutSideRate.EditValue).ToString().ToDecimal(0);
            if (myRatio < 0 || myRatio > 1)
            {
                MessageDxUtil.ShowTips("长途费率必须大于0小于1");
                txtOutSideRate.Focus();
                return false;
            }
            // Same inclusive 0 to 1 range, applied to txtPHCWeightPrice.
            myRatio = (txtPHCWeightPrice.EditValue).ToString().ToDecimal(0);
            if (myRatio < 0 || myRatio > 1)
            {
                MessageDxUtil.ShowTips("盘货车成本费率必须大于0小于1");
                txtPHCWeightPrice.Focus();
                return false;
            }
            // Same inclusive 0 to 1 range, applied to txtSJWeightPrice; this is the last ratio
            // check.
            myRatio = (txtSJWeightPrice.EditValue).ToString().ToDecimal(0);
            if (myRatio < 0 || myRatio > 1)
            {
                MessageDxUtil.ShowTips("司机成本费率必须大于0小于1");
                txtSJWeightPrice.Focus();
                return false;
            }
            // The line, unload and load settings are required only when the enabled checkbox is
            // ticked; an unticked station skips this whole block.
            if (txtIsValid.Checked)
            {
                // A line EditValue whose string form is "0" is treated the same as no line chosen.
                if (txtline.EditValue == null || txtline.EditValue.ToString() == "0")
                {
                    MessageDxUtil.ShowTips("必须选择线路");
                    txtline.Focus();
                    return false;
                }
                // The unload method must be set; its value is trimmed, so a value of only spaces
                // fails.
                if (txtIsWorkgrooupUnload.EditValue == null || txtIsWorkgrooupUnload.EditValue.ToString().Trim() == "")
                {
                    MessageDxUtil.ShowTips("必须选择卸货方式");
                    txtIsWorkgrooupUnload.Focus();
                    return false;
                }
                // The load method must be set; a null value or one that trims to empty fails.
                if (txtLoadTruckType.EditValue == null || (txtLoadTruckType.EditValue).ToString().Trim() == "")
                {
                    MessageDxUtil.ShowTips("必须选择装货方式");
                    txtLoadTruckType.Focus();
                    return false;
                }
                // Only load type "2" makes the load group code required; for any other load type
                // the group code may stay empty.
                if ((txtLoadTruckType.EditValue).ToString() == "2")
                {
                    if (txtLoadGroupCode.EditValue == null || (txtLoadGroupCode.EditValue).ToString() == "")
                    {
                        MessageDxUtil.ShowTips("当装卸方式为线路时班组必填！");
                        txtLoadGroupCode.Focus();
                        return false;
                    }
                }
            }
            // This rule holds whether or not the station is enabled: station type "1" combined
            // with unload value "3" is rejected. No editor receives focus here, because two fields
            // are involved.
            if (txtSType.EditValue.ToString() == "1" && Convert.ToString(txtIsWorkgrooupUnload.EditValue) == "3")
            {
                MessageDxUtil.ShowTips("分公司不能设置集中分拣卸车方式!");
                return false;
            }
            // An empty CustomStationValue skips this rule. Otherwise the comparison is exact
            // against the untrimmed station code text, so " A01" and "A01" are not treated as the
            // same.
            if (txtPStation.CustomStationValue != "" && txtPStation.CustomStationValue == txtStationID.Text)
            {
                MessageDxUtil.ShowTips("不能将自己设置为上级网点！");
                txtPStation.Focus();
                return false;
            }
            //短号检查 
            if(txtSType.EditValue.ToString() != "-1" && txtSType.EditValue.ToString() != "2" && txtShortNo.Text.Trim().Length != 4)
            {
                // Shown when the station type is neither "-1" nor "2" and the trimmed short number
                // is not exactly four characters long. Only the length is checked, so "12a4"
                // passes while "123" or "12345" fails.
                MessageDxUtil.ShowTips("请输入4位短号");
                txtShortNo.Focus();
                return false;
            }
            
            // Only station type "3" requires a bill company heading; other types may leave it
            // blank.
            if (txtSType.EditValue.ToString() == "3" && txtBillCorpName.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入热敏票公司抬头");
                txtBillCorpName.Focus();
                return false;
            }

            // Reaching this point means every returning rule passed, so the result is true unless
            // the PDA password was blank.
            return baseResult;
        }

    }
}
