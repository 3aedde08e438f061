/*
 * Creates the edit form's editors, labels and layout items, starts batch initialization and
 * suspends layout on them, then sets their positions, captions and event handlers before calling
 * InitializeComponentPart2 through InitializeComponentPart4.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.UI
{
    public partial class FrmEditCityList : MELNEMEX.Framework.BaseUI.BaseEditForm
    {               
        /// <summary>
        /// All controls are constructed first so that the BeginInit calls and the later property
        /// assignments can refer to them.
        /// </summary>
        private void InitializeComponent()
        {
            this.cheEndCZLF = new DevExpress.XtraEditors.CheckEdit();
            this.cheStartCZLF = new DevExpress.XtraEditors.CheckEdit();
            this.txtCommisionRate = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCommisionRateSW = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labLastStationPerson = new System.Windows.Forms.Label();
            this.labLastStationTime = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtShortNo = new DevExpress.XtraEditors.TextEdit();
            this.txtEarthPosition = new DevExpress.XtraEditors.TextEdit();
            this.txtCityArea = new DevExpress.XtraEditors.LookUpEdit();
            this.txtArea = new DevExpress.XtraEditors.LookUpEdit();
            this.txtStationID = new DevExpress.XtraEditors.TextEdit();
            this.txtStationName = new DevExpress.XtraEditors.TextEdit();
            this.txtDistance = new DevExpress.XtraEditors.TextEdit();
            this.txtline = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPlatCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBelongHQ = new DevExpress.XtraEditors.LookUpEdit();
            this.txtTransType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtProvinceID = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtPSFeeRatioZZ = new DevExpress.XtraEditors.TextEdit();
            this.txtPSFeeRatio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtPSFeeStartPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtEMustPSF = new DevExpress.XtraEditors.CheckEdit();
            this.txtSIsSupportPS = new DevExpress.XtraEditors.CheckEdit();
            this.txtEIsSupportPS = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtYJPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtSSupportFastest = new DevExpress.XtraEditors.CheckEdit();
            this.txtESupportFastest = new DevExpress.XtraEditors.CheckEdit();
            this.txtFYStationID = new DevExpress.XtraEditors.TextEdit();
            this.txtIsFYMain = new DevExpress.XtraEditors.CheckEdit();
            this.CheIsOutSide = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsYJDFYJ = new DevExpress.XtraEditors.CheckEdit();
            this.txtIsAllowFCChgStation = new DevExpress.XtraEditors.CheckEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAllowWaitInform = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.txtIsSecondSendCar = new DevExpress.XtraEditors.CheckEdit();
            this.txtIsDisableAddBill = new DevExpress.XtraEditors.CheckEdit();
            this.txtIsDefaultJF = new DevExpress.XtraEditors.CheckEdit();
            this.chxTipDeliver = new DevExpress.XtraEditors.CheckEdit();
            this.txtIsValid = new DevExpress.XtraEditors.CheckEdit();
            this.cbxIsAllowAddPrintFee = new DevExpress.XtraEditors.CheckEdit();
            this.chxScardDownFirst = new DevExpress.XtraEditors.CheckEdit();
            this.ckbNoFHDS = new DevExpress.XtraEditors.CheckEdit();
            this.ckbDHDS = new DevExpress.XtraEditors.CheckEdit();
            this.CheIsAllowMdfCarriage = new DevExpress.XtraEditors.CheckEdit();
            this.ckbFast = new DevExpress.XtraEditors.CheckEdit();
            this.cbxIsVirtual = new DevExpress.XtraEditors.CheckEdit();
            this.txtExtSysID = new DevExpress.XtraEditors.LookUpEdit();
            this.cbIsUnloadFeeBelong = new DevExpress.XtraEditors.LookUpEdit();
            this.txtIsDisplay = new DevExpress.XtraEditors.CheckEdit();
            this.txtIsBackBill = new DevExpress.XtraEditors.CheckEdit();
            this.txtIsCommisionPut = new DevExpress.XtraEditors.CheckEdit();
            this.cbIsMerge = new DevExpress.XtraEditors.CheckEdit();
            this.cbxOutSideReport = new DevExpress.XtraEditors.CheckEdit();
            this.userBackToStation = new Zendator.LMS.UI.UserStation();
            this.userCommisionStation = new Zendator.LMS.UI.UserStation();
            this.lblBelongSWStation = new DevExpress.XtraEditors.LabelControl();
            this.lblZKStations = new DevExpress.XtraEditors.LabelControl();
            this.lblArriveStations = new DevExpress.XtraEditors.LabelControl();
            this.lblZFStations = new DevExpress.XtraEditors.LabelControl();
            this.txtArriveStations = new DevExpress.XtraEditors.TextEdit();
            this.txtZKStations = new DevExpress.XtraEditors.TextEdit();
            this.txtZFStations = new DevExpress.XtraEditors.TextEdit();
            this.txtBelongSWStation = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPStation = new Zendator.LMS.UI.UserStation();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtParkNo = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtIsPoliceReg = new DevExpress.XtraEditors.CheckEdit();
            this.txtOutSideRate = new DevExpress.XtraEditors.TextEdit();
            this.txtPoliceSiteCode = new DevExpress.XtraEditors.TextEdit();
            this.btnSynSite2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSynSite = new DevExpress.XtraEditors.SimpleButton();
            this.txtIsCYRYReg = new DevExpress.XtraEditors.CheckEdit();
            this.btnSynPerson = new DevExpress.XtraEditors.SimpleButton();
            this.txtPrincipalID = new DevExpress.XtraEditors.TextEdit();
            this.txtOnlySendSCard = new DevExpress.XtraEditors.TextEdit();
            this.txtCyryName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.txtPHCWeightPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtSJWeightPrice = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.gisDeliverArea = new Zendator.LMS.GisControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAdminRemark = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.txtJDRatio = new DevExpress.XtraEditors.TextEdit();
            this.txtRoyaltyRate = new DevExpress.XtraEditors.TextEdit();
            this.txtStationTruckRatio = new DevExpress.XtraEditors.TextEdit();
            this.txtHQTruckRatio = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.txtWXInformMemo = new DevExpress.XtraEditors.TextEdit();
            this.txtServiceTel = new DevExpress.XtraEditors.TextEdit();
            this.txtTel2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAreaCode2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddressShort = new DevExpress.XtraEditors.TextEdit();
            this.txtPDAPassWord = new DevExpress.XtraEditors.TextEdit();
            this.txtAreaCode = new DevExpress.XtraEditors.TextEdit();
            this.txtPrincipal = new DevExpress.XtraEditors.TextEdit();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.txtIsWorkgrooupUnload = new DevExpress.XtraEditors.LookUpEdit();
            this.txtUnloadGroupCode = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.txtLoadTruckType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtLoadGroupCode = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtTimeLimitTrans = new DevExpress.XtraEditors.TextEdit();
            this.txtTimeLimitReach = new DevExpress.XtraEditors.TextEdit();
            this.txtTimeLimitSecond = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtTimeLimitTake = new DevExpress.XtraEditors.TextEdit();
            this.txtTimeLimitFirst = new DevExpress.XtraEditors.TextEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.label10 = new System.Windows.Forms.Label();
            this.txtFJLeaderPick = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBillCorpName = new DevExpress.XtraEditors.TextEdit();
            this.txtEMustTFPSF = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheEndCZLF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheStartCZLF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommisionRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommisionRateSW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelongHQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinceID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSFeeRatioZZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSFeeRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSFeeStartPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMustPSF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSIsSupportPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEIsSupportPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSupportFastest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtESupportFastest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFYStationID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsFYMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheIsOutSide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsYJDFYJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsAllowFCChgStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllowWaitInform.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsSecondSendCar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsDisableAddBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsDefaultJF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxTipDeliver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsValid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIsAllowAddPrintFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxScardDownFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbNoFHDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbDHDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheIsAllowMdfCarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbFast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIsVirtual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtSysID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsUnloadFeeBelong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsDisplay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsBackBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsCommisionPut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsMerge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxOutSideReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArriveStations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZKStations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZFStations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelongSWStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParkNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsPoliceReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutSideRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliceSiteCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsCYRYReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrincipalID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOnlySendSCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPHCWeightPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSJWeightPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJDRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoyaltyRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationTruckRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQTruckRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWXInformMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaCode2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressShort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPDAPassWord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsWorkgrooupUnload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnloadGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadTruckType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitTrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitReach.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitSecond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitTake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFJLeaderPick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCorpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMustTFPSF.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOK.Location = new System.Drawing.Point(937, 682);
            this.btnOK.TabIndex = 100;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1038, 682);
            this.btnCancel.TabIndex = 200;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(836, 682);
            this.btnAdd.TabIndex = 99;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(257, 686);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(490, 691);
            // 
            // cheEndCZLF
            // 
            this.cheEndCZLF.Location = new System.Drawing.Point(116, 81);
            this.cheEndCZLF.Name = "cheEndCZLF";
            this.cheEndCZLF.Properties.Caption = "到达站称重量方";
            this.cheEndCZLF.Size = new System.Drawing.Size(109, 19);
            this.cheEndCZLF.TabIndex = 38;
            this.cheEndCZLF.Visible = false;
            // 
            // cheStartCZLF
            // 
            this.cheStartCZLF.Location = new System.Drawing.Point(2, 81);
            this.cheStartCZLF.Name = "cheStartCZLF";
            this.cheStartCZLF.Properties.Caption = "起运站称重量方";
            this.cheStartCZLF.Size = new System.Drawing.Size(109, 19);
            this.cheStartCZLF.TabIndex = 37;
            this.cheStartCZLF.Visible = false;
            // 
            // txtCommisionRate
            // 
            this.txtCommisionRate.EditValue = "0";
            this.txtCommisionRate.Location = new System.Drawing.Point(68, 106);
            this.txtCommisionRate.Name = "txtCommisionRate";
            this.txtCommisionRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCommisionRate.Properties.Appearance.Options.UseFont = true;
            this.txtCommisionRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCommisionRate.Properties.NullText = "";
            this.txtCommisionRate.Size = new System.Drawing.Size(117, 26);
            this.txtCommisionRate.TabIndex = 5;
            this.txtCommisionRate.Visible = false;
            // 
            // txtCommisionRateSW
            // 
            this.txtCommisionRateSW.Location = new System.Drawing.Point(196, 106);
            this.txtCommisionRateSW.Name = "txtCommisionRateSW";
            this.txtCommisionRateSW.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCommisionRateSW.Properties.Appearance.Options.UseFont = true;
            this.txtCommisionRateSW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCommisionRateSW.Properties.NullText = "";
            this.txtCommisionRateSW.Size = new System.Drawing.Size(117, 26);
            this.txtCommisionRateSW.TabIndex = 12;
            this.txtCommisionRateSW.Visible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(507, 245);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(40, 16);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // labLastStationPerson
            // 
            this.labLastStationPerson.AutoSize = true;
            this.labLastStationPerson.Location = new System.Drawing.Point(165, 691);
            this.labLastStationPerson.Name = "labLastStationPerson";
            this.labLastStationPerson.Size = new System.Drawing.Size(43, 14);
            this.labLastStationPerson.TabIndex = 222;
            this.labLastStationPerson.Text = "王一鸣";
            // 
            // labLastStationTime
            // 
            this.labLastStationTime.AutoSize = true;
            this.labLastStationTime.Location = new System.Drawing.Point(18, 691);
            this.labLastStationTime.Name = "labLastStationTime";
            this.labLastStationTime.Size = new System.Drawing.Size(125, 14);
            this.labLastStationTime.TabIndex = 221;
            this.labLastStationTime.Text = "2015-05-05 23:33:44";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 235;
            this.label1.Text = "手续费";
            this.label1.Visible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtShortNo);
            this.layoutControl2.Controls.Add(this.txtEarthPosition);
            this.layoutControl2.Controls.Add(this.txtCityArea);
            this.layoutControl2.Controls.Add(this.txtArea);
            this.layoutControl2.Controls.Add(this.txtStationID);
            this.layoutControl2.Controls.Add(this.txtStationName);
            this.layoutControl2.Controls.Add(this.txtDistance);
            this.layoutControl2.Controls.Add(this.txtline);
            this.layoutControl2.Controls.Add(this.txtPlatCode);
            this.layoutControl2.Controls.Add(this.txtBelongHQ);
            this.layoutControl2.Controls.Add(this.txtTransType);
            this.layoutControl2.Controls.Add(this.txtSType);
            this.layoutControl2.Controls.Add(this.txtProvinceID);
            this.layoutControl2.Location = new System.Drawing.Point(7, 13);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1076, 84);
            this.layoutControl2.TabIndex = 249;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtShortNo
            // 
            this.txtShortNo.Enabled = false;
            this.txtShortNo.Location = new System.Drawing.Point(971, 12);
            this.txtShortNo.Name = "txtShortNo";
            this.txtShortNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShortNo.Properties.Appearance.Options.UseFont = true;
            this.txtShortNo.Properties.MaxLength = 4;
            this.txtShortNo.Size = new System.Drawing.Size(93, 26);
            this.txtShortNo.StyleController = this.layoutControl2;
            this.txtShortNo.TabIndex = 253;
            // 
            // txtEarthPosition
            // 
            this.txtEarthPosition.EditValue = "";
            this.txtEarthPosition.Location = new System.Drawing.Point(587, 42);
            this.txtEarthPosition.Name = "txtEarthPosition";
            this.txtEarthPosition.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEarthPosition.Properties.Appearance.Options.UseFont = true;
            this.txtEarthPosition.Properties.MaxLength = 10;
            this.txtEarthPosition.Size = new System.Drawing.Size(234, 26);
            this.txtEarthPosition.StyleController = this.layoutControl2;
            this.txtEarthPosition.TabIndex = 44;
            // 
            // txtCityArea
            // 
            this.txtCityArea.Location = new System.Drawing.Point(400, 42);
            this.txtCityArea.Name = "txtCityArea";
            this.txtCityArea.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCityArea.Properties.Appearance.Options.UseFont = true;
            this.txtCityArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCityArea.Properties.NullText = "";
            this.txtCityArea.Size = new System.Drawing.Size(130, 26);
            this.txtCityArea.StyleController = this.layoutControl2;
            this.txtCityArea.TabIndex = 44;
            // 
            // txtArea
            // 
            this.txtArea.Location = new System.Drawing.Point(216, 42);
            this.txtArea.Name = "txtArea";
            this.txtArea.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtArea.Properties.Appearance.Options.UseFont = true;
            this.txtArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtArea.Properties.NullText = "";
            this.txtArea.Size = new System.Drawing.Size(151, 26);
            this.txtArea.StyleController = this.layoutControl2;
            this.txtArea.TabIndex = 27;
            this.txtArea.EditValueChanged += new System.EventHandler(this.txtArea_EditValueChanged);
            // 
            // txtStationID
            // 
            this.txtStationID.EditValue = "";
            this.txtStationID.Location = new System.Drawing.Point(466, 12);
            this.txtStationID.Name = "txtStationID";
            this.txtStationID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStationID.Properties.Appearance.Options.UseFont = true;
            this.txtStationID.Size = new System.Drawing.Size(96, 26);
            this.txtStationID.StyleController = this.layoutControl2;
            this.txtStationID.TabIndex = 1;
            // 
            // txtStationName
            // 
            this.txtStationName.Location = new System.Drawing.Point(769, 12);
            this.txtStationName.Name = "txtStationName";
            this.txtStationName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStationName.Properties.Appearance.Options.UseFont = true;
            this.txtStationName.Size = new System.Drawing.Size(169, 26);
            this.txtStationName.StyleController = this.layoutControl2;
            this.txtStationName.TabIndex = 2;
            // 
            // txtDistance
            // 
            this.txtDistance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDistance.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtDistance.Location = new System.Drawing.Point(1010, 42);
            this.txtDistance.Name = "txtDistance";
            this.txtDistance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDistance.Properties.Appearance.Options.UseFont = true;
            this.txtDistance.Size = new System.Drawing.Size(54, 26);
            this.txtDistance.StyleController = this.layoutControl2;
            this.txtDistance.TabIndex = 23;
            this.txtDistance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDistance_KeyPress);
            // 
            // txtline
            // 
            this.txtline.Location = new System.Drawing.Point(323, 12);
            this.txtline.Name = "txtline";
            this.txtline.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtline.Properties.Appearance.Options.UseFont = true;
            this.txtline.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtline.Properties.ImmediatePopup = true;
            this.txtline.Properties.NullText = "";
            this.txtline.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtline.Properties.ValidateOnEnterKey = true;
            this.txtline.Size = new System.Drawing.Size(86, 26);
            this.txtline.StyleController = this.layoutControl2;
            this.txtline.TabIndex = 46;
            // 
            // txtPlatCode
            // 
            this.txtPlatCode.Location = new System.Drawing.Point(216, 12);
            this.txtPlatCode.Name = "txtPlatCode";
            this.txtPlatCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPlatCode.Properties.Appearance.Options.UseFont = true;
            this.txtPlatCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPlatCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtPlatCode.Size = new System.Drawing.Size(74, 26);
            this.txtPlatCode.StyleController = this.layoutControl2;
            this.txtPlatCode.TabIndex = 45;
            this.txtPlatCode.SelectedIndexChanged += new System.EventHandler(this.txtPlatCode_SelectedIndexChanged);
            // 
            // txtBelongHQ
            // 
            this.txtBelongHQ.Location = new System.Drawing.Point(65, 12);
            this.txtBelongHQ.Name = "txtBelongHQ";
            this.txtBelongHQ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBelongHQ.Properties.Appearance.Options.UseFont = true;
            this.txtBelongHQ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBelongHQ.Properties.NullText = "";
            this.txtBelongHQ.Size = new System.Drawing.Size(118, 26);
            this.txtBelongHQ.StyleController = this.layoutControl2;
            this.txtBelongHQ.TabIndex = 5;
            // 
            // txtTransType
            // 
            this.txtTransType.Location = new System.Drawing.Point(900, 42);
            this.txtTransType.Name = "txtTransType";
            this.txtTransType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTransType.Properties.Appearance.Options.UseFont = true;
            this.txtTransType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTransType.Properties.Items.AddRange(new object[] {
            "普运",
            "快运"});
            this.txtTransType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtTransType.Size = new System.Drawing.Size(77, 26);
            this.txtTransType.StyleController = this.layoutControl2;
            this.txtTransType.TabIndex = 10;
            // 
            // txtSType
            // 
            this.txtSType.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSType.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSType.Location = new System.Drawing.Point(619, 12);
            this.txtSType.Name = "txtSType";
            this.txtSType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSType.Properties.Appearance.Options.UseFont = true;
            this.txtSType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txtSType.Properties.NullText = "";
            this.txtSType.Properties.PopupSizeable = false;
            this.txtSType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSType.Size = new System.Drawing.Size(93, 26);
            this.txtSType.StyleController = this.layoutControl2;
            this.txtSType.TabIndex = 4;
            this.txtSType.EditValueChanged += new System.EventHandler(this.txtSType_EditValueChanged);
            // 
            // txtProvinceID
            // 
            this.txtProvinceID.Location = new System.Drawing.Point(65, 42);
            this.txtProvinceID.Name = "txtProvinceID";
            this.txtProvinceID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProvinceID.Properties.Appearance.Options.UseFont = true;
            this.txtProvinceID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtProvinceID.Properties.NullText = "";
            this.txtProvinceID.Size = new System.Drawing.Size(118, 26);
            this.txtProvinceID.StyleController = this.layoutControl2;
            this.txtProvinceID.TabIndex = 3;
            this.txtProvinceID.EditValueChanged += new System.EventHandler(this.txtProvinceID_EditValueChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem8,
            this.layoutControlItem26,
            this.layoutControlItem13,
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.layoutControlItem12,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1076, 84);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtBelongHQ;
            this.layoutControlItem5.CustomizationFormText = "所属分拣中心";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(175, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(175, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(175, 30);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "所属分拨";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.txtPlatCode;
            this.layoutControlItem34.CustomizationFormText = "货台      ";
            this.layoutControlItem34.Location = new System.Drawing.Point(175, 0);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(107, 30);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(107, 30);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(107, 30);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "货台";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.txtline;
            this.layoutControlItem35.CustomizationFormText = "线路    ";
            this.layoutControlItem35.Location = new System.Drawing.Point(282, 0);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(119, 30);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(119, 30);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(119, 30);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "线路";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtStationID;
            this.layoutControlItem2.CustomizationFormText = "网点编码";
            this.layoutControlItem2.Location = new System.Drawing.Point(401, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(153, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(153, 30);
            this.layoutControlItem2.Name = "layoutControlItem1";
            this.layoutControlItem2.Size = new System.Drawing.Size(153, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "网点编码";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSType;
            this.layoutControlItem4.CustomizationFormText = "网点类型";
            this.layoutControlItem4.Location = new System.Drawing.Point(554, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(107, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(150, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "网点类型";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
