using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraEditors;
using System.Drawing;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.BaseUIDx;



namespace Zendator.LMS.UI
{
    public partial class FrmEditCityList
    {
        /// <summary>
        /// 继续初始化控件
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.txtIsPoliceReg.Size = new System.Drawing.Size(70, 19);
            this.txtIsPoliceReg.TabIndex = 223;
            // 
            // txtOutSideRate
            // 
            this.txtOutSideRate.EditValue = "0";
            this.txtOutSideRate.Location = new System.Drawing.Point(774, 3);
            this.txtOutSideRate.Name = "txtOutSideRate";
            this.txtOutSideRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtOutSideRate.Properties.Appearance.Options.UseFont = true;
            this.txtOutSideRate.Size = new System.Drawing.Size(69, 26);
            this.txtOutSideRate.TabIndex = 35;
            this.txtOutSideRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOutSideRate_KeyPress);
            // 
            // txtPoliceSiteCode
            // 
            this.txtPoliceSiteCode.Location = new System.Drawing.Point(174, 3);
            this.txtPoliceSiteCode.Name = "txtPoliceSiteCode";
            this.txtPoliceSiteCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPoliceSiteCode.Properties.Appearance.Options.UseFont = true;
            this.txtPoliceSiteCode.Size = new System.Drawing.Size(188, 26);
            this.txtPoliceSiteCode.TabIndex = 227;
            // 
            // btnSynSite2
            // 
            this.btnSynSite2.Location = new System.Drawing.Point(534, 6);
            this.btnSynSite2.Name = "btnSynSite2";
            this.btnSynSite2.Size = new System.Drawing.Size(158, 23);
            this.btnSynSite2.TabIndex = 224;
            this.btnSynSite2.Text = "注销公安厅系统编码";
            this.btnSynSite2.Click += new System.EventHandler(this.btnSynSite2_Click);
            // 
            // btnSynSite
            // 
            this.btnSynSite.Location = new System.Drawing.Point(368, 6);
            this.btnSynSite.Name = "btnSynSite";
            this.btnSynSite.Size = new System.Drawing.Size(158, 23);
            this.btnSynSite.TabIndex = 224;
            this.btnSynSite.Text = "获取公安厅系统编码";
            this.btnSynSite.Click += new System.EventHandler(this.btnSynSite_Click);
            // 
            // txtIsCYRYReg
            // 
            this.txtIsCYRYReg.Location = new System.Drawing.Point(14, 37);
            this.txtIsCYRYReg.Name = "txtIsCYRYReg";
            this.txtIsCYRYReg.Properties.Caption = "同步揽件员";
            this.txtIsCYRYReg.Size = new System.Drawing.Size(70, 19);
            this.txtIsCYRYReg.TabIndex = 229;
            // 
            // btnSynPerson
            // 
            this.btnSynPerson.Location = new System.Drawing.Point(630, 35);
            this.btnSynPerson.Name = "btnSynPerson";
            this.btnSynPerson.Size = new System.Drawing.Size(149, 23);
            this.btnSynPerson.TabIndex = 226;
            this.btnSynPerson.Text = "与公安厅系统同步揽件员";
            this.btnSynPerson.Click += new System.EventHandler(this.btnSynPerson_Click);
            // 
            // txtPrincipalID
            // 
            this.txtPrincipalID.Location = new System.Drawing.Point(362, 35);
            this.txtPrincipalID.Name = "txtPrincipalID";
            this.txtPrincipalID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPrincipalID.Properties.Appearance.Options.UseFont = true;
            this.txtPrincipalID.Size = new System.Drawing.Size(253, 26);
            this.txtPrincipalID.TabIndex = 227;
            // 
            // txtOnlySendSCard
            // 
            this.txtOnlySendSCard.Location = new System.Drawing.Point(950, 33);
            this.txtOnlySendSCard.Name = "txtOnlySendSCard";
            this.txtOnlySendSCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtOnlySendSCard.Properties.Appearance.Options.UseFont = true;
            this.txtOnlySendSCard.Size = new System.Drawing.Size(113, 26);
            this.txtOnlySendSCard.TabIndex = 228;
            // 
            // txtCyryName
            // 
            this.txtCyryName.Location = new System.Drawing.Point(174, 32);
            this.txtCyryName.Name = "txtCyryName";
            this.txtCyryName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCyryName.Properties.Appearance.Options.UseFont = true;
            this.txtCyryName.Size = new System.Drawing.Size(113, 26);
            this.txtCyryName.TabIndex = 228;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.txtPHCWeightPrice);
            this.layoutControl4.Controls.Add(this.txtSJWeightPrice);
            this.layoutControl4.Location = new System.Drawing.Point(397, 337);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(277, 228, 250, 350);
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(230, 84);
            this.layoutControl4.TabIndex = 250;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // txtPHCWeightPrice
            // 
            this.txtPHCWeightPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPHCWeightPrice.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtPHCWeightPrice.Location = new System.Drawing.Point(101, 12);
            this.txtPHCWeightPrice.Name = "txtPHCWeightPrice";
            this.txtPHCWeightPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPHCWeightPrice.Properties.Appearance.Options.UseFont = true;
            this.txtPHCWeightPrice.Size = new System.Drawing.Size(106, 26);
            this.txtPHCWeightPrice.StyleController = this.layoutControl4;
            this.txtPHCWeightPrice.TabIndex = 23;
            this.txtPHCWeightPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPHCWeightPrice_KeyPress);
            // 
            // txtSJWeightPrice
            // 
            this.txtSJWeightPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSJWeightPrice.Location = new System.Drawing.Point(101, 42);
            this.txtSJWeightPrice.Name = "txtSJWeightPrice";
            this.txtSJWeightPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSJWeightPrice.Properties.Appearance.Options.UseFont = true;
            this.txtSJWeightPrice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtSJWeightPrice.Properties.NullText = "0";
            this.txtSJWeightPrice.Size = new System.Drawing.Size(106, 26);
            this.txtSJWeightPrice.StyleController = this.layoutControl4;
            this.txtSJWeightPrice.TabIndex = 31;
            this.txtSJWeightPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSJWeightPrice_KeyPress);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.emptySpaceItem1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup5";
            this.layoutControlGroup4.Size = new System.Drawing.Size(230, 84);
            this.layoutControlGroup4.Text = "layoutControlGroup5";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.txtPHCWeightPrice;
            this.layoutControlItem54.CustomizationFormText = "里程";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(119, 30);
            this.layoutControlItem54.Name = "layoutControlItem21";
            this.layoutControlItem54.Size = new System.Drawing.Size(199, 30);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.Text = "盘货车成本费率";
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem54.TextToControlDistance = 5;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.txtSJWeightPrice;
            this.layoutControlItem55.CustomizationFormText = "盘货车费率";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem55.MinSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem55.Name = "layoutControlItem30";
            this.layoutControlItem55.Size = new System.Drawing.Size(199, 34);
            this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem55.Text = "   司机成本费率";
            this.layoutControlItem55.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem55.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "KG";
            this.emptySpaceItem1.Location = new System.Drawing.Point(199, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(11, 64);
            this.emptySpaceItem1.Text = "KG";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl18);
            this.panelControl3.Controls.Add(this.gisDeliverArea);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.txtAdminRemark);
            this.panelControl3.Location = new System.Drawing.Point(7, 575);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1076, 54);
            this.panelControl3.TabIndex = 244;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl18.Location = new System.Drawing.Point(892, 23);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 260;
            this.labelControl18.Text = "配送区域";
            // 
            // gisDeliverArea
            // 
            this.gisDeliverArea.ButtonText = "设置区域";
            this.gisDeliverArea.EditValue = "";
            this.gisDeliverArea.Location = new System.Drawing.Point(954, 14);
            this.gisDeliverArea.MaximumSize = new System.Drawing.Size(110, 31);
            this.gisDeliverArea.MinimumSize = new System.Drawing.Size(110, 31);
            this.gisDeliverArea.Name = "gisDeliverArea";
            this.gisDeliverArea.Size = new System.Drawing.Size(110, 31);
            this.gisDeliverArea.StatusTip = "";
            this.gisDeliverArea.SType = "1";
            this.gisDeliverArea.TabIndex = 259;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "备注说明";
            // 
            // txtAdminRemark
            // 
            this.txtAdminRemark.Location = new System.Drawing.Point(65, 7);
            this.txtAdminRemark.Name = "txtAdminRemark";
            this.txtAdminRemark.Size = new System.Drawing.Size(780, 38);
            this.txtAdminRemark.TabIndex = 15;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.txtJDRatio);
            this.layoutControl5.Controls.Add(this.txtRoyaltyRate);
            this.layoutControl5.Controls.Add(this.txtStationTruckRatio);
            this.layoutControl5.Controls.Add(this.txtHQTruckRatio);
            this.layoutControl5.Location = new System.Drawing.Point(7, 337);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(277, 228, 250, 350);
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(391, 84);
            this.layoutControl5.TabIndex = 246;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // txtJDRatio
            // 
            this.txtJDRatio.EditValue = "0";
            this.txtJDRatio.Location = new System.Drawing.Point(247, 42);
            this.txtJDRatio.Name = "txtJDRatio";
            this.txtJDRatio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtJDRatio.Properties.Appearance.Options.UseFont = true;
            this.txtJDRatio.Size = new System.Drawing.Size(132, 26);
            this.txtJDRatio.StyleController = this.layoutControl5;
            this.txtJDRatio.TabIndex = 34;
            this.txtJDRatio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJDRatio_KeyPress);
            // 
            // txtRoyaltyRate
            // 
            this.txtRoyaltyRate.EditValue = "0";
            this.txtRoyaltyRate.Location = new System.Drawing.Point(247, 12);
            this.txtRoyaltyRate.Name = "txtRoyaltyRate";
            this.txtRoyaltyRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtRoyaltyRate.Properties.Appearance.Options.UseFont = true;
            this.txtRoyaltyRate.Size = new System.Drawing.Size(132, 26);
            this.txtRoyaltyRate.StyleController = this.layoutControl5;
            this.txtRoyaltyRate.TabIndex = 33;
            this.txtRoyaltyRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRoyaltyRate_KeyPress);
            // 
            // txtStationTruckRatio
            // 
            this.txtStationTruckRatio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtStationTruckRatio.Location = new System.Drawing.Point(77, 12);
            this.txtStationTruckRatio.Name = "txtStationTruckRatio";
            this.txtStationTruckRatio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStationTruckRatio.Properties.Appearance.Options.UseFont = true;
            this.txtStationTruckRatio.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtStationTruckRatio.Properties.NullText = "0";
            this.txtStationTruckRatio.Size = new System.Drawing.Size(91, 26);
            this.txtStationTruckRatio.StyleController = this.layoutControl5;
            this.txtStationTruckRatio.TabIndex = 31;
            this.txtStationTruckRatio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStationTruckRatio_KeyPress);
            // 
            // txtHQTruckRatio
            // 
            this.txtHQTruckRatio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHQTruckRatio.Location = new System.Drawing.Point(77, 42);
            this.txtHQTruckRatio.Name = "txtHQTruckRatio";
            this.txtHQTruckRatio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtHQTruckRatio.Properties.Appearance.Options.UseFont = true;
            this.txtHQTruckRatio.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtHQTruckRatio.Properties.NullText = "0";
            this.txtHQTruckRatio.Size = new System.Drawing.Size(91, 26);
            this.txtHQTruckRatio.StyleController = this.layoutControl5;
            this.txtHQTruckRatio.TabIndex = 32;
            this.txtHQTruckRatio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHQTruckRatio_KeyPress);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem42,
            this.layoutControlItem43});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(391, 84);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txtStationTruckRatio;
            this.layoutControlItem30.CustomizationFormText = "盘货车费率";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(119, 30);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(160, 30);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "盘货车费率";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem30.TextToControlDistance = 5;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.txtHQTruckRatio;
            this.layoutControlItem31.CustomizationFormText = "大车费费率";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(119, 30);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(160, 34);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "大车费费率";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.txtRoyaltyRate;
            this.layoutControlItem42.CustomizationFormText = "司机提成比例";
            this.layoutControlItem42.Location = new System.Drawing.Point(160, 0);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(211, 30);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Text = "司机提成比例";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.txtJDRatio;
            this.layoutControlItem43.CustomizationFormText = "机动提成比例";
            this.layoutControlItem43.Location = new System.Drawing.Point(160, 30);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(211, 34);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.Text = "机动提成比例";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.txtWXInformMemo);
            this.layoutControl8.Controls.Add(this.txtServiceTel);
            this.layoutControl8.Controls.Add(this.txtTel2);
            this.layoutControl8.Controls.Add(this.txtAreaCode2);
            this.layoutControl8.Controls.Add(this.txtAddressShort);
            this.layoutControl8.Controls.Add(this.txtPDAPassWord);
            this.layoutControl8.Controls.Add(this.txtAreaCode);
            this.layoutControl8.Controls.Add(this.txtPrincipal);
            this.layoutControl8.Controls.Add(this.txtTel);
            this.layoutControl8.Controls.Add(this.txtAddress);
            this.layoutControl8.Controls.Add(this.txtPhone);
            this.layoutControl8.Controls.Add(this.txtMemo);
            this.layoutControl8.Location = new System.Drawing.Point(7, 427);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup8;
            this.layoutControl8.Size = new System.Drawing.Size(1076, 142);
            this.layoutControl8.TabIndex = 245;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // txtWXInformMemo
            // 
            this.txtWXInformMemo.Location = new System.Drawing.Point(99, 104);
            this.txtWXInformMemo.Name = "txtWXInformMemo";
            this.txtWXInformMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWXInformMemo.Properties.Appearance.Options.UseFont = true;
            this.txtWXInformMemo.Size = new System.Drawing.Size(965, 26);
            this.txtWXInformMemo.StyleController = this.layoutControl8;
            this.txtWXInformMemo.TabIndex = 243;
            // 
            // txtServiceTel
            // 
            this.txtServiceTel.Location = new System.Drawing.Point(912, 74);
            this.txtServiceTel.Name = "txtServiceTel";
            this.txtServiceTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtServiceTel.Properties.Appearance.Options.UseFont = true;
            this.txtServiceTel.Size = new System.Drawing.Size(152, 26);
            this.txtServiceTel.StyleController = this.layoutControl8;
            this.txtServiceTel.TabIndex = 46;
            // 
            // txtTel2
            // 
            this.txtTel2.EditValue = "";
            this.txtTel2.Location = new System.Drawing.Point(496, 12);
            this.txtTel2.Name = "txtTel2";
            this.txtTel2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTel2.Properties.Appearance.Options.UseFont = true;
            this.txtTel2.Size = new System.Drawing.Size(162, 26);
            this.txtTel2.StyleController = this.layoutControl8;
            this.txtTel2.TabIndex = 44;
            // 
            // txtAreaCode2
            // 
            this.txtAreaCode2.Location = new System.Drawing.Point(429, 12);
            this.txtAreaCode2.Name = "txtAreaCode2";
            this.txtAreaCode2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAreaCode2.Properties.Appearance.Options.UseFont = true;
            this.txtAreaCode2.Size = new System.Drawing.Size(50, 26);
            this.txtAreaCode2.StyleController = this.layoutControl8;
            this.txtAreaCode2.TabIndex = 45;
            // 
            // txtAddressShort
            // 
            this.txtAddressShort.EditValue = "";
            this.txtAddressShort.Location = new System.Drawing.Point(586, 42);
            this.txtAddressShort.Name = "txtAddressShort";
            this.txtAddressShort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAddressShort.Properties.Appearance.Options.UseFont = true;
            this.txtAddressShort.Properties.MaxLength = 10;
            this.txtAddressShort.Size = new System.Drawing.Size(235, 26);
            this.txtAddressShort.StyleController = this.layoutControl8;
            this.txtAddressShort.TabIndex = 14;
            // 
            // txtPDAPassWord
            // 
            this.txtPDAPassWord.Location = new System.Drawing.Point(912, 42);
            this.txtPDAPassWord.Name = "txtPDAPassWord";
            this.txtPDAPassWord.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPDAPassWord.Properties.Appearance.Options.UseFont = true;
            this.txtPDAPassWord.Size = new System.Drawing.Size(152, 26);
            this.txtPDAPassWord.StyleController = this.layoutControl8;
            this.txtPDAPassWord.TabIndex = 13;
            // 
            // txtAreaCode
            // 
            this.txtAreaCode.EditValue = "";
            this.txtAreaCode.Location = new System.Drawing.Point(101, 12);
            this.txtAreaCode.Name = "txtAreaCode";
            this.txtAreaCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAreaCode.Properties.Appearance.Options.UseFont = true;
            this.txtAreaCode.Size = new System.Drawing.Size(50, 26);
            this.txtAreaCode.StyleController = this.layoutControl8;
            this.txtAreaCode.TabIndex = 11;
            // 
            // txtPrincipal
            // 
            this.txtPrincipal.EditValue = "";
            this.txtPrincipal.Location = new System.Drawing.Point(703, 12);
            this.txtPrincipal.Name = "txtPrincipal";
            this.txtPrincipal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrincipal.Properties.Appearance.Options.UseFont = true;
            this.txtPrincipal.Size = new System.Drawing.Size(118, 26);
            this.txtPrincipal.StyleController = this.layoutControl8;
            this.txtPrincipal.TabIndex = 9;
            // 
            // txtTel
            // 
            this.txtTel.EditValue = "";
            this.txtTel.Location = new System.Drawing.Point(168, 12);
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTel.Properties.Appearance.Options.UseFont = true;
            this.txtTel.Size = new System.Drawing.Size(168, 26);
            this.txtTel.StyleController = this.layoutControl8;
            this.txtTel.TabIndex = 6;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(65, 42);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAddress.Properties.Appearance.Options.UseFont = true;
            this.txtAddress.Size = new System.Drawing.Size(464, 26);
            this.txtAddress.StyleController = this.layoutControl8;
            this.txtAddress.TabIndex = 8;
            this.txtAddress.EditValueChanged += new System.EventHandler(this.txtAddress_EditValueChanged);
            // 
            // txtPhone
            // 
            this.txtPhone.EditValue = "";
            this.txtPhone.Location = new System.Drawing.Point(890, 12);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPhone.Properties.Appearance.Options.UseFont = true;
            this.txtPhone.Size = new System.Drawing.Size(174, 26);
            this.txtPhone.StyleController = this.layoutControl8;
            this.txtPhone.TabIndex = 7;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(65, 74);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Size = new System.Drawing.Size(756, 26);
            this.txtMemo.StyleController = this.layoutControl8;
            this.txtMemo.TabIndex = 9;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "layoutControlGroup8";
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem28,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem36,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.layoutControlItem14,
            this.layoutControlItem18,
            this.layoutControlItem23,
            this.layoutControlItem20,
            this.layoutControlItem15});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(1076, 142);
            this.layoutControlGroup8.Text = "layoutControlGroup8";
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txtTel;
            this.layoutControlItem24.CustomizationFormText = "网点电话";
            this.layoutControlItem24.Location = new System.Drawing.Point(143, 0);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(185, 30);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "--";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(8, 14);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.txtPhone;
            this.layoutControlItem28.CustomizationFormText = "负责人手机";
            this.layoutControlItem28.Location = new System.Drawing.Point(813, 0);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(243, 30);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(243, 30);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(243, 30);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "负责人手机";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtAddress;
            this.layoutControlItem7.CustomizationFormText = "详细地址";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(107, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(521, 32);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "详细地址";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtMemo;
            this.layoutControlItem6.CustomizationFormText = "网点描述";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(107, 30);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(813, 30);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "开单提示";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.txtAreaCode;
            this.layoutControlItem36.CustomizationFormText = "网点电话";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(143, 30);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(143, 30);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(143, 30);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "到达货客服电话";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtAddressShort;
            this.layoutControlItem11.CustomizationFormText = "简写地址";
            this.layoutControlItem11.Location = new System.Drawing.Point(521, 30);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(107, 30);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(292, 32);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "简写地址";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtPrincipal;
            this.layoutControlItem10.CustomizationFormText = "负责人";
            this.layoutControlItem10.Location = new System.Drawing.Point(650, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(163, 30);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(163, 30);
            this.layoutControlItem10.Name = "layoutControlItem8";
            this.layoutControlItem10.Size = new System.Drawing.Size(163, 30);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "负责人";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtPDAPassWord;
            this.layoutControlItem14.CustomizationFormText = "PDA密码";
            this.layoutControlItem14.Location = new System.Drawing.Point(813, 30);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(141, 30);
            this.layoutControlItem14.Name = "layoutControlItem10";
            this.layoutControlItem14.Size = new System.Drawing.Size(243, 32);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "PDA密码";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtAreaCode2;
            this.layoutControlItem18.CustomizationFormText = "网点电话2";
            this.layoutControlItem18.Location = new System.Drawing.Point(328, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(143, 30);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(143, 30);
            this.layoutControlItem18.Name = "layoutControlItem14";
            this.layoutControlItem18.Size = new System.Drawing.Size(143, 30);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "出发货客服电话";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtTel2;
            this.layoutControlItem23.CustomizationFormText = "--";
            this.layoutControlItem23.Location = new System.Drawing.Point(471, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(179, 30);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(179, 30);
            this.layoutControlItem23.Name = "layoutControlItem16";
            this.layoutControlItem23.Size = new System.Drawing.Size(179, 30);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "--";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(8, 14);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtServiceTel;
            this.layoutControlItem20.CustomizationFormText = "客服电话";
            this.layoutControlItem20.Location = new System.Drawing.Point(813, 62);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(141, 30);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(243, 30);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "客服电话";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtWXInformMemo;
            this.layoutControlItem15.CustomizationFormText = "公众号信息备注";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(141, 30);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(1056, 30);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "公众号信息备注";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.txtIsWorkgrooupUnload);
            this.layoutControl6.Controls.Add(this.txtUnloadGroupCode);
            this.layoutControl6.Location = new System.Drawing.Point(626, 337);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(522, 340, 250, 350);
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(231, 84);
            this.layoutControl6.TabIndex = 247;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // txtIsWorkgrooupUnload
            // 
            this.txtIsWorkgrooupUnload.Location = new System.Drawing.Point(63, 12);
            this.txtIsWorkgrooupUnload.Name = "txtIsWorkgrooupUnload";
            this.txtIsWorkgrooupUnload.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtIsWorkgrooupUnload.Properties.Appearance.Options.UseFont = true;
            this.txtIsWorkgrooupUnload.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIsWorkgrooupUnload.Properties.NullText = "";
            this.txtIsWorkgrooupUnload.Size = new System.Drawing.Size(156, 26);
            this.txtIsWorkgrooupUnload.StyleController = this.layoutControl6;
            this.txtIsWorkgrooupUnload.TabIndex = 34;
            this.txtIsWorkgrooupUnload.EditValueChanged += new System.EventHandler(this.txtIsWorkgrooupUnload_EditValueChanged);
            // 
            // txtUnloadGroupCode
            // 
            this.txtUnloadGroupCode.Location = new System.Drawing.Point(63, 42);
            this.txtUnloadGroupCode.Name = "txtUnloadGroupCode";
            this.txtUnloadGroupCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUnloadGroupCode.Properties.Appearance.Options.UseFont = true;
            this.txtUnloadGroupCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUnloadGroupCode.Properties.ImmediatePopup = true;
            this.txtUnloadGroupCode.Properties.NullText = "";
            this.txtUnloadGroupCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtUnloadGroupCode.Properties.ValidateOnEnterKey = true;
            this.txtUnloadGroupCode.Size = new System.Drawing.Size(156, 26);
            this.txtUnloadGroupCode.StyleController = this.layoutControl6;
            this.txtUnloadGroupCode.TabIndex = 48;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem29,
            this.layoutControlItem46});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(231, 84);
            this.layoutControlGroup6.Text = "layoutControlGroup6";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txtIsWorkgrooupUnload;
            this.layoutControlItem29.CustomizationFormText = "卸货方式";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(211, 30);
            this.layoutControlItem29.Text = "卸货方式";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.txtUnloadGroupCode;
            this.layoutControlItem46.CustomizationFormText = "卸货班组";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(211, 34);
        }

    }
}
