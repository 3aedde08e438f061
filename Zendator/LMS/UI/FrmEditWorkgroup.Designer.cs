namespace Zendator.LMS.UI
{
    partial class FrmEditWorkgroup
    {
          /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
   
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cheIsAllowCloseCar = new DevExpress.XtraEditors.CheckEdit();
            this.lblLoadLine = new DevExpress.XtraEditors.MemoEdit();
            this.lblUnloadLine = new DevExpress.XtraEditors.MemoEdit();
            this.cheIsAllowSendCar = new DevExpress.XtraEditors.CheckEdit();
            this.cheIsDisplayLeftGoods = new DevExpress.XtraEditors.CheckEdit();
            this.radloadline = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cheIsValid = new DevExpress.XtraEditors.CheckEdit();
            this.radline = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtTelphone = new DevExpress.XtraEditors.TextEdit();
            this.txtWorkerName = new DevExpress.XtraEditors.TextEdit();
            this.txtHQStationID = new Zendator.LMS.UI.UserStation();
            this.txtGroupCode = new DevExpress.XtraEditors.TextEdit();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.txtGroupName = new DevExpress.XtraEditors.TextEdit();
            this.txtGroupType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsAllowCloseCar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoadLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnloadLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsAllowSendCar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsDisplayLeftGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radloadline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsValid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelphone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(325, 521);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(424, 521);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(238, 521);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 516);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 518);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.cheIsAllowCloseCar);
            this.layoutControl1.Controls.Add(this.lblLoadLine);
            this.layoutControl1.Controls.Add(this.lblUnloadLine);
            this.layoutControl1.Controls.Add(this.cheIsAllowSendCar);
            this.layoutControl1.Controls.Add(this.cheIsDisplayLeftGoods);
            this.layoutControl1.Controls.Add(this.radloadline);
            this.layoutControl1.Controls.Add(this.cheIsValid);
            this.layoutControl1.Controls.Add(this.radline);
            this.layoutControl1.Controls.Add(this.txtTelphone);
            this.layoutControl1.Controls.Add(this.txtWorkerName);
            this.layoutControl1.Controls.Add(this.txtHQStationID);
            this.layoutControl1.Controls.Add(this.txtGroupCode);
            this.layoutControl1.Controls.Add(this.txtMemo);
            this.layoutControl1.Controls.Add(this.txtGroupName);
            this.layoutControl1.Controls.Add(this.txtGroupType);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(492, 500);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cheIsAllowCloseCar
            // 
            this.cheIsAllowCloseCar.Location = new System.Drawing.Point(352, 414);
            this.cheIsAllowCloseCar.Name = "cheIsAllowCloseCar";
            this.cheIsAllowCloseCar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cheIsAllowCloseCar.Properties.Appearance.Options.UseFont = true;
            this.cheIsAllowCloseCar.Properties.Caption = "PDA允许出库";
            this.cheIsAllowCloseCar.Size = new System.Drawing.Size(118, 24);
            this.cheIsAllowCloseCar.StyleController = this.layoutControl1;
            this.cheIsAllowCloseCar.TabIndex = 20;
            // 
            // lblLoadLine
            // 
            this.lblLoadLine.Location = new System.Drawing.Point(87, 314);
            this.lblLoadLine.Name = "lblLoadLine";
            this.lblLoadLine.Size = new System.Drawing.Size(393, 96);
            this.lblLoadLine.StyleController = this.layoutControl1;
            this.lblLoadLine.TabIndex = 19;
            // 
            // lblUnloadLine
            // 
            this.lblUnloadLine.Location = new System.Drawing.Point(87, 187);
            this.lblUnloadLine.Name = "lblUnloadLine";
            this.lblUnloadLine.Size = new System.Drawing.Size(393, 93);
            this.lblUnloadLine.StyleController = this.layoutControl1;
            this.lblUnloadLine.TabIndex = 18;
            // 
            // cheIsAllowSendCar
            // 
            this.cheIsAllowSendCar.Location = new System.Drawing.Point(230, 414);
            this.cheIsAllowSendCar.Name = "cheIsAllowSendCar";
            this.cheIsAllowSendCar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cheIsAllowSendCar.Properties.Appearance.Options.UseFont = true;
            this.cheIsAllowSendCar.Properties.Caption = "PDA允许发车";
            this.cheIsAllowSendCar.Size = new System.Drawing.Size(118, 24);
            this.cheIsAllowSendCar.StyleController = this.layoutControl1;
            this.cheIsAllowSendCar.TabIndex = 13;
            // 
            // cheIsDisplayLeftGoods
            // 
            this.cheIsDisplayLeftGoods.EditValue = true;
            this.cheIsDisplayLeftGoods.Location = new System.Drawing.Point(108, 414);
            this.cheIsDisplayLeftGoods.Name = "cheIsDisplayLeftGoods";
            this.cheIsDisplayLeftGoods.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cheIsDisplayLeftGoods.Properties.Appearance.Options.UseFont = true;
            this.cheIsDisplayLeftGoods.Properties.Caption = "PDA显示余货";
            this.cheIsDisplayLeftGoods.Size = new System.Drawing.Size(118, 24);
            this.cheIsDisplayLeftGoods.StyleController = this.layoutControl1;
            this.cheIsDisplayLeftGoods.TabIndex = 12;
            // 
            // radloadline
            // 
            this.radloadline.Location = new System.Drawing.Point(87, 284);
            this.radloadline.Name = "radloadline";
            this.radloadline.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radloadline.Properties.Appearance.Options.UseFont = true;
            this.radloadline.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.radloadline.Size = new System.Drawing.Size(393, 26);
            this.radloadline.StyleController = this.layoutControl1;
            this.radloadline.TabIndex = 11;
            this.radloadline.EditValueChanged += new System.EventHandler(this.radloadline_EditValueChanged);
            // 
            // cheIsValid
            // 
            this.cheIsValid.EditValue = true;
            this.cheIsValid.Location = new System.Drawing.Point(12, 414);
            this.cheIsValid.Name = "cheIsValid";
            this.cheIsValid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cheIsValid.Properties.Appearance.Options.UseFont = true;
            this.cheIsValid.Properties.Caption = "启用";
            this.cheIsValid.Size = new System.Drawing.Size(92, 24);
            this.cheIsValid.StyleController = this.layoutControl1;
            this.cheIsValid.TabIndex = 9;
            // 
            // radline
            // 
            this.radline.Location = new System.Drawing.Point(87, 157);
            this.radline.Name = "radline";
            this.radline.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radline.Properties.Appearance.Options.UseFont = true;
            this.radline.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.radline.Size = new System.Drawing.Size(393, 26);
            this.radline.StyleController = this.layoutControl1;
            this.radline.TabIndex = 10;
            this.radline.EditValueChanged += new System.EventHandler(this.radline_EditValueChanged);
            // 
            // txtTelphone
            // 
            this.txtTelphone.Location = new System.Drawing.Point(87, 127);
            this.txtTelphone.Name = "txtTelphone";
            this.txtTelphone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTelphone.Properties.Appearance.Options.UseFont = true;
            this.txtTelphone.Size = new System.Drawing.Size(393, 26);
            this.txtTelphone.StyleController = this.layoutControl1;
            this.txtTelphone.TabIndex = 8;
            // 
            // txtWorkerName
            // 
            this.txtWorkerName.Location = new System.Drawing.Point(87, 97);
            this.txtWorkerName.Name = "txtWorkerName";
            this.txtWorkerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWorkerName.Properties.Appearance.Options.UseFont = true;
            this.txtWorkerName.Size = new System.Drawing.Size(393, 26);
            this.txtWorkerName.StyleController = this.layoutControl1;
            this.txtWorkerName.TabIndex = 7;
            // 
            // txtHQStationID
            // 
            this.txtHQStationID.BackColor = System.Drawing.Color.Transparent;
            this.txtHQStationID.BelongStationID = null;
            this.txtHQStationID.ContainSubCity = null;
            this.txtHQStationID.CurUserID = null;
            this.txtHQStationID.CurWorkerGroup = null;
            this.txtHQStationID.CustomBelongHQ = null;
            this.txtHQStationID.CustomIsValid = null;
            this.txtHQStationID.CustomStationValue = "";
            this.txtHQStationID.CustomSType = null;
            this.txtHQStationID.FPType = null;
            this.txtHQStationID.IsDisplayAll = null;
            this.txtHQStationID.IsNoIncludeLeafStation = null;
            this.txtHQStationID.IsWorkgrooupUnload = null;
            this.txtHQStationID.Location = new System.Drawing.Point(87, 12);
            this.txtHQStationID.Margin = new System.Windows.Forms.Padding(0);
            this.txtHQStationID.Name = "txtHQStationID";
            this.txtHQStationID.OnlySideOutStation = null;
            this.txtHQStationID.PlatCode = null;
            this.txtHQStationID.RelationStationIDs = null;
            this.txtHQStationID.Size = new System.Drawing.Size(393, 21);
            this.txtHQStationID.TabIndex = 6;
            // 
            // txtGroupCode
            // 
            this.txtGroupCode.Location = new System.Drawing.Point(377, 37);
            this.txtGroupCode.Name = "txtGroupCode";
            this.txtGroupCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtGroupCode.Properties.Appearance.Options.UseFont = true;
            this.txtGroupCode.Size = new System.Drawing.Size(103, 26);
            this.txtGroupCode.StyleController = this.layoutControl1;
            this.txtGroupCode.TabIndex = 2;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(87, 442);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Size = new System.Drawing.Size(393, 26);
            this.txtMemo.StyleController = this.layoutControl1;
            this.txtMemo.TabIndex = 3;
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(87, 67);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtGroupName.Properties.Appearance.Options.UseFont = true;
            this.txtGroupName.Size = new System.Drawing.Size(393, 26);
            this.txtGroupName.StyleController = this.layoutControl1;
            this.txtGroupName.TabIndex = 4;
            // 
            // txtGroupType
            // 
            this.txtGroupType.Location = new System.Drawing.Point(87, 37);
            this.txtGroupType.Name = "txtGroupType";
            this.txtGroupType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtGroupType.Properties.Appearance.Options.UseFont = true;
            this.txtGroupType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGroupType.Properties.NullText = "";
            this.txtGroupType.Size = new System.Drawing.Size(211, 26);
            this.txtGroupType.StyleController = this.layoutControl1;
            this.txtGroupType.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem8,
            this.layoutControlItem16,
            this.layoutControlItem3,
            this.layoutControlItem18,
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(492, 500);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtHQStationID;
            this.layoutControlItem1.CustomizationFormText = "所属分拣中心";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(472, 25);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "所属分拣中心";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 460);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(472, 20);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtGroupCode;
            this.layoutControlItem2.CustomizationFormText = "工作组编号(唯一)";
            this.layoutControlItem2.Location = new System.Drawing.Point(290, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(182, 30);
            this.layoutControlItem2.Text = "装卸组编码";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtGroupName;
            this.layoutControlItem4.CustomizationFormText = "班组名称";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(472, 30);
            this.layoutControlItem4.Text = "装卸组名称";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtWorkerName;
            this.layoutControlItem6.CustomizationFormText = "组长姓名";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(472, 30);
            this.layoutControlItem6.Text = "组长姓名";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtTelphone;
            this.layoutControlItem7.CustomizationFormText = "组长电话";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(472, 30);
            this.layoutControlItem7.Text = "组长电话";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtGroupType;
            this.layoutControlItem5.CustomizationFormText = "班组类型(XL/FJ) 线路/分拣";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(290, 30);
            this.layoutControlItem5.Text = "装卸组类型";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.radline;
            this.layoutControlItem13.CustomizationFormText = "可卸线路";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(472, 30);
            this.layoutControlItem13.Text = "可卸线路";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.radloadline;
            this.layoutControlItem14.CustomizationFormText = "可装线路";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 272);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(472, 30);
            this.layoutControlItem14.Text = "可装线路";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.cheIsDisplayLeftGoods;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(96, 402);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(122, 28);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(122, 28);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cheIsValid;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 402);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(59, 28);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(96, 28);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.cheIsAllowSendCar;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(218, 402);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(122, 28);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(122, 28);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtMemo;
            this.layoutControlItem3.CustomizationFormText = "备注";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 430);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(472, 30);
            this.layoutControlItem3.Text = "备注";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.lblUnloadLine;
            this.layoutControlItem18.CustomizationFormText = "可卸网点";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(472, 97);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(472, 97);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(472, 97);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "可卸网点";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.lblLoadLine;
            this.layoutControlItem17.CustomizationFormText = "可装网点";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 302);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(89, 100);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(472, 100);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "可装网点";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.cheIsAllowCloseCar;
            this.layoutControlItem19.CustomizationFormText = "PDA允许封车";
            this.layoutControlItem19.Location = new System.Drawing.Point(340, 402);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(122, 28);
            this.layoutControlItem19.Text = "PDA允许封车";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(462, 402);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.CustomizationFormText = "可卸线路";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(107, 30);
            this.layoutControlItem9.Name = "layoutControlItem8";
            this.layoutControlItem9.Size = new System.Drawing.Size(164, 30);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "可卸线路";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.CustomizationFormText = "可装线路";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(164, 30);
            this.layoutControlItem12.Text = "可装线路";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.CustomizationFormText = "可卸线路";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(107, 30);
            this.layoutControlItem10.Name = "layoutControlItem8";
            this.layoutControlItem10.Size = new System.Drawing.Size(164, 30);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "可卸线路";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.CustomizationFormText = "可装线路";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem11.Name = "layoutControlItem12";
            this.layoutControlItem11.Size = new System.Drawing.Size(164, 30);
            this.layoutControlItem11.Text = "可装线路";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // FrmEditWorkgroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 556);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditWorkgroup";
            this.Text = "装卸工班组";
            this.Load += new System.EventHandler(this.FrmEditWorkgroup_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cheIsAllowCloseCar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoadLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnloadLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsAllowSendCar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsDisplayLeftGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radloadline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsValid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelphone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
