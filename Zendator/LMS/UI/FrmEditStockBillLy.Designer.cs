namespace Zendator.LMS.UI
{
    partial class FrmEditStockBillLy
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtSumCostMoney = new DevExpress.XtraEditors.TextEdit();
            this.lblmoneys = new DevExpress.XtraEditors.LabelControl();
            this.lblStationIDs = new DevExpress.XtraEditors.LabelControl();
            this.txtStationNames = new DevExpress.XtraEditors.TextEdit();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.txtHandNo = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.txtUseDeptType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSumMoney = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvwDetail = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.txtTruckCode = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridView2 = new Zendator.LMS.UI.CustomGridView();
            this.txtUseDeptCode = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new Zendator.LMS.UI.CustomGridView();
            this.txtCostCategroy = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridView1 = new Zendator.LMS.UI.CustomGridView();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumCostMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUseDeptType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUseDeptCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostCategroy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(422, 510);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(521, 510);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(335, 510);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 507);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 510);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtSumCostMoney);
            this.layoutControl1.Controls.Add(this.txtTruckCode);
            this.layoutControl1.Controls.Add(this.lblmoneys);
            this.layoutControl1.Controls.Add(this.lblStationIDs);
            this.layoutControl1.Controls.Add(this.txtStationNames);
            this.layoutControl1.Controls.Add(this.btnSelect);
            this.layoutControl1.Controls.Add(this.txtHandNo);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Controls.Add(this.txtUseDeptType);
            this.layoutControl1.Controls.Add(this.txtUseDeptCode);
            this.layoutControl1.Controls.Add(this.txtCostCategroy);
            this.layoutControl1.Controls.Add(this.txtSumMoney);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(589, 202);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtSumCostMoney
            // 
            this.txtSumCostMoney.EditValue = "";
            this.txtSumCostMoney.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSumCostMoney.Location = new System.Drawing.Point(371, 132);
            this.txtSumCostMoney.Name = "txtSumCostMoney";
            this.txtSumCostMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSumCostMoney.Properties.Appearance.Options.UseFont = true;
            this.txtSumCostMoney.Properties.ReadOnly = true;
            this.txtSumCostMoney.Size = new System.Drawing.Size(206, 26);
            this.txtSumCostMoney.StyleController = this.layoutControl1;
            this.txtSumCostMoney.TabIndex = 17;
            // 
            // lblmoneys
            // 
            this.lblmoneys.Location = new System.Drawing.Point(360, 42);
            this.lblmoneys.Name = "lblmoneys";
            this.lblmoneys.Size = new System.Drawing.Size(70, 14);
            this.lblmoneys.StyleController = this.layoutControl1;
            this.lblmoneys.TabIndex = 18;
            // 
            // lblStationIDs
            // 
            this.lblStationIDs.Location = new System.Drawing.Point(286, 42);
            this.lblStationIDs.Name = "lblStationIDs";
            this.lblStationIDs.Size = new System.Drawing.Size(70, 14);
            this.lblStationIDs.StyleController = this.layoutControl1;
            this.lblStationIDs.TabIndex = 17;
            // 
            // txtStationNames
            // 
            this.txtStationNames.Location = new System.Drawing.Point(97, 102);
            this.txtStationNames.Name = "txtStationNames";
            this.txtStationNames.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStationNames.Properties.Appearance.Options.UseFont = true;
            this.txtStationNames.Properties.ReadOnly = true;
            this.txtStationNames.Size = new System.Drawing.Size(480, 26);
            this.txtStationNames.StyleController = this.layoutControl1;
            this.txtStationNames.TabIndex = 16;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(537, 72);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(40, 26);
            this.btnSelect.StyleController = this.layoutControl1;
            this.btnSelect.TabIndex = 13;
            this.btnSelect.Text = "选择";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtHandNo
            // 
            this.txtHandNo.Location = new System.Drawing.Point(97, 12);
            this.txtHandNo.Name = "txtHandNo";
            this.txtHandNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtHandNo.Properties.Appearance.Options.UseFont = true;
            this.txtHandNo.Size = new System.Drawing.Size(185, 26);
            this.txtHandNo.StyleController = this.layoutControl1;
            this.txtHandNo.TabIndex = 2;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(97, 162);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtRemark.Properties.Appearance.Options.UseFont = true;
            this.txtRemark.Size = new System.Drawing.Size(480, 26);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 5;
            // 
            // txtUseDeptType
            // 
            this.txtUseDeptType.Location = new System.Drawing.Point(97, 72);
            this.txtUseDeptType.Name = "txtUseDeptType";
            this.txtUseDeptType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUseDeptType.Properties.Appearance.Options.UseFont = true;
            this.txtUseDeptType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUseDeptType.Properties.NullText = "";
            this.txtUseDeptType.Properties.PopupSizeable = false;
            this.txtUseDeptType.Size = new System.Drawing.Size(185, 26);
            this.txtUseDeptType.StyleController = this.layoutControl1;
            this.txtUseDeptType.TabIndex = 10;
            this.txtUseDeptType.EditValueChanged += new System.EventHandler(this.txtUseDeptType_EditValueChanged);
            // 
            // txtSumMoney
            // 
            this.txtSumMoney.EditValue = "";
            this.txtSumMoney.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSumMoney.Location = new System.Drawing.Point(97, 42);
            this.txtSumMoney.Name = "txtSumMoney";
            this.txtSumMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSumMoney.Properties.Appearance.Options.UseFont = true;
            this.txtSumMoney.Properties.ReadOnly = true;
            this.txtSumMoney.Size = new System.Drawing.Size(185, 26);
            this.txtSumMoney.StyleController = this.layoutControl1;
            this.txtSumMoney.TabIndex = 6;
            this.txtSumMoney.EditValueChanged += new System.EventHandler(this.txtSumMoney_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem12,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(589, 202);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtRemark;
            this.layoutControlItem5.CustomizationFormText = "备注";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(569, 32);
            this.layoutControlItem5.Text = "备注";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(82, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtHandNo;
            this.layoutControlItem2.CustomizationFormText = "单号";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(274, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(274, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(274, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "单号";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(82, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtSumMoney;
            this.layoutControlItem6.CustomizationFormText = "总金额";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(274, 30);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(274, 30);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(274, 30);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "总金额";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(82, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtUseDeptType;
            this.layoutControlItem10.CustomizationFormText = "领用单位类型(部门/网点)";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(274, 30);
            this.layoutControlItem10.Text = "领用单位类型";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(82, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(422, 30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(147, 30);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnSelect;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(525, 60);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(39, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(44, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtStationNames;
            this.layoutControlItem3.CustomizationFormText = "已选领用单位";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(569, 30);
            this.layoutControlItem3.Text = "已选领用单位";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(82, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblStationIDs;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(274, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(74, 30);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lblmoneys;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(348, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(74, 30);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtSumCostMoney;
            this.layoutControlItem9.CustomizationFormText = "总成本";
            this.layoutControlItem9.Location = new System.Drawing.Point(274, 120);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(295, 30);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(295, 30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(295, 30);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "总成本";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(82, 14);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lvwDetail);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.btnInsert);
            this.groupBox1.Location = new System.Drawing.Point(12, 216);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(589, 280);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "出库明细";
            // 
            // lvwDetail
            // 
            this.lvwDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader8,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader9,
            this.columnHeader10});
            this.lvwDetail.FullRowSelect = true;
            this.lvwDetail.GridLines = true;
            this.lvwDetail.Location = new System.Drawing.Point(6, 49);
            this.lvwDetail.Name = "lvwDetail";
            this.lvwDetail.Size = new System.Drawing.Size(571, 225);
            this.lvwDetail.TabIndex = 16;
            this.lvwDetail.UseCompatibleStateImageBehavior = false;
            this.lvwDetail.View = System.Windows.Forms.View.Details;
            this.lvwDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvwDetail_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ID";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "办公用品名称";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "数量";
            this.columnHeader3.Width = 40;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "单价";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "金额";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "批次";
            this.columnHeader8.Width = 70;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "成本价";
            this.columnHeader6.Width = 50;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "成本";
            this.columnHeader7.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "批次ID";
            this.columnHeader9.Width = 1;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(113, 21);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(69, 22);
            this.btnDelete.TabIndex = 15;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(11, 21);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(69, 22);
            this.btnInsert.TabIndex = 14;
            this.btnInsert.Text = "添加";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // txtTruckCode
            // 
            this.txtTruckCode.DisableAddNew = false;
            this.txtTruckCode.Location = new System.Drawing.Point(97, 132);
            this.txtTruckCode.Name = "txtTruckCode";
            this.txtTruckCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruckCode.Properties.Appearance.Options.UseFont = true;
            this.txtTruckCode.Properties.AutoComplete = false;
            this.txtTruckCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTruckCode.Properties.ImmediatePopup = true;
            this.txtTruckCode.Properties.NullText = "";
            this.txtTruckCode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtTruckCode.Properties.PopupSizeable = false;
            this.txtTruckCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtTruckCode.Properties.ValidateOnEnterKey = true;
            this.txtTruckCode.Properties.View = this.customGridView2;
            this.txtTruckCode.Size = new System.Drawing.Size(185, 26);
            this.txtTruckCode.StyleController = this.layoutControl1;
            this.txtTruckCode.TabIndex = 15;
            // 
            // customGridView2
            // 
            this.customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView2.Name = "customGridView2";
            this.customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // txtUseDeptCode
            // 
            this.txtUseDeptCode.DisableAddNew = false;
            this.txtUseDeptCode.Location = new System.Drawing.Point(371, 72);
            this.txtUseDeptCode.Name = "txtUseDeptCode";
            this.txtUseDeptCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUseDeptCode.Properties.Appearance.Options.UseFont = true;
            this.txtUseDeptCode.Properties.AutoComplete = false;
            this.txtUseDeptCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUseDeptCode.Properties.ImmediatePopup = true;
            this.txtUseDeptCode.Properties.NullText = "";
            this.txtUseDeptCode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtUseDeptCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtUseDeptCode.Properties.ValidateOnEnterKey = true;
            this.txtUseDeptCode.Properties.View = this.customGridLookUpEdit1View;
            this.txtUseDeptCode.Size = new System.Drawing.Size(162, 26);
            this.txtUseDeptCode.StyleController = this.layoutControl1;
            this.txtUseDeptCode.TabIndex = 11;
            this.txtUseDeptCode.EditValueChanged += new System.EventHandler(this.txtUseDeptCode_EditValueChanged);
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtCostCategroy
            // 
            this.txtCostCategroy.DisableAddNew = false;
            this.txtCostCategroy.Location = new System.Drawing.Point(371, 12);
            this.txtCostCategroy.Name = "txtCostCategroy";
            this.txtCostCategroy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCostCategroy.Properties.Appearance.Options.UseFont = true;
            this.txtCostCategroy.Properties.AutoComplete = false;
            this.txtCostCategroy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCostCategroy.Properties.ImmediatePopup = true;
            this.txtCostCategroy.Properties.NullText = "";
            this.txtCostCategroy.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtCostCategroy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCostCategroy.Properties.ValidateOnEnterKey = true;
            this.txtCostCategroy.Properties.View = this.customGridView1;
            this.txtCostCategroy.Size = new System.Drawing.Size(206, 26);
            this.txtCostCategroy.StyleController = this.layoutControl1;
            this.txtCostCategroy.TabIndex = 12;
            // 
            // customGridView1
            // 
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtCostCategroy;
            this.layoutControlItem12.CustomizationFormText = "计费费用类型";
            this.layoutControlItem12.Location = new System.Drawing.Point(274, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(295, 30);
            this.layoutControlItem12.Text = "计费费用类型";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(82, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtUseDeptCode;
            this.layoutControlItem11.CustomizationFormText = "领用单位编码";
            this.layoutControlItem11.Location = new System.Drawing.Point(274, 60);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(251, 30);
            this.layoutControlItem11.Text = "领用单位";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(82, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtTruckCode;
            this.layoutControlItem8.CustomizationFormText = "成本对象(车辆)";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(274, 30);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(274, 30);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(274, 30);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "成本对象(车辆)";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(82, 14);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "单位";
            this.columnHeader10.Width = 50;
            // 
            // FrmEditStockBillLy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 539);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmEditStockBillLy";
            this.Text = "办公品领用";
            this.Load += new System.EventHandler(this.FrmEditStockBillLy_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSumCostMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUseDeptType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUseDeptCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostCategroy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtHandNo;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.XtraEditors.LookUpEdit txtUseDeptType;
        private Zendator.LMS.UI.CustomGridLookUpEdit txtUseDeptCode;
        private Zendator.LMS.UI.CustomGridView customGridLookUpEdit1View;
        private Zendator.LMS.UI.CustomGridLookUpEdit txtCostCategroy;
        private Zendator.LMS.UI.CustomGridView customGridView1;
        private System.Windows.Forms.ListView lvwDetail;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private DevExpress.XtraEditors.TextEdit txtSumMoney;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private DevExpress.XtraEditors.TextEdit txtStationNames;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lblStationIDs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl lblmoneys;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private Zendator.LMS.UI.CustomGridLookUpEdit txtTruckCode;
        private Zendator.LMS.UI.CustomGridView customGridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit txtSumCostMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;

    }
}
