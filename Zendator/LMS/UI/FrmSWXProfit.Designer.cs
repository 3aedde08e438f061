namespace Zendator.LMS.UI
{
    partial class FrmSWXProfit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtSWFBEFee = new DevExpress.XtraEditors.TextEdit();
            this.txtSWFBZCF = new DevExpress.XtraEditors.TextEdit();
            this.txtSWFBXCF = new DevExpress.XtraEditors.TextEdit();
            this.txtSWFBUnloadFee = new DevExpress.XtraEditors.TextEdit();
            this.txtSWFBCorpFee = new DevExpress.XtraEditors.TextEdit();
            this.txtSWFBHQFee = new DevExpress.XtraEditors.TextEdit();
            this.txtSWFBSFee = new DevExpress.XtraEditors.TextEdit();
            this.txtSWFBCarriage = new DevExpress.XtraEditors.TextEdit();
            this.txtSWFBBulk = new DevExpress.XtraEditors.TextEdit();
            this.txtSWFBWeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtFHEFee2 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHEFee1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHEFee = new DevExpress.XtraEditors.TextEdit();
            this.txtZHEFee = new DevExpress.XtraEditors.TextEdit();
            this.txtZHEFee2 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHZCF2 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHXCF2 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHUnloadFee2 = new DevExpress.XtraEditors.TextEdit();
            this.txtZHEFee1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHZCF1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHXCF1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHUnloadFee1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHZCF = new DevExpress.XtraEditors.TextEdit();
            this.txtZHZCF = new DevExpress.XtraEditors.TextEdit();
            this.txtFHXCF = new DevExpress.XtraEditors.TextEdit();
            this.txtZHXCF = new DevExpress.XtraEditors.TextEdit();
            this.txtZHZCF2 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHUnloadFee = new DevExpress.XtraEditors.TextEdit();
            this.txtZHXCF2 = new DevExpress.XtraEditors.TextEdit();
            this.txtZHUnloadFee = new DevExpress.XtraEditors.TextEdit();
            this.txtZHZCF1 = new DevExpress.XtraEditors.TextEdit();
            this.txtZHUnloadFee2 = new DevExpress.XtraEditors.TextEdit();
            this.txtZHXCF1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHCorpFee2 = new DevExpress.XtraEditors.TextEdit();
            this.txtZHUnloadFee1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHCorpFee1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHCorpFee = new DevExpress.XtraEditors.TextEdit();
            this.txtZHCorpFee = new DevExpress.XtraEditors.TextEdit();
            this.txtZHCorpFee2 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHHQFee2 = new DevExpress.XtraEditors.TextEdit();
            this.txtZHCorpFee1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHHQFee1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHHQFee = new DevExpress.XtraEditors.TextEdit();
            this.txtZHHQFee = new DevExpress.XtraEditors.TextEdit();
            this.txtZHHQFee2 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHSFee2 = new DevExpress.XtraEditors.TextEdit();
            this.txtZHHQFee1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHSFee1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHSFee = new DevExpress.XtraEditors.TextEdit();
            this.txtZHSFee = new DevExpress.XtraEditors.TextEdit();
            this.txtZHSFee2 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHCarriage2 = new DevExpress.XtraEditors.TextEdit();
            this.txtZHSFee1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHCarriage1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHCarriage = new DevExpress.XtraEditors.TextEdit();
            this.txtZHCarriage = new DevExpress.XtraEditors.TextEdit();
            this.txtZHCarriage2 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHBulk2 = new DevExpress.XtraEditors.TextEdit();
            this.txtZHCarriage1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHBulk1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHBulk = new DevExpress.XtraEditors.TextEdit();
            this.txtZHBulk = new DevExpress.XtraEditors.TextEdit();
            this.txtZHBulk2 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHWeight2 = new DevExpress.XtraEditors.TextEdit();
            this.txtZHBulk1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHWeight1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFHWeight = new DevExpress.XtraEditors.TextEdit();
            this.txtZHWeight = new DevExpress.XtraEditors.TextEdit();
            this.txtZHWeight2 = new DevExpress.XtraEditors.TextEdit();
            this.txtZHWeight1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtProfit = new DevExpress.XtraEditors.TextEdit();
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
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txtPoundage = new DevExpress.XtraEditors.TextEdit();
            this.txtFKIncome = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBEFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBZCF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBXCF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBUnloadFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBCorpFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBHQFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBSFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBCarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBBulk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHEFee2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHEFee1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHEFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHEFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHEFee2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHZCF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHXCF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHUnloadFee2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHEFee1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHZCF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHXCF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHUnloadFee1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHZCF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHZCF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHXCF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHXCF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHZCF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHUnloadFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHXCF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHUnloadFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHZCF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHUnloadFee2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHXCF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHCorpFee2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHUnloadFee1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHCorpFee1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHCorpFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHCorpFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHCorpFee2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHHQFee2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHCorpFee1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHHQFee1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHHQFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHHQFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHHQFee2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHSFee2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHHQFee1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHSFee1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHSFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHSFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHSFee2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHCarriage2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHSFee1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHCarriage1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHCarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHCarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHCarriage2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHBulk2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHCarriage1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHBulk1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHBulk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHBulk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHBulk2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHWeight2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHBulk1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHWeight1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHWeight2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHWeight1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfit.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtPoundage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFKIncome.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.txtSWFBEFee);
            this.groupBox2.Controls.Add(this.txtSWFBZCF);
            this.groupBox2.Controls.Add(this.txtSWFBXCF);
            this.groupBox2.Controls.Add(this.txtSWFBUnloadFee);
            this.groupBox2.Controls.Add(this.txtSWFBCorpFee);
            this.groupBox2.Controls.Add(this.txtSWFBHQFee);
            this.groupBox2.Controls.Add(this.txtSWFBSFee);
            this.groupBox2.Controls.Add(this.txtSWFBCarriage);
            this.groupBox2.Controls.Add(this.txtSWFBBulk);
            this.groupBox2.Controls.Add(this.txtSWFBWeight);
            this.groupBox2.Controls.Add(this.labelControl15);
            this.groupBox2.Controls.Add(this.txtFHEFee2);
            this.groupBox2.Controls.Add(this.txtFHEFee1);
            this.groupBox2.Controls.Add(this.txtFHEFee);
            this.groupBox2.Controls.Add(this.txtZHEFee);
            this.groupBox2.Controls.Add(this.txtZHEFee2);
            this.groupBox2.Controls.Add(this.txtFHZCF2);
            this.groupBox2.Controls.Add(this.txtFHXCF2);
            this.groupBox2.Controls.Add(this.txtFHUnloadFee2);
            this.groupBox2.Controls.Add(this.txtZHEFee1);
            this.groupBox2.Controls.Add(this.txtFHZCF1);
            this.groupBox2.Controls.Add(this.txtFHXCF1);
            this.groupBox2.Controls.Add(this.txtFHUnloadFee1);
            this.groupBox2.Controls.Add(this.txtFHZCF);
            this.groupBox2.Controls.Add(this.txtZHZCF);
            this.groupBox2.Controls.Add(this.txtFHXCF);
            this.groupBox2.Controls.Add(this.txtZHXCF);
            this.groupBox2.Controls.Add(this.txtZHZCF2);
            this.groupBox2.Controls.Add(this.txtFHUnloadFee);
            this.groupBox2.Controls.Add(this.txtZHXCF2);
            this.groupBox2.Controls.Add(this.txtZHUnloadFee);
            this.groupBox2.Controls.Add(this.txtZHZCF1);
            this.groupBox2.Controls.Add(this.txtZHUnloadFee2);
            this.groupBox2.Controls.Add(this.txtZHXCF1);
            this.groupBox2.Controls.Add(this.txtFHCorpFee2);
            this.groupBox2.Controls.Add(this.txtZHUnloadFee1);
            this.groupBox2.Controls.Add(this.txtFHCorpFee1);
            this.groupBox2.Controls.Add(this.txtFHCorpFee);
            this.groupBox2.Controls.Add(this.txtZHCorpFee);
            this.groupBox2.Controls.Add(this.txtZHCorpFee2);
            this.groupBox2.Controls.Add(this.txtFHHQFee2);
            this.groupBox2.Controls.Add(this.txtZHCorpFee1);
            this.groupBox2.Controls.Add(this.txtFHHQFee1);
            this.groupBox2.Controls.Add(this.txtFHHQFee);
            this.groupBox2.Controls.Add(this.txtZHHQFee);
            this.groupBox2.Controls.Add(this.txtZHHQFee2);
            this.groupBox2.Controls.Add(this.txtFHSFee2);
            this.groupBox2.Controls.Add(this.txtZHHQFee1);
            this.groupBox2.Controls.Add(this.txtFHSFee1);
            this.groupBox2.Controls.Add(this.txtFHSFee);
            this.groupBox2.Controls.Add(this.txtZHSFee);
            this.groupBox2.Controls.Add(this.txtZHSFee2);
            this.groupBox2.Controls.Add(this.txtFHCarriage2);
            this.groupBox2.Controls.Add(this.txtZHSFee1);
            this.groupBox2.Controls.Add(this.txtFHCarriage1);
            this.groupBox2.Controls.Add(this.txtFHCarriage);
            this.groupBox2.Controls.Add(this.txtZHCarriage);
            this.groupBox2.Controls.Add(this.txtZHCarriage2);
            this.groupBox2.Controls.Add(this.txtFHBulk2);
            this.groupBox2.Controls.Add(this.txtZHCarriage1);
            this.groupBox2.Controls.Add(this.txtFHBulk1);
            this.groupBox2.Controls.Add(this.txtFHBulk);
            this.groupBox2.Controls.Add(this.txtZHBulk);
            this.groupBox2.Controls.Add(this.txtZHBulk2);
            this.groupBox2.Controls.Add(this.txtFHWeight2);
            this.groupBox2.Controls.Add(this.txtZHBulk1);
            this.groupBox2.Controls.Add(this.txtFHWeight1);
            this.groupBox2.Controls.Add(this.txtFHWeight);
            this.groupBox2.Controls.Add(this.txtZHWeight);
            this.groupBox2.Controls.Add(this.txtZHWeight2);
            this.groupBox2.Controls.Add(this.txtZHWeight1);
            this.groupBox2.Controls.Add(this.labelControl27);
            this.groupBox2.Controls.Add(this.labelControl4);
            this.groupBox2.Controls.Add(this.labelControl31);
            this.groupBox2.Controls.Add(this.labelControl13);
            this.groupBox2.Controls.Add(this.labelControl25);
            this.groupBox2.Controls.Add(this.labelControl12);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Controls.Add(this.labelControl30);
            this.groupBox2.Controls.Add(this.labelControl5);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.labelControl9);
            this.groupBox2.Controls.Add(this.labelControl7);
            this.groupBox2.Controls.Add(this.labelControl11);
            this.groupBox2.Controls.Add(this.labelControl8);
            this.groupBox2.Location = new System.Drawing.Point(12, 30);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1281, 389);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "利润";
            // 
            // txtSWFBEFee
            // 
            this.txtSWFBEFee.Location = new System.Drawing.Point(940, 341);
            this.txtSWFBEFee.Name = "txtSWFBEFee";
            this.txtSWFBEFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSWFBEFee.Properties.Appearance.Options.UseFont = true;
            this.txtSWFBEFee.Properties.ReadOnly = true;
            this.txtSWFBEFee.Size = new System.Drawing.Size(118, 26);
            this.txtSWFBEFee.TabIndex = 49;
            // 
            // txtSWFBZCF
            // 
            this.txtSWFBZCF.Location = new System.Drawing.Point(1167, 341);
            this.txtSWFBZCF.Name = "txtSWFBZCF";
            this.txtSWFBZCF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSWFBZCF.Properties.Appearance.Options.UseFont = true;
            this.txtSWFBZCF.Properties.ReadOnly = true;
            this.txtSWFBZCF.Size = new System.Drawing.Size(98, 26);
            this.txtSWFBZCF.TabIndex = 52;
            // 
            // txtSWFBXCF
            // 
            this.txtSWFBXCF.Location = new System.Drawing.Point(1063, 341);
            this.txtSWFBXCF.Name = "txtSWFBXCF";
            this.txtSWFBXCF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSWFBXCF.Properties.Appearance.Options.UseFont = true;
            this.txtSWFBXCF.Properties.ReadOnly = true;
            this.txtSWFBXCF.Size = new System.Drawing.Size(98, 26);
            this.txtSWFBXCF.TabIndex = 51;
            // 
            // txtSWFBUnloadFee
            // 
            this.txtSWFBUnloadFee.Location = new System.Drawing.Point(836, 341);
            this.txtSWFBUnloadFee.Name = "txtSWFBUnloadFee";
            this.txtSWFBUnloadFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSWFBUnloadFee.Properties.Appearance.Options.UseFont = true;
            this.txtSWFBUnloadFee.Properties.ReadOnly = true;
            this.txtSWFBUnloadFee.Size = new System.Drawing.Size(98, 26);
            this.txtSWFBUnloadFee.TabIndex = 53;
            // 
            // txtSWFBCorpFee
            // 
            this.txtSWFBCorpFee.Location = new System.Drawing.Point(711, 341);
            this.txtSWFBCorpFee.Name = "txtSWFBCorpFee";
            this.txtSWFBCorpFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSWFBCorpFee.Properties.Appearance.Options.UseFont = true;
            this.txtSWFBCorpFee.Properties.ReadOnly = true;
            this.txtSWFBCorpFee.Size = new System.Drawing.Size(119, 26);
            this.txtSWFBCorpFee.TabIndex = 55;
            // 
            // txtSWFBHQFee
            // 
            this.txtSWFBHQFee.Location = new System.Drawing.Point(610, 341);
            this.txtSWFBHQFee.Name = "txtSWFBHQFee";
            this.txtSWFBHQFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSWFBHQFee.Properties.Appearance.Options.UseFont = true;
            this.txtSWFBHQFee.Properties.ReadOnly = true;
            this.txtSWFBHQFee.Size = new System.Drawing.Size(98, 26);
            this.txtSWFBHQFee.TabIndex = 54;
            // 
            // txtSWFBSFee
            // 
            this.txtSWFBSFee.Location = new System.Drawing.Point(497, 341);
            this.txtSWFBSFee.Name = "txtSWFBSFee";
            this.txtSWFBSFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSWFBSFee.Properties.Appearance.Options.UseFont = true;
            this.txtSWFBSFee.Properties.ReadOnly = true;
            this.txtSWFBSFee.Size = new System.Drawing.Size(111, 26);
            this.txtSWFBSFee.TabIndex = 47;
            // 
            // txtSWFBCarriage
            // 
            this.txtSWFBCarriage.Location = new System.Drawing.Point(345, 341);
            this.txtSWFBCarriage.Name = "txtSWFBCarriage";
            this.txtSWFBCarriage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSWFBCarriage.Properties.Appearance.Options.UseFont = true;
            this.txtSWFBCarriage.Properties.ReadOnly = true;
            this.txtSWFBCarriage.Size = new System.Drawing.Size(149, 26);
            this.txtSWFBCarriage.TabIndex = 46;
            // 
            // txtSWFBBulk
            // 
            this.txtSWFBBulk.Location = new System.Drawing.Point(230, 341);
            this.txtSWFBBulk.Name = "txtSWFBBulk";
            this.txtSWFBBulk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSWFBBulk.Properties.Appearance.Options.UseFont = true;
            this.txtSWFBBulk.Properties.ReadOnly = true;
            this.txtSWFBBulk.Size = new System.Drawing.Size(110, 26);
            this.txtSWFBBulk.TabIndex = 48;
            // 
            // txtSWFBWeight
            // 
            this.txtSWFBWeight.Location = new System.Drawing.Point(108, 341);
            this.txtSWFBWeight.Name = "txtSWFBWeight";
            this.txtSWFBWeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSWFBWeight.Properties.Appearance.Options.UseFont = true;
            this.txtSWFBWeight.Properties.ReadOnly = true;
            this.txtSWFBWeight.Size = new System.Drawing.Size(118, 26);
            this.txtSWFBWeight.TabIndex = 50;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl15.Location = new System.Drawing.Point(29, 345);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(75, 18);
            this.labelControl15.TabIndex = 45;
            this.labelControl15.Text = "省外分理处";
            // 
            // txtFHEFee2
            // 
            this.txtFHEFee2.Location = new System.Drawing.Point(942, 245);
            this.txtFHEFee2.Name = "txtFHEFee2";
            this.txtFHEFee2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHEFee2.Properties.Appearance.Options.UseFont = true;
            this.txtFHEFee2.Properties.ReadOnly = true;
            this.txtFHEFee2.Size = new System.Drawing.Size(118, 26);
            this.txtFHEFee2.TabIndex = 44;
            // 
            // txtFHEFee1
            // 
            this.txtFHEFee1.Location = new System.Drawing.Point(942, 197);
            this.txtFHEFee1.Name = "txtFHEFee1";
            this.txtFHEFee1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHEFee1.Properties.Appearance.Options.UseFont = true;
            this.txtFHEFee1.Properties.ReadOnly = true;
            this.txtFHEFee1.Size = new System.Drawing.Size(118, 26);
            this.txtFHEFee1.TabIndex = 44;
            // 
            // txtFHEFee
            // 
            this.txtFHEFee.Location = new System.Drawing.Point(942, 294);
            this.txtFHEFee.Name = "txtFHEFee";
            this.txtFHEFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHEFee.Properties.Appearance.Options.UseFont = true;
            this.txtFHEFee.Properties.ReadOnly = true;
            this.txtFHEFee.Size = new System.Drawing.Size(118, 26);
            this.txtFHEFee.TabIndex = 44;
            // 
            // txtZHEFee
            // 
            this.txtZHEFee.Location = new System.Drawing.Point(942, 145);
            this.txtZHEFee.Name = "txtZHEFee";
            this.txtZHEFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHEFee.Properties.Appearance.Options.UseFont = true;
            this.txtZHEFee.Properties.ReadOnly = true;
            this.txtZHEFee.Size = new System.Drawing.Size(118, 26);
            this.txtZHEFee.TabIndex = 44;
            // 
            // txtZHEFee2
            // 
            this.txtZHEFee2.Location = new System.Drawing.Point(942, 95);
            this.txtZHEFee2.Name = "txtZHEFee2";
            this.txtZHEFee2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHEFee2.Properties.Appearance.Options.UseFont = true;
            this.txtZHEFee2.Properties.ReadOnly = true;
            this.txtZHEFee2.Size = new System.Drawing.Size(118, 26);
            this.txtZHEFee2.TabIndex = 44;
            // 
            // txtFHZCF2
            // 
            this.txtFHZCF2.Location = new System.Drawing.Point(1169, 245);
            this.txtFHZCF2.Name = "txtFHZCF2";
            this.txtFHZCF2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHZCF2.Properties.Appearance.Options.UseFont = true;
            this.txtFHZCF2.Properties.ReadOnly = true;
            this.txtFHZCF2.Size = new System.Drawing.Size(98, 26);
            this.txtFHZCF2.TabIndex = 44;
            // 
            // txtFHXCF2
            // 
            this.txtFHXCF2.Location = new System.Drawing.Point(1065, 245);
            this.txtFHXCF2.Name = "txtFHXCF2";
            this.txtFHXCF2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHXCF2.Properties.Appearance.Options.UseFont = true;
            this.txtFHXCF2.Properties.ReadOnly = true;
            this.txtFHXCF2.Size = new System.Drawing.Size(98, 26);
            this.txtFHXCF2.TabIndex = 44;
            // 
            // txtFHUnloadFee2
            // 
            this.txtFHUnloadFee2.Location = new System.Drawing.Point(838, 245);
            this.txtFHUnloadFee2.Name = "txtFHUnloadFee2";
            this.txtFHUnloadFee2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHUnloadFee2.Properties.Appearance.Options.UseFont = true;
            this.txtFHUnloadFee2.Properties.ReadOnly = true;
            this.txtFHUnloadFee2.Size = new System.Drawing.Size(98, 26);
            this.txtFHUnloadFee2.TabIndex = 44;
            // 
            // txtZHEFee1
            // 
            this.txtZHEFee1.Location = new System.Drawing.Point(942, 42);
            this.txtZHEFee1.Name = "txtZHEFee1";
            this.txtZHEFee1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHEFee1.Properties.Appearance.Options.UseFont = true;
            this.txtZHEFee1.Properties.ReadOnly = true;
            this.txtZHEFee1.Size = new System.Drawing.Size(118, 26);
            this.txtZHEFee1.TabIndex = 44;
            // 
            // txtFHZCF1
            // 
            this.txtFHZCF1.Location = new System.Drawing.Point(1169, 197);
            this.txtFHZCF1.Name = "txtFHZCF1";
            this.txtFHZCF1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHZCF1.Properties.Appearance.Options.UseFont = true;
            this.txtFHZCF1.Properties.ReadOnly = true;
            this.txtFHZCF1.Size = new System.Drawing.Size(98, 26);
            this.txtFHZCF1.TabIndex = 44;
            // 
            // txtFHXCF1
            // 
            this.txtFHXCF1.Location = new System.Drawing.Point(1065, 197);
            this.txtFHXCF1.Name = "txtFHXCF1";
            this.txtFHXCF1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHXCF1.Properties.Appearance.Options.UseFont = true;
            this.txtFHXCF1.Properties.ReadOnly = true;
            this.txtFHXCF1.Size = new System.Drawing.Size(98, 26);
            this.txtFHXCF1.TabIndex = 44;
            // 
            // txtFHUnloadFee1
            // 
            this.txtFHUnloadFee1.Location = new System.Drawing.Point(838, 197);
            this.txtFHUnloadFee1.Name = "txtFHUnloadFee1";
            this.txtFHUnloadFee1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHUnloadFee1.Properties.Appearance.Options.UseFont = true;
            this.txtFHUnloadFee1.Properties.ReadOnly = true;
            this.txtFHUnloadFee1.Size = new System.Drawing.Size(98, 26);
            this.txtFHUnloadFee1.TabIndex = 44;
            // 
            // txtFHZCF
            // 
            this.txtFHZCF.Location = new System.Drawing.Point(1169, 294);
            this.txtFHZCF.Name = "txtFHZCF";
            this.txtFHZCF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHZCF.Properties.Appearance.Options.UseFont = true;
            this.txtFHZCF.Properties.ReadOnly = true;
            this.txtFHZCF.Size = new System.Drawing.Size(98, 26);
            this.txtFHZCF.TabIndex = 44;
            // 
            // txtZHZCF
            // 
            this.txtZHZCF.Location = new System.Drawing.Point(1169, 145);
            this.txtZHZCF.Name = "txtZHZCF";
            this.txtZHZCF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHZCF.Properties.Appearance.Options.UseFont = true;
            this.txtZHZCF.Properties.ReadOnly = true;
            this.txtZHZCF.Size = new System.Drawing.Size(98, 26);
            this.txtZHZCF.TabIndex = 44;
            // 
            // txtFHXCF
            // 
            this.txtFHXCF.Location = new System.Drawing.Point(1065, 294);
            this.txtFHXCF.Name = "txtFHXCF";
            this.txtFHXCF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHXCF.Properties.Appearance.Options.UseFont = true;
            this.txtFHXCF.Properties.ReadOnly = true;
            this.txtFHXCF.Size = new System.Drawing.Size(98, 26);
            this.txtFHXCF.TabIndex = 44;
            // 
            // txtZHXCF
            // 
            this.txtZHXCF.Location = new System.Drawing.Point(1065, 145);
            this.txtZHXCF.Name = "txtZHXCF";
            this.txtZHXCF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHXCF.Properties.Appearance.Options.UseFont = true;
            this.txtZHXCF.Properties.ReadOnly = true;
            this.txtZHXCF.Size = new System.Drawing.Size(98, 26);
            this.txtZHXCF.TabIndex = 44;
            // 
            // txtZHZCF2
            // 
            this.txtZHZCF2.Location = new System.Drawing.Point(1169, 95);
            this.txtZHZCF2.Name = "txtZHZCF2";
            this.txtZHZCF2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHZCF2.Properties.Appearance.Options.UseFont = true;
            this.txtZHZCF2.Properties.ReadOnly = true;
            this.txtZHZCF2.Size = new System.Drawing.Size(98, 26);
            this.txtZHZCF2.TabIndex = 44;
            // 
            // txtFHUnloadFee
            // 
            this.txtFHUnloadFee.Location = new System.Drawing.Point(838, 294);
            this.txtFHUnloadFee.Name = "txtFHUnloadFee";
            this.txtFHUnloadFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHUnloadFee.Properties.Appearance.Options.UseFont = true;
            this.txtFHUnloadFee.Properties.ReadOnly = true;
            this.txtFHUnloadFee.Size = new System.Drawing.Size(98, 26);
            this.txtFHUnloadFee.TabIndex = 44;
            // 
            // txtZHXCF2
            // 
            this.txtZHXCF2.Location = new System.Drawing.Point(1065, 95);
            this.txtZHXCF2.Name = "txtZHXCF2";
            this.txtZHXCF2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHXCF2.Properties.Appearance.Options.UseFont = true;
            this.txtZHXCF2.Properties.ReadOnly = true;
            this.txtZHXCF2.Size = new System.Drawing.Size(98, 26);
            this.txtZHXCF2.TabIndex = 44;
            // 
            // txtZHUnloadFee
            // 
            this.txtZHUnloadFee.Location = new System.Drawing.Point(838, 145);
            this.txtZHUnloadFee.Name = "txtZHUnloadFee";
            this.txtZHUnloadFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHUnloadFee.Properties.Appearance.Options.UseFont = true;
            this.txtZHUnloadFee.Properties.ReadOnly = true;
            this.txtZHUnloadFee.Size = new System.Drawing.Size(98, 26);
            this.txtZHUnloadFee.TabIndex = 44;
            // 
            // txtZHZCF1
            // 
            this.txtZHZCF1.Location = new System.Drawing.Point(1169, 42);
            this.txtZHZCF1.Name = "txtZHZCF1";
            this.txtZHZCF1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHZCF1.Properties.Appearance.Options.UseFont = true;
            this.txtZHZCF1.Properties.ReadOnly = true;
            this.txtZHZCF1.Size = new System.Drawing.Size(98, 26);
            this.txtZHZCF1.TabIndex = 44;
            // 
            // txtZHUnloadFee2
            // 
            this.txtZHUnloadFee2.Location = new System.Drawing.Point(838, 95);
            this.txtZHUnloadFee2.Name = "txtZHUnloadFee2";
            this.txtZHUnloadFee2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHUnloadFee2.Properties.Appearance.Options.UseFont = true;
            this.txtZHUnloadFee2.Properties.ReadOnly = true;
            this.txtZHUnloadFee2.Size = new System.Drawing.Size(98, 26);
            this.txtZHUnloadFee2.TabIndex = 44;
            // 
            // txtZHXCF1
            // 
            this.txtZHXCF1.Location = new System.Drawing.Point(1065, 42);
            this.txtZHXCF1.Name = "txtZHXCF1";
            this.txtZHXCF1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHXCF1.Properties.Appearance.Options.UseFont = true;
            this.txtZHXCF1.Properties.ReadOnly = true;
            this.txtZHXCF1.Size = new System.Drawing.Size(98, 26);
            this.txtZHXCF1.TabIndex = 44;
            // 
            // txtFHCorpFee2
            // 
            this.txtFHCorpFee2.Location = new System.Drawing.Point(713, 245);
            this.txtFHCorpFee2.Name = "txtFHCorpFee2";
            this.txtFHCorpFee2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHCorpFee2.Properties.Appearance.Options.UseFont = true;
            this.txtFHCorpFee2.Properties.ReadOnly = true;
            this.txtFHCorpFee2.Size = new System.Drawing.Size(119, 26);
            this.txtFHCorpFee2.TabIndex = 44;
            // 
            // txtZHUnloadFee1
            // 
            this.txtZHUnloadFee1.Location = new System.Drawing.Point(838, 42);
            this.txtZHUnloadFee1.Name = "txtZHUnloadFee1";
            this.txtZHUnloadFee1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHUnloadFee1.Properties.Appearance.Options.UseFont = true;
            this.txtZHUnloadFee1.Properties.ReadOnly = true;
            this.txtZHUnloadFee1.Size = new System.Drawing.Size(98, 26);
            this.txtZHUnloadFee1.TabIndex = 44;
            // 
            // txtFHCorpFee1
            // 
            this.txtFHCorpFee1.Location = new System.Drawing.Point(713, 197);
            this.txtFHCorpFee1.Name = "txtFHCorpFee1";
            this.txtFHCorpFee1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHCorpFee1.Properties.Appearance.Options.UseFont = true;
            this.txtFHCorpFee1.Properties.ReadOnly = true;
            this.txtFHCorpFee1.Size = new System.Drawing.Size(119, 26);
            this.txtFHCorpFee1.TabIndex = 44;
            // 
            // txtFHCorpFee
            // 
            this.txtFHCorpFee.Location = new System.Drawing.Point(713, 294);
            this.txtFHCorpFee.Name = "txtFHCorpFee";
            this.txtFHCorpFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHCorpFee.Properties.Appearance.Options.UseFont = true;
            this.txtFHCorpFee.Properties.ReadOnly = true;
            this.txtFHCorpFee.Size = new System.Drawing.Size(119, 26);
            this.txtFHCorpFee.TabIndex = 44;
            // 
            // txtZHCorpFee
            // 
            this.txtZHCorpFee.Location = new System.Drawing.Point(713, 145);
            this.txtZHCorpFee.Name = "txtZHCorpFee";
            this.txtZHCorpFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHCorpFee.Properties.Appearance.Options.UseFont = true;
            this.txtZHCorpFee.Properties.ReadOnly = true;
            this.txtZHCorpFee.Size = new System.Drawing.Size(119, 26);
            this.txtZHCorpFee.TabIndex = 44;
            // 
            // txtZHCorpFee2
            // 
            this.txtZHCorpFee2.Location = new System.Drawing.Point(713, 95);
            this.txtZHCorpFee2.Name = "txtZHCorpFee2";
            this.txtZHCorpFee2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHCorpFee2.Properties.Appearance.Options.UseFont = true;
            this.txtZHCorpFee2.Properties.ReadOnly = true;
            this.txtZHCorpFee2.Size = new System.Drawing.Size(119, 26);
            this.txtZHCorpFee2.TabIndex = 44;
            // 
            // txtFHHQFee2
            // 
            this.txtFHHQFee2.Location = new System.Drawing.Point(612, 245);
            this.txtFHHQFee2.Name = "txtFHHQFee2";
            this.txtFHHQFee2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHHQFee2.Properties.Appearance.Options.UseFont = true;
            this.txtFHHQFee2.Properties.ReadOnly = true;
            this.txtFHHQFee2.Size = new System.Drawing.Size(98, 26);
            this.txtFHHQFee2.TabIndex = 44;
            // 
            // txtZHCorpFee1
            // 
            this.txtZHCorpFee1.Location = new System.Drawing.Point(713, 42);
            this.txtZHCorpFee1.Name = "txtZHCorpFee1";
            this.txtZHCorpFee1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHCorpFee1.Properties.Appearance.Options.UseFont = true;
            this.txtZHCorpFee1.Properties.ReadOnly = true;
            this.txtZHCorpFee1.Size = new System.Drawing.Size(119, 26);
            this.txtZHCorpFee1.TabIndex = 44;
            // 
            // txtFHHQFee1
            // 
            this.txtFHHQFee1.Location = new System.Drawing.Point(612, 197);
            this.txtFHHQFee1.Name = "txtFHHQFee1";
            this.txtFHHQFee1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHHQFee1.Properties.Appearance.Options.UseFont = true;
            this.txtFHHQFee1.Properties.ReadOnly = true;
            this.txtFHHQFee1.Size = new System.Drawing.Size(98, 26);
            this.txtFHHQFee1.TabIndex = 44;
            // 
            // txtFHHQFee
            // 
            this.txtFHHQFee.Location = new System.Drawing.Point(612, 294);
            this.txtFHHQFee.Name = "txtFHHQFee";
            this.txtFHHQFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHHQFee.Properties.Appearance.Options.UseFont = true;
            this.txtFHHQFee.Properties.ReadOnly = true;
            this.txtFHHQFee.Size = new System.Drawing.Size(98, 26);
            this.txtFHHQFee.TabIndex = 44;
            // 
            // txtZHHQFee
            // 
            this.txtZHHQFee.Location = new System.Drawing.Point(612, 145);
            this.txtZHHQFee.Name = "txtZHHQFee";
            this.txtZHHQFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHHQFee.Properties.Appearance.Options.UseFont = true;
            this.txtZHHQFee.Properties.ReadOnly = true;
            this.txtZHHQFee.Size = new System.Drawing.Size(98, 26);
            this.txtZHHQFee.TabIndex = 44;
            // 
            // txtZHHQFee2
            // 
            this.txtZHHQFee2.Location = new System.Drawing.Point(612, 95);
            this.txtZHHQFee2.Name = "txtZHHQFee2";
            this.txtZHHQFee2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHHQFee2.Properties.Appearance.Options.UseFont = true;
            this.txtZHHQFee2.Properties.ReadOnly = true;
            this.txtZHHQFee2.Size = new System.Drawing.Size(98, 26);
            this.txtZHHQFee2.TabIndex = 44;
            // 
            // txtFHSFee2
            // 
            this.txtFHSFee2.Location = new System.Drawing.Point(499, 245);
            this.txtFHSFee2.Name = "txtFHSFee2";
            this.txtFHSFee2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHSFee2.Properties.Appearance.Options.UseFont = true;
            this.txtFHSFee2.Properties.ReadOnly = true;
            this.txtFHSFee2.Size = new System.Drawing.Size(111, 26);
            this.txtFHSFee2.TabIndex = 44;
            // 
            // txtZHHQFee1
            // 
            this.txtZHHQFee1.Location = new System.Drawing.Point(612, 42);
            this.txtZHHQFee1.Name = "txtZHHQFee1";
            this.txtZHHQFee1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHHQFee1.Properties.Appearance.Options.UseFont = true;
            this.txtZHHQFee1.Properties.ReadOnly = true;
            this.txtZHHQFee1.Size = new System.Drawing.Size(98, 26);
            this.txtZHHQFee1.TabIndex = 44;
            // 
            // txtFHSFee1
            // 
            this.txtFHSFee1.Location = new System.Drawing.Point(499, 197);
            this.txtFHSFee1.Name = "txtFHSFee1";
            this.txtFHSFee1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHSFee1.Properties.Appearance.Options.UseFont = true;
            this.txtFHSFee1.Properties.ReadOnly = true;
            this.txtFHSFee1.Size = new System.Drawing.Size(111, 26);
            this.txtFHSFee1.TabIndex = 44;
            // 
            // txtFHSFee
            // 
            this.txtFHSFee.Location = new System.Drawing.Point(499, 294);
            this.txtFHSFee.Name = "txtFHSFee";
            this.txtFHSFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHSFee.Properties.Appearance.Options.UseFont = true;
            this.txtFHSFee.Properties.ReadOnly = true;
            this.txtFHSFee.Size = new System.Drawing.Size(111, 26);
            this.txtFHSFee.TabIndex = 44;
            // 
            // txtZHSFee
            // 
            this.txtZHSFee.Location = new System.Drawing.Point(499, 145);
            this.txtZHSFee.Name = "txtZHSFee";
            this.txtZHSFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHSFee.Properties.Appearance.Options.UseFont = true;
            this.txtZHSFee.Properties.ReadOnly = true;
            this.txtZHSFee.Size = new System.Drawing.Size(111, 26);
            this.txtZHSFee.TabIndex = 44;
            // 
            // txtZHSFee2
            // 
            this.txtZHSFee2.Location = new System.Drawing.Point(499, 95);
            this.txtZHSFee2.Name = "txtZHSFee2";
            this.txtZHSFee2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHSFee2.Properties.Appearance.Options.UseFont = true;
            this.txtZHSFee2.Properties.ReadOnly = true;
            this.txtZHSFee2.Size = new System.Drawing.Size(111, 26);
            this.txtZHSFee2.TabIndex = 44;
            // 
            // txtFHCarriage2
            // 
            this.txtFHCarriage2.Location = new System.Drawing.Point(347, 245);
            this.txtFHCarriage2.Name = "txtFHCarriage2";
            this.txtFHCarriage2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHCarriage2.Properties.Appearance.Options.UseFont = true;
            this.txtFHCarriage2.Properties.ReadOnly = true;
            this.txtFHCarriage2.Size = new System.Drawing.Size(149, 26);
            this.txtFHCarriage2.TabIndex = 44;
            // 
            // txtZHSFee1
            // 
            this.txtZHSFee1.Location = new System.Drawing.Point(499, 42);
            this.txtZHSFee1.Name = "txtZHSFee1";
            this.txtZHSFee1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHSFee1.Properties.Appearance.Options.UseFont = true;
            this.txtZHSFee1.Properties.ReadOnly = true;
            this.txtZHSFee1.Size = new System.Drawing.Size(111, 26);
            this.txtZHSFee1.TabIndex = 44;
            // 
            // txtFHCarriage1
            // 
            this.txtFHCarriage1.Location = new System.Drawing.Point(347, 197);
            this.txtFHCarriage1.Name = "txtFHCarriage1";
            this.txtFHCarriage1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHCarriage1.Properties.Appearance.Options.UseFont = true;
            this.txtFHCarriage1.Properties.ReadOnly = true;
            this.txtFHCarriage1.Size = new System.Drawing.Size(149, 26);
            this.txtFHCarriage1.TabIndex = 44;
            // 
            // txtFHCarriage
            // 
            this.txtFHCarriage.Location = new System.Drawing.Point(347, 294);
            this.txtFHCarriage.Name = "txtFHCarriage";
            this.txtFHCarriage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHCarriage.Properties.Appearance.Options.UseFont = true;
            this.txtFHCarriage.Properties.ReadOnly = true;
            this.txtFHCarriage.Size = new System.Drawing.Size(149, 26);
            this.txtFHCarriage.TabIndex = 44;
            // 
            // txtZHCarriage
            // 
            this.txtZHCarriage.Location = new System.Drawing.Point(347, 145);
            this.txtZHCarriage.Name = "txtZHCarriage";
            this.txtZHCarriage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHCarriage.Properties.Appearance.Options.UseFont = true;
            this.txtZHCarriage.Properties.ReadOnly = true;
            this.txtZHCarriage.Size = new System.Drawing.Size(149, 26);
            this.txtZHCarriage.TabIndex = 44;
            // 
            // txtZHCarriage2
            // 
            this.txtZHCarriage2.Location = new System.Drawing.Point(347, 95);
            this.txtZHCarriage2.Name = "txtZHCarriage2";
            this.txtZHCarriage2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHCarriage2.Properties.Appearance.Options.UseFont = true;
            this.txtZHCarriage2.Properties.ReadOnly = true;
            this.txtZHCarriage2.Size = new System.Drawing.Size(149, 26);
            this.txtZHCarriage2.TabIndex = 44;
            // 
            // txtFHBulk2
            // 
            this.txtFHBulk2.Location = new System.Drawing.Point(232, 245);
            this.txtFHBulk2.Name = "txtFHBulk2";
            this.txtFHBulk2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHBulk2.Properties.Appearance.Options.UseFont = true;
            this.txtFHBulk2.Properties.ReadOnly = true;
            this.txtFHBulk2.Size = new System.Drawing.Size(110, 26);
            this.txtFHBulk2.TabIndex = 44;
            // 
            // txtZHCarriage1
            // 
            this.txtZHCarriage1.Location = new System.Drawing.Point(347, 42);
            this.txtZHCarriage1.Name = "txtZHCarriage1";
            this.txtZHCarriage1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHCarriage1.Properties.Appearance.Options.UseFont = true;
            this.txtZHCarriage1.Properties.ReadOnly = true;
            this.txtZHCarriage1.Size = new System.Drawing.Size(149, 26);
            this.txtZHCarriage1.TabIndex = 44;
            // 
            // txtFHBulk1
            // 
            this.txtFHBulk1.Location = new System.Drawing.Point(232, 197);
            this.txtFHBulk1.Name = "txtFHBulk1";
            this.txtFHBulk1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHBulk1.Properties.Appearance.Options.UseFont = true;
            this.txtFHBulk1.Properties.ReadOnly = true;
            this.txtFHBulk1.Size = new System.Drawing.Size(110, 26);
            this.txtFHBulk1.TabIndex = 44;
            // 
            // txtFHBulk
            // 
            this.txtFHBulk.Location = new System.Drawing.Point(232, 294);
            this.txtFHBulk.Name = "txtFHBulk";
            this.txtFHBulk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHBulk.Properties.Appearance.Options.UseFont = true;
            this.txtFHBulk.Properties.ReadOnly = true;
            this.txtFHBulk.Size = new System.Drawing.Size(110, 26);
            this.txtFHBulk.TabIndex = 44;
            // 
            // txtZHBulk
            // 
            this.txtZHBulk.Location = new System.Drawing.Point(232, 145);
            this.txtZHBulk.Name = "txtZHBulk";
            this.txtZHBulk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHBulk.Properties.Appearance.Options.UseFont = true;
            this.txtZHBulk.Properties.ReadOnly = true;
            this.txtZHBulk.Size = new System.Drawing.Size(110, 26);
            this.txtZHBulk.TabIndex = 44;
            // 
            // txtZHBulk2
            // 
            this.txtZHBulk2.Location = new System.Drawing.Point(232, 95);
            this.txtZHBulk2.Name = "txtZHBulk2";
            this.txtZHBulk2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHBulk2.Properties.Appearance.Options.UseFont = true;
            this.txtZHBulk2.Properties.ReadOnly = true;
            this.txtZHBulk2.Size = new System.Drawing.Size(110, 26);
            this.txtZHBulk2.TabIndex = 44;
            // 
            // txtFHWeight2
            // 
            this.txtFHWeight2.Location = new System.Drawing.Point(110, 245);
            this.txtFHWeight2.Name = "txtFHWeight2";
            this.txtFHWeight2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHWeight2.Properties.Appearance.Options.UseFont = true;
            this.txtFHWeight2.Properties.ReadOnly = true;
            this.txtFHWeight2.Size = new System.Drawing.Size(118, 26);
            this.txtFHWeight2.TabIndex = 44;
            // 
            // txtZHBulk1
            // 
            this.txtZHBulk1.Location = new System.Drawing.Point(232, 42);
            this.txtZHBulk1.Name = "txtZHBulk1";
            this.txtZHBulk1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHBulk1.Properties.Appearance.Options.UseFont = true;
            this.txtZHBulk1.Properties.ReadOnly = true;
            this.txtZHBulk1.Size = new System.Drawing.Size(110, 26);
            this.txtZHBulk1.TabIndex = 44;
            // 
            // txtFHWeight1
            // 
            this.txtFHWeight1.Location = new System.Drawing.Point(110, 197);
            this.txtFHWeight1.Name = "txtFHWeight1";
            this.txtFHWeight1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHWeight1.Properties.Appearance.Options.UseFont = true;
            this.txtFHWeight1.Properties.ReadOnly = true;
            this.txtFHWeight1.Size = new System.Drawing.Size(118, 26);
            this.txtFHWeight1.TabIndex = 44;
            // 
            // txtFHWeight
            // 
            this.txtFHWeight.Location = new System.Drawing.Point(110, 294);
            this.txtFHWeight.Name = "txtFHWeight";
            this.txtFHWeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFHWeight.Properties.Appearance.Options.UseFont = true;
            this.txtFHWeight.Properties.ReadOnly = true;
            this.txtFHWeight.Size = new System.Drawing.Size(118, 26);
            this.txtFHWeight.TabIndex = 44;
            // 
            // txtZHWeight
            // 
            this.txtZHWeight.Location = new System.Drawing.Point(110, 145);
            this.txtZHWeight.Name = "txtZHWeight";
            this.txtZHWeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHWeight.Properties.Appearance.Options.UseFont = true;
            this.txtZHWeight.Properties.ReadOnly = true;
            this.txtZHWeight.Size = new System.Drawing.Size(118, 26);
            this.txtZHWeight.TabIndex = 44;
            // 
            // txtZHWeight2
            // 
            this.txtZHWeight2.Location = new System.Drawing.Point(110, 95);
            this.txtZHWeight2.Name = "txtZHWeight2";
            this.txtZHWeight2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHWeight2.Properties.Appearance.Options.UseFont = true;
            this.txtZHWeight2.Properties.ReadOnly = true;
            this.txtZHWeight2.Size = new System.Drawing.Size(118, 26);
            this.txtZHWeight2.TabIndex = 44;
            // 
            // txtZHWeight1
            // 
            this.txtZHWeight1.Location = new System.Drawing.Point(110, 42);
            this.txtZHWeight1.Name = "txtZHWeight1";
            this.txtZHWeight1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZHWeight1.Properties.Appearance.Options.UseFont = true;
            this.txtZHWeight1.Properties.ReadOnly = true;
            this.txtZHWeight1.Size = new System.Drawing.Size(118, 26);
            this.txtZHWeight1.TabIndex = 44;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl27.Location = new System.Drawing.Point(741, 21);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(60, 18);
            this.labelControl27.TabIndex = 41;
            this.labelControl27.Text = "公司分成";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl4.Location = new System.Drawing.Point(393, 21);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 18);
            this.labelControl4.TabIndex = 41;
            this.labelControl4.Text = "运费";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl31.Location = new System.Drawing.Point(953, 21);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(75, 18);
            this.labelControl31.TabIndex = 41;
            this.labelControl31.Text = "到达站分成";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl13.Location = new System.Drawing.Point(1184, 21);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(45, 18);
            this.labelControl13.TabIndex = 41;
            this.labelControl13.Text = "装车费";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl25.Location = new System.Drawing.Point(621, 21);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(75, 18);
            this.labelControl25.TabIndex = 41;
            this.labelControl25.Text = "公司管理费";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl12.Location = new System.Drawing.Point(1080, 21);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(45, 18);
            this.labelControl12.TabIndex = 41;
            this.labelControl12.Text = "卸车费";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.Location = new System.Drawing.Point(268, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 18);
            this.labelControl3.TabIndex = 41;
            this.labelControl3.Text = "体积";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl30.Location = new System.Drawing.Point(853, 21);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(60, 18);
            this.labelControl30.TabIndex = 41;
            this.labelControl30.Text = "退卸车费";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl5.Location = new System.Drawing.Point(513, 21);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(75, 18);
            this.labelControl5.TabIndex = 41;
            this.labelControl5.Text = "起运站分成";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.Location = new System.Drawing.Point(164, 21);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 18);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "重量";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl10.Location = new System.Drawing.Point(26, 249);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(80, 18);
            this.labelControl10.TabIndex = 32;
            this.labelControl10.Text = "返货-分公司";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl6.Location = new System.Drawing.Point(26, 46);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(80, 18);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "正货-分理处";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl9.Location = new System.Drawing.Point(26, 201);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(80, 18);
            this.labelControl9.TabIndex = 32;
            this.labelControl9.Text = "返货-分理处";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl7.Location = new System.Drawing.Point(26, 98);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(80, 18);
            this.labelControl7.TabIndex = 30;
            this.labelControl7.Text = "正货-分公司";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl11.Location = new System.Drawing.Point(41, 298);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(65, 18);
            this.labelControl11.TabIndex = 32;
            this.labelControl11.Text = "返货-合计";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl8.Location = new System.Drawing.Point(41, 148);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(65, 18);
            this.labelControl8.TabIndex = 32;
            this.labelControl8.Text = "正货-合计";
            // 
            // txtProfit
            // 
            this.txtProfit.Location = new System.Drawing.Point(120, 437);
            this.txtProfit.Name = "txtProfit";
            this.txtProfit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtProfit.Properties.Appearance.Options.UseFont = true;
            this.txtProfit.Properties.ReadOnly = true;
            this.txtProfit.Size = new System.Drawing.Size(186, 26);
            this.txtProfit.TabIndex = 17;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.Location = new System.Drawing.Point(54, 444);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "利润收入";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(352, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(939, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtS_YSDate2;
            this.layoutControlItem3.CustomizationFormText = "报表日期2";
            this.layoutControlItem3.Location = new System.Drawing.Point(190, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(162, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(162, 33);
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
            this.txtS_YSDate2.Size = new System.Drawing.Size(144, 26);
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
            this.layoutControl1.Size = new System.Drawing.Size(1311, 53);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1311, 53);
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
            this.panel1.Controls.Add(this.labelControl29);
            this.panel1.Controls.Add(this.labelControl28);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.txtPoundage);
            this.panel1.Controls.Add(this.txtFKIncome);
            this.panel1.Controls.Add(this.txtProfit);
            this.panel1.Location = new System.Drawing.Point(12, 110);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1311, 480);
            this.panel1.TabIndex = 40;
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl29.Location = new System.Drawing.Point(645, 443);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(75, 18);
            this.labelControl29.TabIndex = 18;
            this.labelControl29.Text = "货款手续费";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl28.Location = new System.Drawing.Point(348, 444);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(60, 18);
            this.labelControl28.TabIndex = 18;
            this.labelControl28.Text = "罚款收入";
            // 
            // txtPoundage
            // 
            this.txtPoundage.Location = new System.Drawing.Point(727, 436);
            this.txtPoundage.Name = "txtPoundage";
            this.txtPoundage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPoundage.Properties.Appearance.Options.UseFont = true;
            this.txtPoundage.Properties.ReadOnly = true;
            this.txtPoundage.Size = new System.Drawing.Size(186, 26);
            this.txtPoundage.TabIndex = 17;
            // 
            // txtFKIncome
            // 
            this.txtFKIncome.Location = new System.Drawing.Point(414, 437);
            this.txtFKIncome.Name = "txtFKIncome";
            this.txtFKIncome.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFKIncome.Properties.Appearance.Options.UseFont = true;
            this.txtFKIncome.Properties.ReadOnly = true;
            this.txtFKIncome.Size = new System.Drawing.Size(186, 26);
            this.txtFKIncome.TabIndex = 17;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1237, 71);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 39;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // FrmSWXProfit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1334, 602);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmSWXProfit";
            this.Text = "省外线利润表";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBEFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBZCF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBXCF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBUnloadFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBCorpFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBHQFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBSFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBCarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBBulk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWFBWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHEFee2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHEFee1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHEFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHEFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHEFee2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHZCF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHXCF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHUnloadFee2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHEFee1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHZCF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHXCF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHUnloadFee1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHZCF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHZCF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHXCF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHXCF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHZCF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHUnloadFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHXCF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHUnloadFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHZCF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHUnloadFee2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHXCF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHCorpFee2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHUnloadFee1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHCorpFee1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHCorpFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHCorpFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHCorpFee2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHHQFee2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHCorpFee1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHHQFee1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHHQFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHHQFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHHQFee2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHSFee2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHHQFee1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHSFee1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHSFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHSFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHSFee2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHCarriage2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHSFee1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHCarriage1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHCarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHCarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHCarriage2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHBulk2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHCarriage1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHBulk1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHBulk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHBulk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHBulk2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHWeight2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHBulk1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHWeight1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHWeight2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHWeight1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfit.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtPoundage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFKIncome.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtProfit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DateEdit txtS_YSDate2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit txtS_YSDate1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit txtPoundage;
        private DevExpress.XtraEditors.TextEdit txtFKIncome;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtZHEFee1;
        private DevExpress.XtraEditors.TextEdit txtZHUnloadFee1;
        private DevExpress.XtraEditors.TextEdit txtZHCorpFee1;
        private DevExpress.XtraEditors.TextEdit txtZHHQFee1;
        private DevExpress.XtraEditors.TextEdit txtZHSFee1;
        private DevExpress.XtraEditors.TextEdit txtZHCarriage1;
        private DevExpress.XtraEditors.TextEdit txtZHBulk1;
        private DevExpress.XtraEditors.TextEdit txtZHWeight1;
        private DevExpress.XtraEditors.TextEdit txtFHEFee;
        private DevExpress.XtraEditors.TextEdit txtZHEFee;
        private DevExpress.XtraEditors.TextEdit txtZHEFee2;
        private DevExpress.XtraEditors.TextEdit txtFHUnloadFee;
        private DevExpress.XtraEditors.TextEdit txtZHUnloadFee;
        private DevExpress.XtraEditors.TextEdit txtZHUnloadFee2;
        private DevExpress.XtraEditors.TextEdit txtFHCorpFee;
        private DevExpress.XtraEditors.TextEdit txtZHCorpFee;
        private DevExpress.XtraEditors.TextEdit txtZHCorpFee2;
        private DevExpress.XtraEditors.TextEdit txtFHHQFee;
        private DevExpress.XtraEditors.TextEdit txtZHHQFee;
        private DevExpress.XtraEditors.TextEdit txtZHHQFee2;
        private DevExpress.XtraEditors.TextEdit txtFHSFee;
        private DevExpress.XtraEditors.TextEdit txtZHSFee;
        private DevExpress.XtraEditors.TextEdit txtZHSFee2;
        private DevExpress.XtraEditors.TextEdit txtFHCarriage;
        private DevExpress.XtraEditors.TextEdit txtZHCarriage;
        private DevExpress.XtraEditors.TextEdit txtZHCarriage2;
        private DevExpress.XtraEditors.TextEdit txtFHBulk;
        private DevExpress.XtraEditors.TextEdit txtZHBulk;
        private DevExpress.XtraEditors.TextEdit txtZHBulk2;
        private DevExpress.XtraEditors.TextEdit txtFHWeight;
        private DevExpress.XtraEditors.TextEdit txtZHWeight;
        private DevExpress.XtraEditors.TextEdit txtZHWeight2;
        private DevExpress.XtraEditors.TextEdit txtFHEFee2;
        private DevExpress.XtraEditors.TextEdit txtFHEFee1;
        private DevExpress.XtraEditors.TextEdit txtFHUnloadFee2;
        private DevExpress.XtraEditors.TextEdit txtFHUnloadFee1;
        private DevExpress.XtraEditors.TextEdit txtFHCorpFee2;
        private DevExpress.XtraEditors.TextEdit txtFHCorpFee1;
        private DevExpress.XtraEditors.TextEdit txtFHHQFee2;
        private DevExpress.XtraEditors.TextEdit txtFHHQFee1;
        private DevExpress.XtraEditors.TextEdit txtFHSFee2;
        private DevExpress.XtraEditors.TextEdit txtFHSFee1;
        private DevExpress.XtraEditors.TextEdit txtFHCarriage2;
        private DevExpress.XtraEditors.TextEdit txtFHCarriage1;
        private DevExpress.XtraEditors.TextEdit txtFHBulk2;
        private DevExpress.XtraEditors.TextEdit txtFHBulk1;
        private DevExpress.XtraEditors.TextEdit txtFHWeight2;
        private DevExpress.XtraEditors.TextEdit txtFHWeight1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtFHZCF2;
        private DevExpress.XtraEditors.TextEdit txtFHXCF2;
        private DevExpress.XtraEditors.TextEdit txtFHZCF1;
        private DevExpress.XtraEditors.TextEdit txtFHXCF1;
        private DevExpress.XtraEditors.TextEdit txtFHZCF;
        private DevExpress.XtraEditors.TextEdit txtZHZCF;
        private DevExpress.XtraEditors.TextEdit txtFHXCF;
        private DevExpress.XtraEditors.TextEdit txtZHXCF;
        private DevExpress.XtraEditors.TextEdit txtZHZCF2;
        private DevExpress.XtraEditors.TextEdit txtZHXCF2;
        private DevExpress.XtraEditors.TextEdit txtZHZCF1;
        private DevExpress.XtraEditors.TextEdit txtZHXCF1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtSWFBEFee;
        private DevExpress.XtraEditors.TextEdit txtSWFBZCF;
        private DevExpress.XtraEditors.TextEdit txtSWFBXCF;
        private DevExpress.XtraEditors.TextEdit txtSWFBUnloadFee;
        private DevExpress.XtraEditors.TextEdit txtSWFBCorpFee;
        private DevExpress.XtraEditors.TextEdit txtSWFBHQFee;
        private DevExpress.XtraEditors.TextEdit txtSWFBSFee;
        private DevExpress.XtraEditors.TextEdit txtSWFBCarriage;
        private DevExpress.XtraEditors.TextEdit txtSWFBBulk;
        private DevExpress.XtraEditors.TextEdit txtSWFBWeight;
        private DevExpress.XtraEditors.LabelControl labelControl15;
    }
}
