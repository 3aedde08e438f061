/*
 * Continues the designer setup of the city-list edit form by sizing and placing its layout items
 * and option panels, and by wiring change and leave handlers to their controls.
 */
using System;
using MELNEMEX.Framework.Commons;
using System.Drawing;
using Zendator;
using System.ServiceModel;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using Zendator.DataAccess.DataProxy;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Zendator;
using System.Data.Common;
using DevExpress.XtraEditors.Controls;


namespace Zendator.LMS.UI
{
    public partial class FrmEditCityList : BaseEditForm
    {

        /// <summary>
        /// This only sets properties on existing fields, so every control it touches must already
        /// be constructed before it runs, or it throws a NullReferenceException.
        /// </summary>
        private void InitializeComponentPart2()
        {
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            //
            // layoutControlItem3
            //
            this.layoutControlItem3.Control = this.txtStationName;
            this.layoutControlItem3.CustomizationFormText = "网点名称";
            this.layoutControlItem3.Location = new System.Drawing.Point(704, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(226, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(226, 30);
            this.layoutControlItem3.Name = "layoutControlItem2";
            this.layoutControlItem3.Size = new System.Drawing.Size(226, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "网点名称";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            //
            // layoutControlItem8
            //
            this.layoutControlItem8.Control = this.txtProvinceID;
            this.layoutControlItem8.CustomizationFormText = "所属地区";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(175, 34);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(175, 34);
            this.layoutControlItem8.Name = "layoutControlItem3";
            this.layoutControlItem8.Size = new System.Drawing.Size(175, 34);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "所属地区";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            //
            // layoutControlItem26
            //
            this.layoutControlItem26.Control = this.txtArea;
            this.layoutControlItem26.CustomizationFormText = " ";
            this.layoutControlItem26.Location = new System.Drawing.Point(175, 30);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(184, 34);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(184, 34);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(184, 34);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "城市";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem26.TextToControlDistance = 5;
            //
            // layoutControlItem13
            //
            this.layoutControlItem13.Control = this.txtTransType;
            this.layoutControlItem13.CustomizationFormText = "默认运输类别";
            this.layoutControlItem13.Location = new System.Drawing.Point(813, 30);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(156, 34);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(156, 34);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(156, 34);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "默认运输类别";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem17
            //
            this.layoutControlItem17.Control = this.txtCityArea;
            this.layoutControlItem17.CustomizationFormText = "区域";
            this.layoutControlItem17.Location = new System.Drawing.Point(359, 30);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(163, 34);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(163, 34);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(163, 34);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "区域";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem17.TextToControlDistance = 5;
            //
            // layoutControlItem19
            //
            this.layoutControlItem19.Control = this.txtEarthPosition;
            this.layoutControlItem19.CustomizationFormText = "网点坐标";
            this.layoutControlItem19.Location = new System.Drawing.Point(522, 30);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(291, 34);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(291, 34);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(291, 34);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "网点坐标";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem19.TextToControlDistance = 5;
            //
            // layoutControlItem12
            //
            this.layoutControlItem12.Control = this.txtDistance;
            this.layoutControlItem12.CustomizationFormText = "里程";
            this.layoutControlItem12.Location = new System.Drawing.Point(969, 30);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(83, 30);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(87, 34);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "里程";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem12.TextToControlDistance = 5;
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.txtShortNo;
            this.layoutControlItem1.CustomizationFormText = "短号";
            this.layoutControlItem1.Location = new System.Drawing.Point(930, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(126, 30);
            this.layoutControlItem1.Text = "短号";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            //
            // panelControl1
            //
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.txtPSFeeRatioZZ);
            this.panelControl1.Controls.Add(this.txtPSFeeRatio);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.txtPSFeeStartPrice);
            this.panelControl1.Controls.Add(this.txtEMustTFPSF);
            this.panelControl1.Controls.Add(this.txtEMustPSF);
            this.panelControl1.Controls.Add(this.txtSIsSupportPS);
            this.panelControl1.Controls.Add(this.txtEIsSupportPS);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.txtYJPhone);
            this.panelControl1.Controls.Add(this.txtSSupportFastest);
            this.panelControl1.Controls.Add(this.txtESupportFastest);
            this.panelControl1.Controls.Add(this.txtFYStationID);
            this.panelControl1.Controls.Add(this.txtIsFYMain);
            this.panelControl1.Controls.Add(this.CheIsOutSide);
            this.panelControl1.Controls.Add(this.chkIsYJDFYJ);
            this.panelControl1.Controls.Add(this.txtIsAllowFCChgStation);
            this.panelControl1.Controls.Add(this.label8);
            this.panelControl1.Controls.Add(this.txtAllowWaitInform);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.checkEdit3);
            this.panelControl1.Controls.Add(this.txtIsSecondSendCar);
            this.panelControl1.Controls.Add(this.txtIsDisableAddBill);
            this.panelControl1.Controls.Add(this.txtIsDefaultJF);
            this.panelControl1.Controls.Add(this.chxTipDeliver);
            this.panelControl1.Controls.Add(this.txtIsValid);
            this.panelControl1.Controls.Add(this.cbxIsAllowAddPrintFee);
            this.panelControl1.Controls.Add(this.chxScardDownFirst);
            this.panelControl1.Controls.Add(this.ckbNoFHDS);
            this.panelControl1.Controls.Add(this.ckbDHDS);
            this.panelControl1.Controls.Add(this.CheIsAllowMdfCarriage);
            this.panelControl1.Controls.Add(this.ckbFast);
            this.panelControl1.Controls.Add(this.cbxIsVirtual);
            this.panelControl1.Controls.Add(this.txtExtSysID);
            this.panelControl1.Controls.Add(this.cbIsUnloadFeeBelong);
            this.panelControl1.Controls.Add(this.txtIsDisplay);
            this.panelControl1.Controls.Add(this.txtIsBackBill);
            this.panelControl1.Controls.Add(this.txtIsCommisionPut);
            this.panelControl1.Controls.Add(this.cbIsMerge);
            this.panelControl1.Controls.Add(this.cbxOutSideReport);
            this.panelControl1.Controls.Add(this.userBackToStation);
            this.panelControl1.Controls.Add(this.userCommisionStation);
            this.panelControl1.Location = new System.Drawing.Point(7, 103);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1076, 228);
            this.panelControl1.TabIndex = 251;
            //
            // labelControl17
            //
            this.labelControl17.Location = new System.Drawing.Point(547, 148);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(108, 14);
            this.labelControl17.TabIndex = 258;
            this.labelControl17.Text = "中转货区域派送费率";
            //
            // labelControl16
            //
            this.labelControl16.Location = new System.Drawing.Point(388, 147);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(96, 14);
            this.labelControl16.TabIndex = 258;
            this.labelControl16.Text = "正货区域派送费率";
            //
            // txtPSFeeRatioZZ
            //
            this.txtPSFeeRatioZZ.EditValue = "";
            this.txtPSFeeRatioZZ.Location = new System.Drawing.Point(661, 142);
            this.txtPSFeeRatioZZ.Name = "txtPSFeeRatioZZ";
            this.txtPSFeeRatioZZ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPSFeeRatioZZ.Properties.Appearance.Options.UseFont = true;
            this.txtPSFeeRatioZZ.Size = new System.Drawing.Size(51, 26);
            this.txtPSFeeRatioZZ.TabIndex = 257;
            //
            // txtPSFeeRatio
            //
            this.txtPSFeeRatio.EditValue = "";
            this.txtPSFeeRatio.Location = new System.Drawing.Point(490, 142);
            this.txtPSFeeRatio.Name = "txtPSFeeRatio";
            this.txtPSFeeRatio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPSFeeRatio.Properties.Appearance.Options.UseFont = true;
            this.txtPSFeeRatio.Size = new System.Drawing.Size(51, 26);
            this.txtPSFeeRatio.StyleController = this.layoutControl2;
            this.txtPSFeeRatio.TabIndex = 257;
            //
            // labelControl15
            //
            this.labelControl15.Location = new System.Drawing.Point(230, 147);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(96, 14);
            this.labelControl15.TabIndex = 256;
            this.labelControl15.Text = "区域派送费起步价";
            //
            // txtPSFeeStartPrice
            //
            this.txtPSFeeStartPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPSFeeStartPrice.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtPSFeeStartPrice.Location = new System.Drawing.Point(332, 142);
            this.txtPSFeeStartPrice.Name = "txtPSFeeStartPrice";
            this.txtPSFeeStartPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPSFeeStartPrice.Properties.Appearance.Options.UseFont = true;
            this.txtPSFeeStartPrice.Size = new System.Drawing.Size(50, 26);
            this.txtPSFeeStartPrice.StyleController = this.layoutControl2;
            this.txtPSFeeStartPrice.TabIndex = 255;
            //
            // txtEMustPSF
            //
            this.txtEMustPSF.Location = new System.Drawing.Point(227, 171);
            this.txtEMustPSF.Name = "txtEMustPSF";
            this.txtEMustPSF.Properties.Appearance.ForeColor = System.Drawing.Color.BlueViolet;
            this.txtEMustPSF.Properties.Appearance.Options.UseForeColor = true;
            this.txtEMustPSF.Properties.Caption = "到站默认区域派送";
            this.txtEMustPSF.Size = new System.Drawing.Size(140, 19);
            this.txtEMustPSF.StyleController = this.layoutControl2;
            this.txtEMustPSF.TabIndex = 254;
            this.txtEMustPSF.CheckedChanged += new System.EventHandler(this.txtEMustPSF_CheckedChanged);
            //
            // txtSIsSupportPS
            //
            this.txtSIsSupportPS.Location = new System.Drawing.Point(9, 145);
            this.txtSIsSupportPS.Name = "txtSIsSupportPS";
            this.txtSIsSupportPS.Properties.Caption = "出发货物参与区域派送(分成票)";
            this.txtSIsSupportPS.Size = new System.Drawing.Size(190, 19);
            this.txtSIsSupportPS.StyleController = this.layoutControl2;
            this.txtSIsSupportPS.TabIndex = 253;
            //
            // txtEIsSupportPS
            //
            this.txtEIsSupportPS.Location = new System.Drawing.Point(9, 171);
            this.txtEIsSupportPS.Name = "txtEIsSupportPS";
            this.txtEIsSupportPS.Properties.Caption = "到达货物支持区域派送(分成票)";
            this.txtEIsSupportPS.Size = new System.Drawing.Size(204, 19);
            this.txtEIsSupportPS.StyleController = this.layoutControl2;
            this.txtEIsSupportPS.TabIndex = 252;
            //
            // labelControl12
            //
            this.labelControl12.Location = new System.Drawing.Point(673, 86);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 251;
            this.labelControl12.Text = "议价电话";
            //
            // txtYJPhone
            //
            this.txtYJPhone.Location = new System.Drawing.Point(727, 82);
            this.txtYJPhone.Name = "txtYJPhone";
            this.txtYJPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtYJPhone.Properties.Appearance.Options.UseFont = true;
            this.txtYJPhone.Size = new System.Drawing.Size(156, 26);
            this.txtYJPhone.TabIndex = 250;
            //
            // txtSSupportFastest
            //
            this.txtSSupportFastest.Location = new System.Drawing.Point(383, 85);
            this.txtSSupportFastest.Name = "txtSSupportFastest";
            this.txtSSupportFastest.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtSSupportFastest.Properties.Appearance.Options.UseForeColor = true;
            this.txtSSupportFastest.Properties.Caption = "本网点支持重点单品（只对省内模式）";
            this.txtSSupportFastest.Size = new System.Drawing.Size(239, 19);
            this.txtSSupportFastest.TabIndex = 249;
            //
            // txtESupportFastest
            //
            this.txtESupportFastest.Location = new System.Drawing.Point(383, 109);
            this.txtESupportFastest.Name = "txtESupportFastest";
            this.txtESupportFastest.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtESupportFastest.Properties.Appearance.Options.UseForeColor = true;
            this.txtESupportFastest.Properties.Caption = "到本网点货物支持重点单品（只对省内模式）";
            this.txtESupportFastest.Size = new System.Drawing.Size(263, 19);
            this.txtESupportFastest.StyleController = this.layoutControl2;
            this.txtESupportFastest.TabIndex = 249;
            //
            // txtFYStationID
            //
            this.txtFYStationID.EditValue = "";
            this.txtFYStationID.Location = new System.Drawing.Point(992, 52);
            this.txtFYStationID.Name = "txtFYStationID";
            this.txtFYStationID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFYStationID.Properties.Appearance.Options.UseFont = true;
            this.txtFYStationID.Size = new System.Drawing.Size(80, 26);
            this.txtFYStationID.StyleController = this.layoutControl2;
            this.txtFYStationID.TabIndex = 248;
            //
            // txtIsFYMain
            //
            this.txtIsFYMain.Enabled = false;
            this.txtIsFYMain.Location = new System.Drawing.Point(902, 57);
            this.txtIsFYMain.Name = "txtIsFYMain";
            this.txtIsFYMain.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtIsFYMain.Properties.Appearance.Options.UseForeColor = true;
            this.txtIsFYMain.Properties.Caption = "省外线走方圆";
            this.txtIsFYMain.Size = new System.Drawing.Size(138, 19);
            this.txtIsFYMain.TabIndex = 39;
            this.txtIsFYMain.CheckedChanged += new System.EventHandler(this.txtIsFYMain_CheckedChanged);
            //
            // CheIsOutSide
            //
            this.CheIsOutSide.Location = new System.Drawing.Point(227, 7);
            this.CheIsOutSide.Name = "CheIsOutSide";
            this.CheIsOutSide.Properties.Caption = "省外业务模式";
            this.CheIsOutSide.Size = new System.Drawing.Size(102, 19);
            this.CheIsOutSide.TabIndex = 41;
            this.CheIsOutSide.CheckedChanged += new System.EventHandler(this.CheIsOutSide_CheckedChanged);
            //
            // chkIsYJDFYJ
            //
            this.chkIsYJDFYJ.EditValue = true;
            this.chkIsYJDFYJ.Location = new System.Drawing.Point(383, 32);
            this.chkIsYJDFYJ.Name = "chkIsYJDFYJ";
            this.chkIsYJDFYJ.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkIsYJDFYJ.Properties.Appearance.Options.UseForeColor = true;
            this.chkIsYJDFYJ.Properties.Caption = "网点开单必须保价";
            this.chkIsYJDFYJ.Size = new System.Drawing.Size(159, 19);
            this.chkIsYJDFYJ.TabIndex = 238;
            //
            // txtIsAllowFCChgStation
            //
            this.txtIsAllowFCChgStation.Location = new System.Drawing.Point(553, 9);
            this.txtIsAllowFCChgStation.Name = "txtIsAllowFCChgStation";
            this.txtIsAllowFCChgStation.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtIsAllowFCChgStation.Properties.Appearance.Options.UseForeColor = true;
            this.txtIsAllowFCChgStation.Properties.Caption = "允许发车改网点(货台功能使用)";
            this.txtIsAllowFCChgStation.Size = new System.Drawing.Size(192, 19);
            this.txtIsAllowFCChgStation.TabIndex = 237;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(910, 86);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 14);
            this.label8.TabIndex = 235;
            this.label8.Text = "外接公司";
            //
            // txtAllowWaitInform
            //
            this.txtAllowWaitInform.Location = new System.Drawing.Point(383, 57);
            this.txtAllowWaitInform.Name = "txtAllowWaitInform";
            this.txtAllowWaitInform.Properties.Caption = "支持等通知放货";
            this.txtAllowWaitInform.Size = new System.Drawing.Size(136, 19);
            this.txtAllowWaitInform.TabIndex = 232;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(826, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(139, 14);
            this.label2.TabIndex = 231;
            this.label2.Text = "该起运站卸货时卸车费归";
            //
            // checkEdit3
            //
            this.checkEdit3.Enabled = false;
            this.checkEdit3.Location = new System.Drawing.Point(227, 57);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "到货不支持提付运费";
            this.checkEdit3.Size = new System.Drawing.Size(136, 19);
            this.checkEdit3.TabIndex = 44;
            //
            // txtIsSecondSendCar
            //
            this.txtIsSecondSendCar.Location = new System.Drawing.Point(227, 32);
            this.txtIsSecondSendCar.Name = "txtIsSecondSendCar";
            this.txtIsSecondSendCar.Properties.Caption = "在第二场地进行发车";
            this.txtIsSecondSendCar.Size = new System.Drawing.Size(145, 19);
            this.txtIsSecondSendCar.TabIndex = 44;
            //
            // txtIsDisableAddBill
            //
            this.txtIsDisableAddBill.Location = new System.Drawing.Point(144, 7);
            this.txtIsDisableAddBill.Name = "txtIsDisableAddBill";
            this.txtIsDisableAddBill.Properties.Caption = "禁止开单";
            this.txtIsDisableAddBill.Size = new System.Drawing.Size(102, 19);
            this.txtIsDisableAddBill.TabIndex = 44;
            //
            // txtIsDefaultJF
            //
            this.txtIsDefaultJF.Location = new System.Drawing.Point(902, 34);
            this.txtIsDefaultJF.Name = "txtIsDefaultJF";
            this.txtIsDefaultJF.Properties.Caption = "本网点发出货物全部急发";
            this.txtIsDefaultJF.Size = new System.Drawing.Size(162, 19);
            this.txtIsDefaultJF.TabIndex = 223;
            //
            // chxTipDeliver
            //
            this.chxTipDeliver.Location = new System.Drawing.Point(902, 7);
            this.chxTipDeliver.Name = "chxTipDeliver";
            this.chxTipDeliver.Properties.Caption = "本网点发出货物全部派送";
            this.chxTipDeliver.Size = new System.Drawing.Size(162, 19);
            this.chxTipDeliver.TabIndex = 223;
            //
            // txtIsValid
            //
            this.txtIsValid.EditValue = true;
            this.txtIsValid.Location = new System.Drawing.Point(9, 7);
            this.txtIsValid.MaximumSize = new System.Drawing.Size(80, 0);
            this.txtIsValid.Name = "txtIsValid";
            this.txtIsValid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtIsValid.Properties.Caption = "网点启用";
            this.txtIsValid.Size = new System.Drawing.Size(74, 19);
            this.txtIsValid.TabIndex = 16;
            this.txtIsValid.CheckedChanged += new System.EventHandler(this.txtIsValid_CheckedChanged);
            //
            // cbxIsAllowAddPrintFee
            //
            this.cbxIsAllowAddPrintFee.Location = new System.Drawing.Point(553, 57);
            this.cbxIsAllowAddPrintFee.Name = "cbxIsAllowAddPrintFee";
            this.cbxIsAllowAddPrintFee.Properties.Caption = "允许打印提货单时增加运费";
            this.cbxIsAllowAddPrintFee.Size = new System.Drawing.Size(171, 19);
            this.cbxIsAllowAddPrintFee.TabIndex = 226;
            //
            // chxScardDownFirst
            //
            this.chxScardDownFirst.Location = new System.Drawing.Point(749, 7);
            this.chxScardDownFirst.Name = "chxScardDownFirst";
            this.chxScardDownFirst.Properties.Caption = "优先有卡下载代收款";
            this.chxScardDownFirst.Size = new System.Drawing.Size(134, 19);
            this.chxScardDownFirst.TabIndex = 223;
            //
            // ckbNoFHDS
            //
            this.ckbNoFHDS.Location = new System.Drawing.Point(11, 57);
            this.ckbNoFHDS.Name = "ckbNoFHDS";
            this.ckbNoFHDS.Properties.Caption = "开票只支持会员代收";
            this.ckbNoFHDS.Size = new System.Drawing.Size(136, 19);
            this.ckbNoFHDS.TabIndex = 33;
            //
            // ckbDHDS
            //
            this.ckbDHDS.Location = new System.Drawing.Point(9, 32);
            this.ckbDHDS.Name = "ckbDHDS";
            this.ckbDHDS.Properties.Caption = "支持到货代收";
            this.ckbDHDS.Size = new System.Drawing.Size(99, 19);
            this.ckbDHDS.TabIndex = 33;
            //
            // CheIsAllowMdfCarriage
            //
            this.CheIsAllowMdfCarriage.Location = new System.Drawing.Point(749, 34);
            this.CheIsAllowMdfCarriage.Name = "CheIsAllowMdfCarriage";
            this.CheIsAllowMdfCarriage.Properties.Caption = "省外线可以低于报价";
            this.CheIsAllowMdfCarriage.Size = new System.Drawing.Size(134, 19);
            this.CheIsAllowMdfCarriage.TabIndex = 223;
            //
            // ckbFast
            //
            this.ckbFast.Location = new System.Drawing.Point(144, 57);
            this.ckbFast.Name = "ckbFast";
            this.ckbFast.Properties.Caption = "支持快运";
            this.ckbFast.Size = new System.Drawing.Size(74, 19);
            this.ckbFast.TabIndex = 18;
            //
            // cbxIsVirtual
            //
            this.cbxIsVirtual.Location = new System.Drawing.Point(749, 59);
            this.cbxIsVirtual.Name = "cbxIsVirtual";
            this.cbxIsVirtual.Properties.Caption = "到达站为专线运输车队";
            this.cbxIsVirtual.Size = new System.Drawing.Size(170, 19);
            this.cbxIsVirtual.TabIndex = 42;
            //
            // txtExtSysID
            //
            this.txtExtSysID.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtExtSysID.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtExtSysID.Location = new System.Drawing.Point(971, 80);
            this.txtExtSysID.Name = "txtExtSysID";
            this.txtExtSysID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExtSysID.Properties.Appearance.Options.UseFont = true;
            this.txtExtSysID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtExtSysID.Properties.NullText = "";
            this.txtExtSysID.Properties.PopupSizeable = false;
            this.txtExtSysID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtExtSysID.Size = new System.Drawing.Size(101, 26);
            this.txtExtSysID.TabIndex = 4;
            //
            // cbIsUnloadFeeBelong
            //
            this.cbIsUnloadFeeBelong.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsUnloadFeeBelong.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cbIsUnloadFeeBelong.Location = new System.Drawing.Point(973, 110);
            this.cbIsUnloadFeeBelong.Name = "cbIsUnloadFeeBelong";
            this.cbIsUnloadFeeBelong.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbIsUnloadFeeBelong.Properties.Appearance.Options.UseFont = true;
            this.cbIsUnloadFeeBelong.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbIsUnloadFeeBelong.Properties.NullText = "";
            this.cbIsUnloadFeeBelong.Properties.PopupSizeable = false;
            this.cbIsUnloadFeeBelong.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbIsUnloadFeeBelong.Size = new System.Drawing.Size(98, 26);
            this.cbIsUnloadFeeBelong.TabIndex = 4;
            //
            // txtIsDisplay
            //
            this.txtIsDisplay.EditValue = true;
            this.txtIsDisplay.Location = new System.Drawing.Point(144, 32);
            this.txtIsDisplay.Name = "txtIsDisplay";
            this.txtIsDisplay.Properties.Caption = "可被查询";
            this.txtIsDisplay.Size = new System.Drawing.Size(74, 19);
            this.txtIsDisplay.TabIndex = 35;
            //
            // txtIsBackBill
            //
            this.txtIsBackBill.Location = new System.Drawing.Point(9, 84);
            this.txtIsBackBill.MinimumSize = new System.Drawing.Size(100, 0);
            this.txtIsBackBill.Name = "txtIsBackBill";
            this.txtIsBackBill.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtIsBackBill.Properties.Caption = "拒收到货，原返货可转至新网点";
            this.txtIsBackBill.Size = new System.Drawing.Size(200, 19);
            this.txtIsBackBill.TabIndex = 17;
            this.txtIsBackBill.EditValueChanged += new System.EventHandler(this.txtIsBackBill_EditValueChanged);
            //
            // txtIsCommisionPut
            //
            this.txtIsCommisionPut.Location = new System.Drawing.Point(9, 109);
            this.txtIsCommisionPut.Name = "txtIsCommisionPut";
            this.txtIsCommisionPut.Properties.Caption = "禁止发放货款，发款可到新网点";
            this.txtIsCommisionPut.Size = new System.Drawing.Size(197, 19);
            this.txtIsCommisionPut.TabIndex = 39;
            this.txtIsCommisionPut.EditValueChanged += new System.EventHandler(this.txtIsCommisionPut_EditValueChanged);
            //
            // cbIsMerge
            //
            this.cbIsMerge.Location = new System.Drawing.Point(553, 34);
            this.cbIsMerge.Name = "cbIsMerge";
            this.cbIsMerge.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cbIsMerge.Properties.Appearance.Options.UseForeColor = true;
            this.cbIsMerge.Properties.Caption = "到站利润与中转费合并显示";
            this.cbIsMerge.Size = new System.Drawing.Size(192, 19);
            this.cbIsMerge.TabIndex = 43;
            //
            // cbxOutSideReport
            //
            this.cbxOutSideReport.Location = new System.Drawing.Point(383, 8);
            this.cbxOutSideReport.Name = "cbxOutSideReport";
            this.cbxOutSideReport.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cbxOutSideReport.Properties.Appearance.Options.UseForeColor = true;
            this.cbxOutSideReport.Properties.Caption = "省外监管";
            this.cbxOutSideReport.Size = new System.Drawing.Size(116, 19);
            this.cbxOutSideReport.TabIndex = 43;
            //
            // userBackToStation
            //
            this.userBackToStation.BackColor = System.Drawing.Color.Transparent;
            this.userBackToStation.BelongStationID = null;
            this.userBackToStation.ContainSubCity = null;
            this.userBackToStation.CurUserID = null;
            this.userBackToStation.CurWorkerGroup = null;
            this.userBackToStation.CustomBelongHQ = null;
            this.userBackToStation.CustomIsValid = null;
            this.userBackToStation.CustomStationValue = "";
            this.userBackToStation.CustomSType = null;
            this.userBackToStation.Enabled = false;
            this.userBackToStation.Font = new System.Drawing.Font("Tahoma", 12F);
            this.userBackToStation.FPType = null;
            this.userBackToStation.IsDisplayAll = null;
            this.userBackToStation.IsNoIncludeLeafStation = null;
            this.userBackToStation.IsWorkgrooupUnload = null;
            this.userBackToStation.Location = new System.Drawing.Point(209, 81);
            this.userBackToStation.Margin = new System.Windows.Forms.Padding(0);
            this.userBackToStation.Name = "userBackToStation";
            this.userBackToStation.OnlySideOutStation = null;
            this.userBackToStation.PlatCode = null;
            this.userBackToStation.RelationStationIDs = null;
            this.userBackToStation.Size = new System.Drawing.Size(120, 27);
            this.userBackToStation.TabIndex = 36;
            //
            // userCommisionStation
            //
            this.userCommisionStation.BackColor = System.Drawing.Color.Transparent;
            this.userCommisionStation.BelongStationID = null;
            this.userCommisionStation.ContainSubCity = null;
            this.userCommisionStation.CurUserID = null;
            this.userCommisionStation.CurWorkerGroup = null;
            this.userCommisionStation.CustomBelongHQ = null;
            this.userCommisionStation.CustomIsValid = null;
            this.userCommisionStation.CustomStationValue = "";
            this.userCommisionStation.CustomSType = null;
            this.userCommisionStation.Enabled = false;
            this.userCommisionStation.Font = new System.Drawing.Font("Tahoma", 12F);
            this.userCommisionStation.FPType = null;
            this.userCommisionStation.IsDisplayAll = null;
            this.userCommisionStation.IsNoIncludeLeafStation = null;
            this.userCommisionStation.IsWorkgrooupUnload = null;
            this.userCommisionStation.Location = new System.Drawing.Point(209, 109);
            this.userCommisionStation.Margin = new System.Windows.Forms.Padding(0);
            this.userCommisionStation.Name = "userCommisionStation";
            this.userCommisionStation.OnlySideOutStation = null;
            this.userCommisionStation.PlatCode = null;
            this.userCommisionStation.RelationStationIDs = null;
            this.userCommisionStation.Size = new System.Drawing.Size(120, 27);
            this.userCommisionStation.TabIndex = 40;
            //
            // lblBelongSWStation
            //
            this.lblBelongSWStation.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblBelongSWStation.Location = new System.Drawing.Point(620, 49);
            this.lblBelongSWStation.Name = "lblBelongSWStation";
            this.lblBelongSWStation.Size = new System.Drawing.Size(77, 14);
            this.lblBelongSWStation.TabIndex = 247;
            this.lblBelongSWStation.Text = "labelControl10";
            //
            // lblZKStations
            //
            this.lblZKStations.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblZKStations.Location = new System.Drawing.Point(620, 84);
            this.lblZKStations.Name = "lblZKStations";
            this.lblZKStations.Size = new System.Drawing.Size(77, 14);
            this.lblZKStations.TabIndex = 246;
            this.lblZKStations.Text = "labelControl10";
            //
            // lblArriveStations
            //
            this.lblArriveStations.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblArriveStations.Location = new System.Drawing.Point(620, 141);
            this.lblArriveStations.Name = "lblArriveStations";
            this.lblArriveStations.Size = new System.Drawing.Size(77, 14);
            this.lblArriveStations.TabIndex = 245;
            this.lblArriveStations.Text = "labelControl10";
            //
            // lblZFStations
            //
            this.lblZFStations.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblZFStations.Location = new System.Drawing.Point(620, 112);
            this.lblZFStations.Name = "lblZFStations";
            this.lblZFStations.Size = new System.Drawing.Size(77, 14);
            this.lblZFStations.TabIndex = 245;
            this.lblZFStations.Text = "labelControl10";
            //
            // txtArriveStations
            //
            this.txtArriveStations.EditValue = "";
            this.txtArriveStations.Location = new System.Drawing.Point(154, 135);
            this.txtArriveStations.Name = "txtArriveStations";
            this.txtArriveStations.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtArriveStations.Properties.Appearance.Options.UseFont = true;
            this.txtArriveStations.Size = new System.Drawing.Size(460, 22);
            this.txtArriveStations.TabIndex = 239;
            this.txtArriveStations.Leave += new System.EventHandler(this.txtArriveStations_Leave);
            //
            // txtZKStations
            //
            this.txtZKStations.Location = new System.Drawing.Point(307, 76);
            this.txtZKStations.Name = "txtZKStations";
            this.txtZKStations.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZKStations.Properties.Appearance.Options.UseFont = true;
            this.txtZKStations.Size = new System.Drawing.Size(307, 26);
            this.txtZKStations.TabIndex = 239;
            this.txtZKStations.Leave += new System.EventHandler(this.txtZKStations_Leave);
            //
            // txtZFStations
            //
            this.txtZFStations.Location = new System.Drawing.Point(119, 106);
            this.txtZFStations.Name = "txtZFStations";
            this.txtZFStations.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZFStations.Properties.Appearance.Options.UseFont = true;
            this.txtZFStations.Size = new System.Drawing.Size(495, 26);
            this.txtZFStations.TabIndex = 239;
            this.txtZFStations.Leave += new System.EventHandler(this.txtZFStations_Leave);
            //
            // txtBelongSWStation
            //
            this.txtBelongSWStation.Location = new System.Drawing.Point(182, 44);
            this.txtBelongSWStation.Name = "txtBelongSWStation";
            this.txtBelongSWStation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBelongSWStation.Properties.Appearance.Options.UseFont = true;
            this.txtBelongSWStation.Size = new System.Drawing.Size(433, 26);
            this.txtBelongSWStation.TabIndex = 239;
            this.txtBelongSWStation.Leave += new System.EventHandler(this.txtBelongSWStation_Leave);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(295, 14);
            this.label6.TabIndex = 236;
            this.label6.Text = "本网点议价开单到以下网点状态直接为【在郑州分拣】";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(139, 14);
            this.label7.TabIndex = 236;
            this.label7.Text = "本网点只向以下网点开单";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 14);
            this.label5.TabIndex = 236;
            this.label5.Text = "可以直发以下网点";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 14);
            this.label4.TabIndex = 235;
            this.label4.Text = "所属上级三级网点";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(163, 14);
            this.label3.TabIndex = 236;
            this.label3.Text = "只能以下网点可向本网点开单";
            //
            // txtPStation
            //
            this.txtPStation.BackColor = System.Drawing.Color.Transparent;
            this.txtPStation.BelongStationID = null;
            this.txtPStation.ContainSubCity = null;
            this.txtPStation.CurUserID = null;
            this.txtPStation.CurWorkerGroup = null;
            this.txtPStation.CustomBelongHQ = null;
            this.txtPStation.CustomIsValid = null;
            this.txtPStation.CustomStationValue = "";
            this.txtPStation.CustomSType = null;
            this.txtPStation.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPStation.FPType = null;
            this.txtPStation.IsDisplayAll = null;
            this.txtPStation.IsNoIncludeLeafStation = null;
            this.txtPStation.IsWorkgrooupUnload = null;
            this.txtPStation.Location = new System.Drawing.Point(154, 16);
            this.txtPStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtPStation.Name = "txtPStation";
            this.txtPStation.OnlySideOutStation = null;
            this.txtPStation.PlatCode = null;
            this.txtPStation.RelationStationIDs = null;
            this.txtPStation.Size = new System.Drawing.Size(126, 27);
            this.txtPStation.TabIndex = 233;
            this.txtPStation.OnEditValueChanged += new System.EventHandler(this.txtPStation_OnEditValueChanged);
            //
            // labelControl10
            //
            this.labelControl10.Location = new System.Drawing.Point(655, 687);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 230;
            this.labelControl10.Text = "园区";
            //
            // txtParkNo
            //
            this.txtParkNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtParkNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtParkNo.Location = new System.Drawing.Point(694, 683);
            this.txtParkNo.Name = "txtParkNo";
            this.txtParkNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParkNo.Properties.Appearance.Options.UseFont = true;
            this.txtParkNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParkNo.Properties.NullText = "";
            this.txtParkNo.Properties.PopupSizeable = false;
            this.txtParkNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtParkNo.Size = new System.Drawing.Size(63, 26);
            this.txtParkNo.TabIndex = 4;
            //
            // panelControl2
            //
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.txtIsPoliceReg);
            this.panelControl2.Controls.Add(this.txtOutSideRate);
            this.panelControl2.Controls.Add(this.txtPoliceSiteCode);
            this.panelControl2.Controls.Add(this.btnSynSite2);
            this.panelControl2.Controls.Add(this.btnSynSite);
            this.panelControl2.Controls.Add(this.txtIsCYRYReg);
            this.panelControl2.Controls.Add(this.btnSynPerson);
            this.panelControl2.Controls.Add(this.txtPrincipalID);
            this.panelControl2.Controls.Add(this.txtOnlySendSCard);
            this.panelControl2.Controls.Add(this.txtCyryName);
            this.panelControl2.Location = new System.Drawing.Point(8, 16);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1076, 69);
            this.panelControl2.TabIndex = 243;
            //
            // labelControl13
            //
            this.labelControl13.Location = new System.Drawing.Point(714, 10);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(84, 14);
            this.labelControl13.TabIndex = 232;
            this.labelControl13.Text = "长途费提成比例";
            this.labelControl13.Visible = false;
            //
            // labelControl4
            //
            this.labelControl4.Location = new System.Drawing.Point(308, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 231;
            this.labelControl4.Text = "身份证号";
            //
            // labelControl3
            //
            this.labelControl3.Location = new System.Drawing.Point(131, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 230;
            this.labelControl3.Text = "揽件员";
            //
            // labelControl11
            //
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(854, 38);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(84, 14);
            this.labelControl11.TabIndex = 230;
            this.labelControl11.Text = "锁定发货会员卡";
            //
            // labelControl2
            //
            this.labelControl2.Location = new System.Drawing.Point(95, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 230;
            this.labelControl2.Text = "公安网点编码";
            //
            // txtIsPoliceReg
            //
            this.txtIsPoliceReg.Location = new System.Drawing.Point(14, 8);
            this.txtIsPoliceReg.Name = "txtIsPoliceReg";
            this.txtIsPoliceReg.Properties.Caption = "网点同步";
        }
    }

}
