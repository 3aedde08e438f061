namespace Zendator.LMS.UI
{
    partial class FrmTransAccountNoCardEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (dtSelect != null)
                {
                    dtSelect.Dispose();
                    dtSelect = null;
                }
                if (dtBind != null)
                {
                    dtBind.Dispose();
                    dtBind = null;
                }
                if (dlg != null)
                {
                    dlg.Dispose();
                    dlg = null;
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTransAccountNoCardEdit));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.txtBillId = new DevExpress.XtraEditors.TextEdit();
            this.btnCancelTotal = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LCommisionState = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.LSName = new DevExpress.XtraEditors.LabelControl();
            this.LState = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LBillId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LEaddress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblPoundage = new DevExpress.XtraEditors.LabelControl();
            this.lblCommision = new DevExpress.XtraEditors.LabelControl();
            this.btnPutOut = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchWX = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountName = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountID = new DevExpress.XtraEditors.TextEdit();
            this.txtIDCard = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.btnSignFailed = new DevExpress.XtraEditors.SimpleButton();
            this.btnTempSave = new DevExpress.XtraEditors.SimpleButton();
            this.customGridView1 = new CustomGridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtBankName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillId.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // txtBillId
            // 
            this.txtBillId.Location = new System.Drawing.Point(77, 32);
            this.txtBillId.Name = "txtBillId";
            this.txtBillId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillId.Properties.Appearance.Options.UseFont = true;
            this.txtBillId.Properties.MaxLength = 11;
            this.txtBillId.Size = new System.Drawing.Size(147, 28);
            this.txtBillId.TabIndex = 5;
            this.txtBillId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillId_KeyDown);
            // 
            // btnCancelTotal
            // 
            this.btnCancelTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelTotal.Location = new System.Drawing.Point(1069, 84);
            this.btnCancelTotal.Name = "btnCancelTotal";
            this.btnCancelTotal.Size = new System.Drawing.Size(75, 22);
            this.btnCancelTotal.TabIndex = 22;
            this.btnCancelTotal.Text = "清空全部";
            this.btnCancelTotal.Click += new System.EventHandler(this.btnCancelTotal_Click);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(10, 112);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1135, 434);
            this.winGridView1.TabIndex = 33;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Location = new System.Drawing.Point(348, 22);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 18);
            this.labelControl11.TabIndex = 32;
            this.labelControl11.Text = "发货人：";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.LCommisionState);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.LSName);
            this.groupBox2.Controls.Add(this.LState);
            this.groupBox2.Controls.Add(this.labelControl5);
            this.groupBox2.Controls.Add(this.LBillId);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.labelControl11);
            this.groupBox2.Controls.Add(this.LEaddress);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Location = new System.Drawing.Point(330, 543);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(814, 51);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            // 
            // LCommisionState
            // 
            this.LCommisionState.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCommisionState.Location = new System.Drawing.Point(751, 21);
            this.LCommisionState.Name = "LCommisionState";
            this.LCommisionState.Size = new System.Drawing.Size(40, 18);
            this.LCommisionState.TabIndex = 39;
            this.LCommisionState.Text = "        ";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Location = new System.Drawing.Point(678, 22);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(75, 18);
            this.labelControl6.TabIndex = 38;
            this.labelControl6.Text = "货款状态：";
            // 
            // LSName
            // 
            this.LSName.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LSName.Location = new System.Drawing.Point(414, 21);
            this.LSName.Name = "LSName";
            this.LSName.Size = new System.Drawing.Size(55, 18);
            this.LSName.TabIndex = 37;
            this.LSName.Text = "           ";
            // 
            // LState
            // 
            this.LState.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LState.Location = new System.Drawing.Point(588, 21);
            this.LState.Name = "LState";
            this.LState.Size = new System.Drawing.Size(60, 18);
            this.LState.TabIndex = 36;
            this.LState.Text = "            ";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Location = new System.Drawing.Point(185, 22);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 18);
            this.labelControl5.TabIndex = 35;
            this.labelControl5.Text = "到达站：";
            // 
            // LBillId
            // 
            this.LBillId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBillId.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBillId.Location = new System.Drawing.Point(62, 22);
            this.LBillId.Name = "LBillId";
            this.LBillId.Size = new System.Drawing.Size(60, 18);
            this.LBillId.TabIndex = 33;
            this.LBillId.Text = "            ";
            this.LBillId.Click += new System.EventHandler(this.LBillId_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(11, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 18);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "票号：";
            // 
            // LEaddress
            // 
            this.LEaddress.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LEaddress.Location = new System.Drawing.Point(246, 21);
            this.LEaddress.Name = "LEaddress";
            this.LEaddress.Size = new System.Drawing.Size(70, 18);
            this.LEaddress.TabIndex = 29;
            this.LEaddress.Text = "              ";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Location = new System.Drawing.Point(507, 22);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(75, 18);
            this.labelControl10.TabIndex = 31;
            this.labelControl10.Text = "货物状态：";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Location = new System.Drawing.Point(162, 22);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(59, 19);
            this.labelControl12.TabIndex = 43;
            this.labelControl12.Text = "手续费 :";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Location = new System.Drawing.Point(16, 21);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 19);
            this.labelControl4.TabIndex = 42;
            this.labelControl4.Text = "代收款:";
            // 
            // lblPoundage
            // 
            this.lblPoundage.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPoundage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblPoundage.Location = new System.Drawing.Point(224, 22);
            this.lblPoundage.Name = "lblPoundage";
            this.lblPoundage.Size = new System.Drawing.Size(56, 19);
            this.lblPoundage.TabIndex = 41;
            this.lblPoundage.Text = "手续费 ";
            // 
            // lblCommision
            // 
            this.lblCommision.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommision.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblCommision.Location = new System.Drawing.Point(73, 22);
            this.lblCommision.Name = "lblCommision";
            this.lblCommision.Size = new System.Drawing.Size(51, 19);
            this.lblCommision.TabIndex = 40;
            this.lblCommision.Text = "代收款";
            // 
            // btnPutOut
            // 
            this.btnPutOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPutOut.Location = new System.Drawing.Point(988, 84);
            this.btnPutOut.Name = "btnPutOut";
            this.btnPutOut.Size = new System.Drawing.Size(75, 22);
            this.btnPutOut.TabIndex = 38;
            this.btnPutOut.Text = "提交收据";
            this.btnPutOut.Click += new System.EventHandler(this.btnPutOut_Click);
            // 
            // btnSearchWX
            // 
            this.btnSearchWX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchWX.Location = new System.Drawing.Point(907, 84);
            this.btnSearchWX.Name = "btnSearchWX";
            this.btnSearchWX.Size = new System.Drawing.Size(75, 22);
            this.btnSearchWX.TabIndex = 39;
            this.btnSearchWX.Text = "预录调取";
            this.btnSearchWX.ToolTip = "可依据姓名和银行卡号查询微信预录或暂存数据";
            this.btnSearchWX.Visible = false;
            this.btnSearchWX.Click += new System.EventHandler(this.btnSearchWX_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(7, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 19);
            this.labelControl1.TabIndex = 41;
            this.labelControl1.Text = "收款人";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl7.Location = new System.Drawing.Point(142, 35);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(32, 19);
            this.labelControl7.TabIndex = 43;
            this.labelControl7.Text = "银行";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(61, 32);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAccountName.Properties.Appearance.Options.UseFont = true;
            this.txtAccountName.Size = new System.Drawing.Size(76, 26);
            this.txtAccountName.TabIndex = 1;
            this.txtAccountName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccountName_KeyDown);
            // 
            // txtAccountID
            // 
            this.txtAccountID.Location = new System.Drawing.Point(357, 32);
            this.txtAccountID.Name = "txtAccountID";
            this.txtAccountID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAccountID.Properties.Appearance.Options.UseFont = true;
            this.txtAccountID.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAccountID.Properties.Mask.EditMask = @"\d{0,30}";
            this.txtAccountID.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccountID.Size = new System.Drawing.Size(190, 26);
            this.txtAccountID.TabIndex = 3;
            this.txtAccountID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccountID_KeyDown);
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(623, 32);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtIDCard.Properties.Appearance.Options.UseFont = true;
            this.txtIDCard.Size = new System.Drawing.Size(193, 26);
            this.txtIDCard.TabIndex = 4;
            this.txtIDCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIDCard_KeyDown);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl8.Location = new System.Drawing.Point(287, 35);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(64, 19);
            this.labelControl8.TabIndex = 48;
            this.labelControl8.Text = "银行账号";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl9.Location = new System.Drawing.Point(553, 35);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(64, 19);
            this.labelControl9.TabIndex = 49;
            this.labelControl9.Text = "身份证号";
            // 
            // btnSignFailed
            // 
            this.btnSignFailed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSignFailed.Location = new System.Drawing.Point(826, 84);
            this.btnSignFailed.Name = "btnSignFailed";
            this.btnSignFailed.Size = new System.Drawing.Size(75, 22);
            this.btnSignFailed.TabIndex = 52;
            this.btnSignFailed.Text = "单据查询";
            this.btnSignFailed.Visible = false;
            this.btnSignFailed.Click += new System.EventHandler(this.btnSignFailed_Click);
            // 
            // btnTempSave
            // 
            this.btnTempSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTempSave.Location = new System.Drawing.Point(745, 84);
            this.btnTempSave.Name = "btnTempSave";
            this.btnTempSave.Size = new System.Drawing.Size(75, 22);
            this.btnTempSave.TabIndex = 53;
            this.btnTempSave.Text = "暂存数据";
            this.btnTempSave.Visible = false;
            this.btnTempSave.Click += new System.EventHandler(this.btnTempSave_Click);
            // 
            // customGridView1
            // 
            this.customGridView1.Name = "customGridView1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.txtIDCard);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.txtAccountID);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.txtAccountName);
            this.groupControl1.Controls.Add(this.txtBankName);
            this.groupControl1.Location = new System.Drawing.Point(10, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(822, 69);
            this.groupControl1.TabIndex = 55;
            this.groupControl1.Text = "添加票据时，需先填写收款人银行账号等信息";
            // 
            // txtBankName
            // 
            this.txtBankName.EditValue = "";
            this.txtBankName.Location = new System.Drawing.Point(180, 32);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBankName.Properties.Appearance.Options.UseFont = true;
            this.txtBankName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBankName.Properties.PopupSizeable = true;
            this.txtBankName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtBankName.Size = new System.Drawing.Size(100, 26);
            this.txtBankName.TabIndex = 2;
            this.txtBankName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBankName_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(26, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(51, 19);
            this.labelControl3.TabIndex = 42;
            this.labelControl3.Text = "票号：";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.txtBillId);
            this.groupControl2.Location = new System.Drawing.Point(835, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(308, 69);
            this.groupControl2.TabIndex = 57;
            this.groupControl2.Text = "请输入向该收据添加的票号后回车即可";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl12);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.lblCommision);
            this.groupBox1.Controls.Add(this.lblPoundage);
            this.groupBox1.Location = new System.Drawing.Point(10, 543);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(314, 52);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            // 
            // FrmTransAccountNoCardEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1155, 606);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnTempSave);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnSignFailed);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSearchWX);
            this.Controls.Add(this.btnPutOut);
            this.Controls.Add(this.btnCancelTotal);
            this.Controls.Add(this.winGridView1);
            this.KeyPreview = true;
            this.Name = "FrmTransAccountNoCardEdit";
            this.Text = "无卡转账申请";
            this.Activated += new System.EventHandler(this.FrmCommPut_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCommPut_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmCommPut_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.txtBillId.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.TextEdit txtBillId;
        private DevExpress.XtraEditors.SimpleButton btnCancelTotal;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl LEaddress;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl LBillId;
        private DevExpress.XtraEditors.LabelControl LSName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl LCommisionState;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblPoundage;
        private DevExpress.XtraEditors.LabelControl lblCommision;
        private DevExpress.XtraEditors.SimpleButton btnPutOut;
        private DevExpress.XtraEditors.SimpleButton btnSearchWX;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtAccountName;
        private DevExpress.XtraEditors.TextEdit txtAccountID;
        private DevExpress.XtraEditors.TextEdit txtIDCard;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton btnSignFailed;
        private DevExpress.XtraEditors.SimpleButton btnTempSave;
        private CustomGridView customGridView1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit txtBankName;
        private DevExpress.XtraEditors.LabelControl LState;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.GroupBox groupBox1;


    }
}
