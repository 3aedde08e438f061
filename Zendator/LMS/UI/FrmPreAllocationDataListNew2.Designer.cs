namespace Zendator.LMS.UI
{
    partial class FrmPreAllocationDataListNew2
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
            this.components = new System.ComponentModel.Container();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtFBXXF = new DevExpress.XtraEditors.TextEdit();
            this.txtFGSZZCost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtFBZZCost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtDGTaxValue = new DevExpress.XtraEditors.TextEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtFGSXXF = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtDGXXFZB = new DevExpress.XtraEditors.TextEdit();
            this.txtZBDG = new DevExpress.XtraEditors.TextEdit();
            this.txtCorpFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtFBFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtDGHQMFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtFGSFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtUnloadFee = new DevExpress.XtraEditors.TextEdit();
            this.txtFBUnloadFee = new DevExpress.XtraEditors.TextEdit();
            this.txtFGSUnloadFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtFBLoadFee = new DevExpress.XtraEditors.TextEdit();
            this.txtLoadFee = new DevExpress.XtraEditors.TextEdit();
            this.txtFGSLoadFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtTaxValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtXXFZB = new DevExpress.XtraEditors.TextEdit();
            this.txtXXFValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtHQMFee = new DevExpress.XtraEditors.TextEdit();
            this.txtBFValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtZZCostValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtCarriage = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtS_YSDate2 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtS_YSDate1 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtFBXXF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGSZZCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFBZZCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDGTaxValue.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGSXXF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDGXXFZB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZBDG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorpFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFBFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDGHQMFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGSFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnloadFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFBUnloadFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGSUnloadFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFBLoadFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGSLoadFee.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXXFZB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXXFValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQMFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBFValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZZCostValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_YSDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_YSDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_YSDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_YSDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl26.Location = new System.Drawing.Point(357, 68);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(45, 18);
            this.labelControl26.TabIndex = 41;
            this.labelControl26.Text = "信息费";
            // 
            // txtFBXXF
            // 
            this.txtFBXXF.Location = new System.Drawing.Point(406, 21);
            this.txtFBXXF.Name = "txtFBXXF";
            this.txtFBXXF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFBXXF.Properties.Appearance.Options.UseFont = true;
            this.txtFBXXF.Properties.ReadOnly = true;
            this.txtFBXXF.Size = new System.Drawing.Size(111, 26);
            this.txtFBXXF.TabIndex = 40;
            // 
            // txtFGSZZCost
            // 
            this.txtFGSZZCost.Location = new System.Drawing.Point(613, 64);
            this.txtFGSZZCost.Name = "txtFGSZZCost";
            this.txtFGSZZCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFGSZZCost.Properties.Appearance.Options.UseFont = true;
            this.txtFGSZZCost.Properties.ReadOnly = true;
            this.txtFGSZZCost.Size = new System.Drawing.Size(111, 26);
            this.txtFGSZZCost.TabIndex = 42;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl16.Location = new System.Drawing.Point(357, 25);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(45, 18);
            this.labelControl16.TabIndex = 41;
            this.labelControl16.Text = "信息费";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl18.Location = new System.Drawing.Point(550, 65);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 18);
            this.labelControl18.TabIndex = 43;
            this.labelControl18.Text = "中转成本";
            // 
            // txtFBZZCost
            // 
            this.txtFBZZCost.Location = new System.Drawing.Point(613, 21);
            this.txtFBZZCost.Name = "txtFBZZCost";
            this.txtFBZZCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFBZZCost.Properties.Appearance.Options.UseFont = true;
            this.txtFBZZCost.Properties.ReadOnly = true;
            this.txtFBZZCost.Size = new System.Drawing.Size(111, 26);
            this.txtFBZZCost.TabIndex = 42;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl17.Location = new System.Drawing.Point(550, 22);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 18);
            this.labelControl17.TabIndex = 43;
            this.labelControl17.Text = "中转成本";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl15.Location = new System.Drawing.Point(935, 215);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(6, 18);
            this.labelControl15.TabIndex = 39;
            this.labelControl15.Text = ")";
            // 
            // txtDGTaxValue
            // 
            this.txtDGTaxValue.Location = new System.Drawing.Point(406, 216);
            this.txtDGTaxValue.Name = "txtDGTaxValue";
            this.txtDGTaxValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDGTaxValue.Properties.Appearance.Options.UseFont = true;
            this.txtDGTaxValue.Properties.ReadOnly = true;
            this.txtDGTaxValue.Size = new System.Drawing.Size(111, 26);
            this.txtDGTaxValue.TabIndex = 19;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.txtFGSXXF);
            this.groupBox2.Controls.Add(this.labelControl26);
            this.groupBox2.Controls.Add(this.txtFBXXF);
            this.groupBox2.Controls.Add(this.txtFGSZZCost);
            this.groupBox2.Controls.Add(this.labelControl16);
            this.groupBox2.Controls.Add(this.labelControl18);
            this.groupBox2.Controls.Add(this.txtFBZZCost);
            this.groupBox2.Controls.Add(this.labelControl17);
            this.groupBox2.Controls.Add(this.labelControl15);
            this.groupBox2.Controls.Add(this.txtDGTaxValue);
            this.groupBox2.Controls.Add(this.labelControl12);
            this.groupBox2.Controls.Add(this.txtDGXXFZB);
            this.groupBox2.Controls.Add(this.txtZBDG);
            this.groupBox2.Controls.Add(this.txtCorpFee);
            this.groupBox2.Controls.Add(this.labelControl14);
            this.groupBox2.Controls.Add(this.txtFBFee);
            this.groupBox2.Controls.Add(this.labelControl24);
            this.groupBox2.Controls.Add(this.labelControl13);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.txtDGHQMFee);
            this.groupBox2.Controls.Add(this.labelControl20);
            this.groupBox2.Controls.Add(this.txtFGSFee);
            this.groupBox2.Controls.Add(this.labelControl22);
            this.groupBox2.Controls.Add(this.labelControl7);
            this.groupBox2.Controls.Add(this.labelControl11);
            this.groupBox2.Controls.Add(this.labelControl21);
            this.groupBox2.Controls.Add(this.labelControl8);
            this.groupBox2.Controls.Add(this.labelControl23);
            this.groupBox2.Controls.Add(this.labelControl19);
            this.groupBox2.Controls.Add(this.txtUnloadFee);
            this.groupBox2.Controls.Add(this.txtFBUnloadFee);
            this.groupBox2.Controls.Add(this.txtFGSUnloadFee);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Controls.Add(this.txtFBLoadFee);
            this.groupBox2.Controls.Add(this.txtLoadFee);
            this.groupBox2.Controls.Add(this.txtFGSLoadFee);
            this.groupBox2.Controls.Add(this.labelControl9);
            this.groupBox2.Location = new System.Drawing.Point(12, 106);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1186, 316);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "分配关系";
            // 
            // txtFGSXXF
            // 
            this.txtFGSXXF.Location = new System.Drawing.Point(406, 64);
            this.txtFGSXXF.Name = "txtFGSXXF";
            this.txtFGSXXF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFGSXXF.Properties.Appearance.Options.UseFont = true;
            this.txtFGSXXF.Properties.ReadOnly = true;
            this.txtFGSXXF.Size = new System.Drawing.Size(111, 26);
            this.txtFGSXXF.TabIndex = 40;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Location = new System.Drawing.Point(336, 219);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(66, 18);
            this.labelControl12.TabIndex = 38;
            this.labelControl12.Text = "其中(税金";
            // 
            // txtDGXXFZB
            // 
            this.txtDGXXFZB.Location = new System.Drawing.Point(616, 216);
            this.txtDGXXFZB.Name = "txtDGXXFZB";
            this.txtDGXXFZB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDGXXFZB.Properties.Appearance.Options.UseFont = true;
            this.txtDGXXFZB.Properties.ReadOnly = true;
            this.txtDGXXFZB.Size = new System.Drawing.Size(111, 26);
            this.txtDGXXFZB.TabIndex = 21;
            // 
            // txtZBDG
            // 
            this.txtZBDG.Location = new System.Drawing.Point(123, 211);
            this.txtZBDG.Name = "txtZBDG";
            this.txtZBDG.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZBDG.Properties.Appearance.Options.UseFont = true;
            this.txtZBDG.Properties.ReadOnly = true;
            this.txtZBDG.Size = new System.Drawing.Size(186, 26);
            this.txtZBDG.TabIndex = 31;
            // 
            // txtCorpFee
            // 
            this.txtCorpFee.Location = new System.Drawing.Point(123, 109);
            this.txtCorpFee.Name = "txtCorpFee";
            this.txtCorpFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCorpFee.Properties.Appearance.Options.UseFont = true;
            this.txtCorpFee.Properties.ReadOnly = true;
            this.txtCorpFee.Size = new System.Drawing.Size(186, 26);
            this.txtCorpFee.TabIndex = 31;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl14.Location = new System.Drawing.Point(538, 219);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(75, 18);
            this.labelControl14.TabIndex = 22;
            this.labelControl14.Text = "总部信息费";
            // 
            // txtFBFee
            // 
            this.txtFBFee.Location = new System.Drawing.Point(123, 18);
            this.txtFBFee.Name = "txtFBFee";
            this.txtFBFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFBFee.Properties.Appearance.Options.UseFont = true;
            this.txtFBFee.Properties.ReadOnly = true;
            this.txtFBFee.Size = new System.Drawing.Size(186, 26);
            this.txtFBFee.TabIndex = 27;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl24.Location = new System.Drawing.Point(766, 154);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(45, 18);
            this.labelControl24.TabIndex = 37;
            this.labelControl24.Text = "分公司";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl13.Location = new System.Drawing.Point(766, 219);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(45, 18);
            this.labelControl13.TabIndex = 24;
            this.labelControl13.Text = "管理费";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl6.Location = new System.Drawing.Point(48, 22);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 18);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "分部分成";
            // 
            // txtDGHQMFee
            // 
            this.txtDGHQMFee.Location = new System.Drawing.Point(817, 216);
            this.txtDGHQMFee.Name = "txtDGHQMFee";
            this.txtDGHQMFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDGHQMFee.Properties.Appearance.Options.UseFont = true;
            this.txtDGHQMFee.Properties.ReadOnly = true;
            this.txtDGHQMFee.Size = new System.Drawing.Size(111, 26);
            this.txtDGHQMFee.TabIndex = 23;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl20.Location = new System.Drawing.Point(539, 150);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(71, 18);
            this.labelControl20.TabIndex = 37;
            this.labelControl20.Text = "(其中:分部";
            // 
            // txtFGSFee
            // 
            this.txtFGSFee.Location = new System.Drawing.Point(123, 66);
            this.txtFGSFee.Name = "txtFGSFee";
            this.txtFGSFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFGSFee.Properties.Appearance.Options.UseFont = true;
            this.txtFGSFee.Properties.ReadOnly = true;
            this.txtFGSFee.Size = new System.Drawing.Size(186, 26);
            this.txtFGSFee.TabIndex = 29;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl22.Location = new System.Drawing.Point(935, 155);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(6, 18);
            this.labelControl22.TabIndex = 37;
            this.labelControl22.Text = ")";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl7.Location = new System.Drawing.Point(33, 70);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(75, 18);
            this.labelControl7.TabIndex = 30;
            this.labelControl7.Text = "分公司分成";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl11.Location = new System.Drawing.Point(48, 215);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 18);
            this.labelControl11.TabIndex = 32;
            this.labelControl11.Text = "总部代管";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl21.Location = new System.Drawing.Point(935, 113);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(6, 18);
            this.labelControl21.TabIndex = 37;
            this.labelControl21.Text = ")";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl8.Location = new System.Drawing.Point(48, 113);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 18);
            this.labelControl8.TabIndex = 32;
            this.labelControl8.Text = "总部分成";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl23.Location = new System.Drawing.Point(766, 112);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(45, 18);
            this.labelControl23.TabIndex = 37;
            this.labelControl23.Text = "分公司";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl19.Location = new System.Drawing.Point(539, 108);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(71, 18);
            this.labelControl19.TabIndex = 37;
            this.labelControl19.Text = "(其中:分部";
            // 
            // txtUnloadFee
            // 
            this.txtUnloadFee.Location = new System.Drawing.Point(406, 109);
            this.txtUnloadFee.Name = "txtUnloadFee";
            this.txtUnloadFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUnloadFee.Properties.Appearance.Options.UseFont = true;
            this.txtUnloadFee.Properties.ReadOnly = true;
            this.txtUnloadFee.Size = new System.Drawing.Size(111, 26);
            this.txtUnloadFee.TabIndex = 33;
            // 
            // txtFBUnloadFee
            // 
            this.txtFBUnloadFee.Location = new System.Drawing.Point(613, 109);
            this.txtFBUnloadFee.Name = "txtFBUnloadFee";
            this.txtFBUnloadFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFBUnloadFee.Properties.Appearance.Options.UseFont = true;
            this.txtFBUnloadFee.Properties.ReadOnly = true;
            this.txtFBUnloadFee.Size = new System.Drawing.Size(112, 26);
            this.txtFBUnloadFee.TabIndex = 33;
            // 
            // txtFGSUnloadFee
            // 
            this.txtFGSUnloadFee.Location = new System.Drawing.Point(817, 109);
            this.txtFGSUnloadFee.Name = "txtFGSUnloadFee";
            this.txtFGSUnloadFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFGSUnloadFee.Properties.Appearance.Options.UseFont = true;
            this.txtFGSUnloadFee.Properties.ReadOnly = true;
            this.txtFGSUnloadFee.Size = new System.Drawing.Size(112, 26);
            this.txtFGSUnloadFee.TabIndex = 33;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl10.Location = new System.Drawing.Point(357, 155);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(45, 18);
            this.labelControl10.TabIndex = 36;
            this.labelControl10.Text = "装车费";
            // 
            // txtFBLoadFee
            // 
            this.txtFBLoadFee.Location = new System.Drawing.Point(613, 151);
            this.txtFBLoadFee.Name = "txtFBLoadFee";
            this.txtFBLoadFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFBLoadFee.Properties.Appearance.Options.UseFont = true;
            this.txtFBLoadFee.Properties.ReadOnly = true;
            this.txtFBLoadFee.Size = new System.Drawing.Size(112, 26);
            this.txtFBLoadFee.TabIndex = 33;
            // 
            // txtLoadFee
            // 
            this.txtLoadFee.Location = new System.Drawing.Point(406, 151);
            this.txtLoadFee.Name = "txtLoadFee";
            this.txtLoadFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtLoadFee.Properties.Appearance.Options.UseFont = true;
            this.txtLoadFee.Properties.ReadOnly = true;
            this.txtLoadFee.Size = new System.Drawing.Size(111, 26);
            this.txtLoadFee.TabIndex = 35;
            // 
            // txtFGSLoadFee
            // 
            this.txtFGSLoadFee.Location = new System.Drawing.Point(817, 151);
            this.txtFGSLoadFee.Name = "txtFGSLoadFee";
            this.txtFGSLoadFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFGSLoadFee.Properties.Appearance.Options.UseFont = true;
            this.txtFGSLoadFee.Properties.ReadOnly = true;
            this.txtFGSLoadFee.Size = new System.Drawing.Size(112, 26);
            this.txtFGSLoadFee.TabIndex = 33;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl9.Location = new System.Drawing.Point(358, 113);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(45, 18);
            this.labelControl9.TabIndex = 34;
            this.labelControl9.Text = "卸车费";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtTaxValue);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.txtXXFZB);
            this.groupBox1.Controls.Add(this.txtXXFValue);
            this.groupBox1.Controls.Add(this.labelControl27);
            this.groupBox1.Controls.Add(this.txtHQMFee);
            this.groupBox1.Controls.Add(this.txtBFValue);
            this.groupBox1.Controls.Add(this.labelControl25);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.txtZZCostValue);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Location = new System.Drawing.Point(369, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(829, 97);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "包含";
            // 
            // txtTaxValue
            // 
            this.txtTaxValue.Location = new System.Drawing.Point(49, 21);
            this.txtTaxValue.Name = "txtTaxValue";
            this.txtTaxValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTaxValue.Properties.Appearance.Options.UseFont = true;
            this.txtTaxValue.Properties.ReadOnly = true;
            this.txtTaxValue.Size = new System.Drawing.Size(111, 26);
            this.txtTaxValue.TabIndex = 19;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.Location = new System.Drawing.Point(13, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 18);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "税金";
            // 
            // txtXXFZB
            // 
            this.txtXXFZB.Location = new System.Drawing.Point(461, 22);
            this.txtXXFZB.Name = "txtXXFZB";
            this.txtXXFZB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtXXFZB.Properties.Appearance.Options.UseFont = true;
            this.txtXXFZB.Properties.ReadOnly = true;
            this.txtXXFZB.Size = new System.Drawing.Size(111, 26);
            this.txtXXFZB.TabIndex = 21;
            // 
            // txtXXFValue
            // 
            this.txtXXFValue.Location = new System.Drawing.Point(257, 21);
            this.txtXXFValue.Name = "txtXXFValue";
            this.txtXXFValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtXXFValue.Properties.Appearance.Options.UseFont = true;
            this.txtXXFValue.Properties.ReadOnly = true;
            this.txtXXFValue.Size = new System.Drawing.Size(111, 26);
            this.txtXXFValue.TabIndex = 21;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl27.Location = new System.Drawing.Point(13, 69);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(30, 18);
            this.labelControl27.TabIndex = 24;
            this.labelControl27.Text = "保费";
            // 
            // txtHQMFee
            // 
            this.txtHQMFee.Location = new System.Drawing.Point(649, 22);
            this.txtHQMFee.Name = "txtHQMFee";
            this.txtHQMFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtHQMFee.Properties.Appearance.Options.UseFont = true;
            this.txtHQMFee.Properties.ReadOnly = true;
            this.txtHQMFee.Size = new System.Drawing.Size(111, 26);
            this.txtHQMFee.TabIndex = 23;
            // 
            // txtBFValue
            // 
            this.txtBFValue.Location = new System.Drawing.Point(49, 65);
            this.txtBFValue.Name = "txtBFValue";
            this.txtBFValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBFValue.Properties.Appearance.Options.UseFont = true;
            this.txtBFValue.Properties.ReadOnly = true;
            this.txtBFValue.Size = new System.Drawing.Size(111, 26);
            this.txtBFValue.TabIndex = 23;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl25.Location = new System.Drawing.Point(380, 27);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(75, 18);
            this.labelControl25.TabIndex = 22;
            this.labelControl25.Text = "总部信息费";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.Location = new System.Drawing.Point(208, 25);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 18);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "信息费";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl4.Location = new System.Drawing.Point(598, 25);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 18);
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Text = "管理费";
            // 
            // txtZZCostValue
            // 
            this.txtZZCostValue.Location = new System.Drawing.Point(257, 65);
            this.txtZZCostValue.Name = "txtZZCostValue";
            this.txtZZCostValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZZCostValue.Properties.Appearance.Options.UseFont = true;
            this.txtZZCostValue.Properties.ReadOnly = true;
            this.txtZZCostValue.Size = new System.Drawing.Size(111, 26);
            this.txtZZCostValue.TabIndex = 25;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl5.Location = new System.Drawing.Point(195, 69);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 18);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = "中转成本";
            // 
            // txtCarriage
            // 
            this.txtCarriage.Location = new System.Drawing.Point(122, 23);
            this.txtCarriage.Name = "txtCarriage";
            this.txtCarriage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCarriage.Properties.Appearance.Options.UseFont = true;
            this.txtCarriage.Properties.ReadOnly = true;
            this.txtCarriage.Size = new System.Drawing.Size(186, 26);
            this.txtCarriage.TabIndex = 17;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.Location = new System.Drawing.Point(12, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 18);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "入库运费金额";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(325, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(871, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtS_YSDate2;
            this.layoutControlItem3.CustomizationFormText = "报表日期2";
            this.layoutControlItem3.Location = new System.Drawing.Point(190, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(135, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(135, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(135, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "~";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // txtS_YSDate2
            // 
            this.txtS_YSDate2.EditValue = new System.DateTime(2014, 9, 11, 0, 0, 0, 0);
            this.txtS_YSDate2.Location = new System.Drawing.Point(216, 12);
            this.txtS_YSDate2.Name = "txtS_YSDate2";
            this.txtS_YSDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtS_YSDate2.Properties.Appearance.Options.UseFont = true;
            this.txtS_YSDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtS_YSDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtS_YSDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtS_YSDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtS_YSDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtS_YSDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtS_YSDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtS_YSDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtS_YSDate2.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtS_YSDate2.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtS_YSDate2.Size = new System.Drawing.Size(117, 26);
            this.txtS_YSDate2.StyleController = this.layoutControl1;
            this.txtS_YSDate2.TabIndex = 3;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtS_YSDate1);
            this.layoutControl1.Controls.Add(this.txtS_YSDate2);
            this.layoutControl1.Location = new System.Drawing.Point(12, 12);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1216, 53);
            this.layoutControl1.TabIndex = 38;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtS_YSDate1
            // 
            this.txtS_YSDate1.EditValue = new System.DateTime(2014, 9, 11, 0, 0, 0, 0);
            this.txtS_YSDate1.Location = new System.Drawing.Point(89, 12);
            this.txtS_YSDate1.Name = "txtS_YSDate1";
            this.txtS_YSDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtS_YSDate1.Properties.Appearance.Options.UseFont = true;
            this.txtS_YSDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtS_YSDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtS_YSDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtS_YSDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtS_YSDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtS_YSDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtS_YSDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtS_YSDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtS_YSDate1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtS_YSDate1.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtS_YSDate1.Size = new System.Drawing.Size(109, 26);
            this.txtS_YSDate1.StyleController = this.layoutControl1;
            this.txtS_YSDate1.TabIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1216, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtS_YSDate1;
            this.layoutControlItem2.CustomizationFormText = "报表日期1";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(190, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(190, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(190, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "入库记账日期";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.txtCarriage);
            this.panel1.Location = new System.Drawing.Point(12, 110);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1215, 433);
            this.panel1.TabIndex = 40;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1142, 71);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 39;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // FrmPreAllocationDataListNew2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1239, 578);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmPreAllocationDataListNew2";
            this.Text = "预分配表2";
            ((System.ComponentModel.ISupportInitialize)(this.txtFBXXF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGSZZCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFBZZCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDGTaxValue.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGSXXF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDGXXFZB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZBDG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorpFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFBFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDGHQMFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGSFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnloadFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFBUnloadFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGSUnloadFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFBLoadFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGSLoadFee.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXXFZB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXXFValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQMFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBFValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZZCostValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_YSDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_YSDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtS_YSDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_YSDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txtFBXXF;
        private DevExpress.XtraEditors.TextEdit txtFGSZZCost;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtFBZZCost;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtDGTaxValue;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.TextEdit txtFGSXXF;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtDGXXFZB;
        private DevExpress.XtraEditors.TextEdit txtZBDG;
        private DevExpress.XtraEditors.TextEdit txtCorpFee;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtFBFee;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtDGHQMFee;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtFGSFee;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtUnloadFee;
        private DevExpress.XtraEditors.TextEdit txtFBUnloadFee;
        private DevExpress.XtraEditors.TextEdit txtFGSUnloadFee;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtFBLoadFee;
        private DevExpress.XtraEditors.TextEdit txtLoadFee;
        private DevExpress.XtraEditors.TextEdit txtFGSLoadFee;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit txtTaxValue;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtXXFZB;
        private DevExpress.XtraEditors.TextEdit txtXXFValue;
        private DevExpress.XtraEditors.TextEdit txtHQMFee;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtZZCostValue;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtCarriage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DateEdit txtS_YSDate2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit txtS_YSDate1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.TextEdit txtBFValue;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
    }
}
