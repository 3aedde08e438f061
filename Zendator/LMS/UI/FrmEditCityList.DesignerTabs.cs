/*
 * Finishes building the form: places the editors on two tabs, then ends batched initialization and
 * resumes layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.UI
{
    public partial class FrmEditCityList : BaseEditForm
    {
        /// <summary>
        /// The EndInit and ResumeLayout calls must stay at the end, after every property has been
        /// set.
        /// </summary>
        void InitializeComponentPart4()
        {
            // 
            // layoutControlItem46
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).Text = "卸货班组";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.txtLoadTruckType);
            this.layoutControl7.Controls.Add(this.txtLoadGroupCode);
            this.layoutControl7.Location = new System.Drawing.Point(856, 337);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControl7.Size = new System.Drawing.Size(227, 83);
            this.layoutControl7.TabIndex = 248;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // txtLoadTruckType
            // 
            this.txtLoadTruckType.Location = new System.Drawing.Point(63, 12);
            this.txtLoadTruckType.Name = "txtLoadTruckType";
            this.txtLoadTruckType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtLoadTruckType.Properties.Appearance.Options.UseFont = true;
            this.txtLoadTruckType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLoadTruckType.Properties.NullText = "";
            this.txtLoadTruckType.Size = new System.Drawing.Size(152, 26);
            this.txtLoadTruckType.StyleController = this.layoutControl7;
            this.txtLoadTruckType.TabIndex = 40;
            this.txtLoadTruckType.EditValueChanged += new System.EventHandler(this.txtLoadTruckType_EditValueChanged);
            // 
            // txtLoadGroupCode
            // 
            this.txtLoadGroupCode.Location = new System.Drawing.Point(63, 42);
            this.txtLoadGroupCode.Name = "txtLoadGroupCode";
            this.txtLoadGroupCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtLoadGroupCode.Properties.Appearance.Options.UseFont = true;
            this.txtLoadGroupCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLoadGroupCode.Properties.ImmediatePopup = true;
            this.txtLoadGroupCode.Properties.NullText = "";
            this.txtLoadGroupCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtLoadGroupCode.Properties.ValidateOnEnterKey = true;
            this.txtLoadGroupCode.Size = new System.Drawing.Size(152, 26);
            this.txtLoadGroupCode.StyleController = this.layoutControl7;
            this.txtLoadGroupCode.TabIndex = 47;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem38,
            this.layoutControlItem45});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(227, 83);
            this.layoutControlGroup7.Text = "layoutControlGroup7";
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.txtLoadTruckType;
            this.layoutControlItem38.CustomizationFormText = "装货方式";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(207, 30);
            this.layoutControlItem38.Text = "装货方式";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.txtLoadGroupCode;
            this.layoutControlItem45.CustomizationFormText = "装车班组";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(207, 33);
            this.layoutControlItem45.Text = "装车班组";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(48, 14);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(175, 47);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(82, 14);
            this.labelControl9.TabIndex = 230;
            this.labelControl9.Text = "到车时效(小时)";
            this.labelControl9.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(243, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(82, 14);
            this.labelControl8.TabIndex = 230;
            this.labelControl8.Text = "中转时效(小时)";
            this.labelControl8.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(175, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(83, 14);
            this.labelControl7.TabIndex = 230;
            this.labelControl7.Text = "发车时刻(0-23)";
            this.labelControl7.Visible = false;
            // 
            // txtTimeLimitTrans
            // 
            this.txtTimeLimitTrans.Location = new System.Drawing.Point(77, 142);
            this.txtTimeLimitTrans.Name = "txtTimeLimitTrans";
            this.txtTimeLimitTrans.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtTimeLimitTrans.Properties.Appearance.Options.UseFont = true;
            this.txtTimeLimitTrans.Size = new System.Drawing.Size(51, 24);
            this.txtTimeLimitTrans.TabIndex = 228;
            this.txtTimeLimitTrans.Visible = false;
            // 
            // txtTimeLimitReach
            // 
            this.txtTimeLimitReach.Location = new System.Drawing.Point(263, 43);
            this.txtTimeLimitReach.Name = "txtTimeLimitReach";
            this.txtTimeLimitReach.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtTimeLimitReach.Properties.Appearance.Options.UseFont = true;
            this.txtTimeLimitReach.Size = new System.Drawing.Size(51, 24);
            this.txtTimeLimitReach.TabIndex = 228;
            this.txtTimeLimitReach.Visible = false;
            // 
            // txtTimeLimitSecond
            // 
            this.txtTimeLimitSecond.Location = new System.Drawing.Point(11, 142);
            this.txtTimeLimitSecond.Name = "txtTimeLimitSecond";
            this.txtTimeLimitSecond.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtTimeLimitSecond.Properties.Appearance.Options.UseFont = true;
            this.txtTimeLimitSecond.Size = new System.Drawing.Size(51, 24);
            this.txtTimeLimitSecond.TabIndex = 228;
            this.txtTimeLimitSecond.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(4, 48);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(94, 14);
            this.labelControl6.TabIndex = 230;
            this.labelControl6.Text = "客户提货时效(天)";
            this.labelControl6.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(83, 14);
            this.labelControl5.TabIndex = 230;
            this.labelControl5.Text = "发车时刻(0-23)";
            this.labelControl5.Visible = false;
            // 
            // txtTimeLimitTake
            // 
            this.txtTimeLimitTake.Location = new System.Drawing.Point(104, 44);
            this.txtTimeLimitTake.Name = "txtTimeLimitTake";
            this.txtTimeLimitTake.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtTimeLimitTake.Properties.Appearance.Options.UseFont = true;
            this.txtTimeLimitTake.Size = new System.Drawing.Size(51, 24);
            this.txtTimeLimitTake.TabIndex = 228;
            this.txtTimeLimitTake.Visible = false;
            // 
            // txtTimeLimitFirst
            // 
            this.txtTimeLimitFirst.Location = new System.Drawing.Point(95, 9);
            this.txtTimeLimitFirst.Name = "txtTimeLimitFirst";
            this.txtTimeLimitFirst.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtTimeLimitFirst.Properties.Appearance.Options.UseFont = true;
            this.txtTimeLimitFirst.Size = new System.Drawing.Size(51, 24);
            this.txtTimeLimitFirst.TabIndex = 228;
            this.txtTimeLimitFirst.Visible = false;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl5);
            this.panelControl4.Controls.Add(this.txtTimeLimitFirst);
            this.panelControl4.Controls.Add(this.txtTimeLimitTake);
            this.panelControl4.Controls.Add(this.labelControl6);
            this.panelControl4.Controls.Add(this.label1);
            this.panelControl4.Controls.Add(this.cheEndCZLF);
            this.panelControl4.Controls.Add(this.cheStartCZLF);
            this.panelControl4.Controls.Add(this.txtCommisionRateSW);
            this.panelControl4.Controls.Add(this.txtCommisionRate);
            this.panelControl4.Controls.Add(this.labelControl7);
            this.panelControl4.Controls.Add(this.labelControl8);
            this.panelControl4.Controls.Add(this.txtTimeLimitReach);
            this.panelControl4.Controls.Add(this.labelControl9);
            this.panelControl4.Controls.Add(this.txtTimeLimitTrans);
            this.panelControl4.Controls.Add(this.txtTimeLimitSecond);
            this.panelControl4.Location = new System.Drawing.Point(302, 686);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(316, 56);
            this.panelControl4.TabIndex = 252;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(13, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1101, 668);
            this.xtraTabControl1.TabIndex = 253;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Controls.Add(this.layoutControl5);
            this.xtraTabPage1.Controls.Add(this.layoutControl7);
            this.xtraTabPage1.Controls.Add(this.layoutControl6);
            this.xtraTabPage1.Controls.Add(this.layoutControl4);
            this.xtraTabPage1.Controls.Add(this.panelControl3);
            this.xtraTabPage1.Controls.Add(this.layoutControl8);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1095, 639);
            this.xtraTabPage1.Text = "基本信息";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panelControl5);
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1095, 639);
            this.xtraTabPage2.Text = "特殊信息";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.label10);
            this.panelControl5.Controls.Add(this.txtFJLeaderPick);
            this.panelControl5.Controls.Add(this.label4);
            this.panelControl5.Controls.Add(this.txtPStation);
            this.panelControl5.Controls.Add(this.label3);
            this.panelControl5.Controls.Add(this.lblZKStations);
            this.panelControl5.Controls.Add(this.lblBelongSWStation);
            this.panelControl5.Controls.Add(this.labelControl14);
            this.panelControl5.Controls.Add(this.lblArriveStations);
            this.panelControl5.Controls.Add(this.txtBelongSWStation);
            this.panelControl5.Controls.Add(this.lblZFStations);
            this.panelControl5.Controls.Add(this.label6);
            this.panelControl5.Controls.Add(this.txtArriveStations);
            this.panelControl5.Controls.Add(this.label5);
            this.panelControl5.Controls.Add(this.txtZKStations);
            this.panelControl5.Controls.Add(this.label9);
            this.panelControl5.Controls.Add(this.label7);
            this.panelControl5.Controls.Add(this.txtZFStations);
            this.panelControl5.Controls.Add(this.txtBillCorpName);
            this.panelControl5.Location = new System.Drawing.Point(8, 93);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1076, 287);
            this.panelControl5.TabIndex = 244;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(554, 170);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(118, 14);
            this.label10.TabIndex = 249;
            this.label10.Text = "分拣承包提取(0-0.2)";
            // 
            // txtFJLeaderPick
            // 
            this.txtFJLeaderPick.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFJLeaderPick.Location = new System.Drawing.Point(677, 163);
            this.txtFJLeaderPick.Name = "txtFJLeaderPick";
            this.txtFJLeaderPick.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFJLeaderPick.Properties.Appearance.Options.UseFont = true;
            this.txtFJLeaderPick.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtFJLeaderPick.Properties.NullText = "0";
            this.txtFJLeaderPick.Size = new System.Drawing.Size(91, 26);
            this.txtFJLeaderPick.StyleController = this.layoutControl5;
            this.txtFJLeaderPick.TabIndex = 248;
            this.txtFJLeaderPick.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFJLeaderPick_KeyPress);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Location = new System.Drawing.Point(388, 170);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(78, 14);
            this.labelControl14.TabIndex = 245;
            this.labelControl14.Text = "设置2-4个汉字";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 170);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 14);
            this.label9.TabIndex = 236;
            this.label9.Text = "落货网点热敏票抬头";
            // 
            // txtBillCorpName
            // 
            this.txtBillCorpName.Location = new System.Drawing.Point(154, 163);
            this.txtBillCorpName.Name = "txtBillCorpName";
            this.txtBillCorpName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillCorpName.Properties.Appearance.Options.UseFont = true;
            this.txtBillCorpName.Properties.MaxLength = 4;
            this.txtBillCorpName.Size = new System.Drawing.Size(224, 26);
            this.txtBillCorpName.TabIndex = 228;
            // 
            // txtEMustTFPSF
            // 
            this.txtEMustTFPSF.Location = new System.Drawing.Point(383, 171);
            this.txtEMustTFPSF.Name = "txtEMustTFPSF";
            this.txtEMustTFPSF.Properties.Appearance.ForeColor = System.Drawing.Color.BlueViolet;
            this.txtEMustTFPSF.Properties.Appearance.Options.UseForeColor = true;
            this.txtEMustTFPSF.Properties.Caption = "到站提付强制区域派送费";
            this.txtEMustTFPSF.Size = new System.Drawing.Size(140, 19);
            this.txtEMustTFPSF.TabIndex = 254;
            this.txtEMustTFPSF.CheckedChanged += new System.EventHandler(this.txtEMustPSF_CheckedChanged);
            // 
            // FrmEditCityList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1126, 717);
            this.Controls.Add(this.txtParkNo);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.labLastStationPerson);
            this.Controls.Add(this.labLastStationTime);
            this.Controls.Add(this.panelControl4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmEditCityList";
            this.Text = "网点信息表";
            this.Load += new System.EventHandler(this.FrmEditCityList_Load);
            this.Controls.SetChildIndex(this.panelControl4, 0);
            this.Controls.SetChildIndex(this.labLastStationTime, 0);
            this.Controls.SetChildIndex(this.labLastStationPerson, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.txtParkNo, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheEndCZLF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheStartCZLF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommisionRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommisionRateSW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtShortNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelongHQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinceID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSFeeRatioZZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSFeeRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSFeeStartPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMustPSF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSIsSupportPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEIsSupportPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSupportFastest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtESupportFastest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFYStationID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsFYMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheIsOutSide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsYJDFYJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsAllowFCChgStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllowWaitInform.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsSecondSendCar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsDisableAddBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsDefaultJF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxTipDeliver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsValid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIsAllowAddPrintFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxScardDownFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbNoFHDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbDHDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheIsAllowMdfCarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbFast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIsVirtual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtSysID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsUnloadFeeBelong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsDisplay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsBackBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsCommisionPut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsMerge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxOutSideReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArriveStations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZKStations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZFStations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelongSWStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParkNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsPoliceReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutSideRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliceSiteCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsCYRYReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrincipalID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOnlySendSCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPHCWeightPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSJWeightPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtJDRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoyaltyRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationTruckRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQTruckRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtWXInformMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaCode2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressShort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPDAPassWord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIsWorkgrooupUnload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnloadGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadTruckType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitTrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitReach.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitSecond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitTake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFJLeaderPick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCorpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMustTFPSF.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
