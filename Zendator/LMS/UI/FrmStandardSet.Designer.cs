namespace Zendator.LMS.UI
{
    partial class FrmStandardSet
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
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtStandardYear = new DevExpress.XtraEditors.DateEdit();
            this.txtStandardType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.userStandartItem12 = new MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem();
            this.userStandartItem11 = new MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem();
            this.userStandartItem10 = new MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem();
            this.userStandartItem9 = new MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem();
            this.userStandartItem8 = new MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem();
            this.userStandartItem7 = new MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem();
            this.userStandartItem6 = new MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem();
            this.userStandartItem5 = new MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem();
            this.userStandartItem4 = new MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem();
            this.userStandartItem3 = new MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem();
            this.userStandartItem2 = new MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem();
            this.userStandartItem1 = new MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardYear.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtStandardYear);
            this.layoutControl1.Controls.Add(this.txtStandardType);
            this.layoutControl1.Controls.Add(this.btnLoad);
            this.layoutControl1.Controls.Add(this.textEdit6);
            this.layoutControl1.Controls.Add(this.textEdit5);
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem16});
            this.layoutControl1.Location = new System.Drawing.Point(12, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(949, 53);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtStandardYear
            // 
            this.txtStandardYear.EditValue = new System.DateTime(2014, 7, 4, 9, 49, 39, 0);
            this.txtStandardYear.Location = new System.Drawing.Point(237, 12);
            this.txtStandardYear.Name = "txtStandardYear";
            this.txtStandardYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStandardYear.Properties.Appearance.Options.UseFont = true;
            this.txtStandardYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.txtStandardYear.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStandardYear.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtStandardYear.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtStandardYear.Properties.DisplayFormat.FormatString = "yyyy";
            this.txtStandardYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtStandardYear.Properties.EditFormat.FormatString = "yyyy";
            this.txtStandardYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtStandardYear.Properties.Mask.EditMask = "yyyy";
            this.txtStandardYear.Size = new System.Drawing.Size(97, 26);
            this.txtStandardYear.StyleController = this.layoutControl1;
            this.txtStandardYear.TabIndex = 40;
            this.txtStandardYear.EditValueChanged += new System.EventHandler(this.txtStandardYear_EditValueChanged);
            // 
            // txtStandardType
            // 
            this.txtStandardType.EditValue = "正货货量指标";
            this.txtStandardType.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtStandardType.Location = new System.Drawing.Point(63, 12);
            this.txtStandardType.Name = "txtStandardType";
            this.txtStandardType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStandardType.Properties.Appearance.Options.UseFont = true;
            this.txtStandardType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStandardType.Properties.NullText = "";
            this.txtStandardType.Properties.PopupSizeable = false;
            this.txtStandardType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtStandardType.Size = new System.Drawing.Size(141, 26);
            this.txtStandardType.StyleController = this.layoutControl1;
            this.txtStandardType.TabIndex = 29;
            this.txtStandardType.EditValueChanged += new System.EventHandler(this.txtStandardType_EditValueChanged);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(851, 12);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(86, 26);
            this.btnLoad.StyleController = this.layoutControl1;
            this.btnLoad.TabIndex = 46;
            this.btnLoad.Text = "设置";
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // textEdit6
            // 
            this.textEdit6.Location = new System.Drawing.Point(63, 62);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(325, 20);
            this.textEdit6.StyleController = this.layoutControl1;
            this.textEdit6.TabIndex = 42;
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new System.Drawing.Point(63, 62);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(148, 20);
            this.textEdit5.StyleController = this.layoutControl1;
            this.textEdit5.TabIndex = 41;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit5;
            this.layoutControlItem6.CustomizationFormText = "收货人";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem6.Text = "收货人";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.textEdit6;
            this.layoutControlItem16.CustomizationFormText = "收货电话";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem16.Text = "收货电话";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(949, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnLoad;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(839, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(90, 30);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(90, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(90, 33);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(326, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(513, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtStandardType;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(105, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(196, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "指标类型";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtStandardYear;
            this.layoutControlItem2.CustomizationFormText = "年份";
            this.layoutControlItem2.Location = new System.Drawing.Point(196, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(83, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(130, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "年份";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // userStandartItem12
            // 
            this.userStandartItem12.BackColor = System.Drawing.SystemColors.Control;
            this.userStandartItem12.DayStandard = "0.00";
            this.userStandartItem12.IsExpire = null;
            this.userStandartItem12.Location = new System.Drawing.Point(12, 611);
            this.userStandartItem12.MoneyMultiple = "";
            this.userStandartItem12.MonthDays = "31";
            this.userStandartItem12.Name = "userStandartItem12";
            this.userStandartItem12.Size = new System.Drawing.Size(949, 43);
            this.userStandartItem12.StandardMoney = "";
            this.userStandartItem12.StandardMonth = "2018-12";
            this.userStandartItem12.StandardType = "指标类型";
            this.userStandartItem12.TabIndex = 13;
            // 
            // userStandartItem11
            // 
            this.userStandartItem11.BackColor = System.Drawing.SystemColors.Control;
            this.userStandartItem11.DayStandard = "0.00";
            this.userStandartItem11.IsExpire = null;
            this.userStandartItem11.Location = new System.Drawing.Point(12, 561);
            this.userStandartItem11.MoneyMultiple = "";
            this.userStandartItem11.MonthDays = "31";
            this.userStandartItem11.Name = "userStandartItem11";
            this.userStandartItem11.Size = new System.Drawing.Size(949, 43);
            this.userStandartItem11.StandardMoney = "";
            this.userStandartItem11.StandardMonth = "2018-12";
            this.userStandartItem11.StandardType = "指标类型";
            this.userStandartItem11.TabIndex = 13;
            // 
            // userStandartItem10
            // 
            this.userStandartItem10.BackColor = System.Drawing.SystemColors.Control;
            this.userStandartItem10.DayStandard = "0.00";
            this.userStandartItem10.IsExpire = null;
            this.userStandartItem10.Location = new System.Drawing.Point(12, 511);
            this.userStandartItem10.MoneyMultiple = "";
            this.userStandartItem10.MonthDays = "31";
            this.userStandartItem10.Name = "userStandartItem10";
            this.userStandartItem10.Size = new System.Drawing.Size(949, 43);
            this.userStandartItem10.StandardMoney = "";
            this.userStandartItem10.StandardMonth = "2018-12";
            this.userStandartItem10.StandardType = "指标类型";
            this.userStandartItem10.TabIndex = 13;
            // 
            // userStandartItem9
            // 
            this.userStandartItem9.BackColor = System.Drawing.SystemColors.Control;
            this.userStandartItem9.DayStandard = "0.00";
            this.userStandartItem9.IsExpire = null;
            this.userStandartItem9.Location = new System.Drawing.Point(12, 461);
            this.userStandartItem9.MoneyMultiple = "";
            this.userStandartItem9.MonthDays = "31";
            this.userStandartItem9.Name = "userStandartItem9";
            this.userStandartItem9.Size = new System.Drawing.Size(949, 43);
            this.userStandartItem9.StandardMoney = "";
            this.userStandartItem9.StandardMonth = "2018-12";
            this.userStandartItem9.StandardType = "指标类型";
            this.userStandartItem9.TabIndex = 13;
            // 
            // userStandartItem8
            // 
            this.userStandartItem8.BackColor = System.Drawing.SystemColors.Control;
            this.userStandartItem8.DayStandard = "0.00";
            this.userStandartItem8.IsExpire = null;
            this.userStandartItem8.Location = new System.Drawing.Point(12, 411);
            this.userStandartItem8.MoneyMultiple = "";
            this.userStandartItem8.MonthDays = "31";
            this.userStandartItem8.Name = "userStandartItem8";
            this.userStandartItem8.Size = new System.Drawing.Size(949, 43);
            this.userStandartItem8.StandardMoney = "";
            this.userStandartItem8.StandardMonth = "2018-12";
            this.userStandartItem8.StandardType = "指标类型";
            this.userStandartItem8.TabIndex = 13;
            // 
            // userStandartItem7
            // 
            this.userStandartItem7.BackColor = System.Drawing.SystemColors.Control;
            this.userStandartItem7.DayStandard = "0.00";
            this.userStandartItem7.IsExpire = null;
            this.userStandartItem7.Location = new System.Drawing.Point(12, 361);
            this.userStandartItem7.MoneyMultiple = "";
            this.userStandartItem7.MonthDays = "31";
            this.userStandartItem7.Name = "userStandartItem7";
            this.userStandartItem7.Size = new System.Drawing.Size(949, 43);
            this.userStandartItem7.StandardMoney = "";
            this.userStandartItem7.StandardMonth = "2018-12";
            this.userStandartItem7.StandardType = "指标类型";
            this.userStandartItem7.TabIndex = 13;
            // 
            // userStandartItem6
            // 
            this.userStandartItem6.BackColor = System.Drawing.SystemColors.Control;
            this.userStandartItem6.DayStandard = "0.00";
            this.userStandartItem6.IsExpire = null;
            this.userStandartItem6.Location = new System.Drawing.Point(12, 311);
            this.userStandartItem6.MoneyMultiple = "";
            this.userStandartItem6.MonthDays = "31";
            this.userStandartItem6.Name = "userStandartItem6";
            this.userStandartItem6.Size = new System.Drawing.Size(949, 43);
            this.userStandartItem6.StandardMoney = "";
            this.userStandartItem6.StandardMonth = "2018-12";
            this.userStandartItem6.StandardType = "指标类型";
            this.userStandartItem6.TabIndex = 13;
            // 
            // userStandartItem5
            // 
            this.userStandartItem5.BackColor = System.Drawing.SystemColors.Control;
            this.userStandartItem5.DayStandard = "0.00";
            this.userStandartItem5.IsExpire = null;
            this.userStandartItem5.Location = new System.Drawing.Point(12, 261);
            this.userStandartItem5.MoneyMultiple = "";
            this.userStandartItem5.MonthDays = "31";
            this.userStandartItem5.Name = "userStandartItem5";
            this.userStandartItem5.Size = new System.Drawing.Size(949, 43);
            this.userStandartItem5.StandardMoney = "";
            this.userStandartItem5.StandardMonth = "2018-12";
            this.userStandartItem5.StandardType = "指标类型";
            this.userStandartItem5.TabIndex = 13;
            // 
            // userStandartItem4
            // 
            this.userStandartItem4.BackColor = System.Drawing.SystemColors.Control;
            this.userStandartItem4.DayStandard = "0.00";
            this.userStandartItem4.IsExpire = null;
            this.userStandartItem4.Location = new System.Drawing.Point(12, 211);
            this.userStandartItem4.MoneyMultiple = "";
            this.userStandartItem4.MonthDays = "31";
            this.userStandartItem4.Name = "userStandartItem4";
            this.userStandartItem4.Size = new System.Drawing.Size(949, 43);
            this.userStandartItem4.StandardMoney = "";
            this.userStandartItem4.StandardMonth = "2018-12";
            this.userStandartItem4.StandardType = "指标类型";
            this.userStandartItem4.TabIndex = 13;
            // 
            // userStandartItem3
            // 
            this.userStandartItem3.BackColor = System.Drawing.SystemColors.Control;
            this.userStandartItem3.DayStandard = "0.00";
            this.userStandartItem3.IsExpire = null;
            this.userStandartItem3.Location = new System.Drawing.Point(12, 161);
            this.userStandartItem3.MoneyMultiple = "";
            this.userStandartItem3.MonthDays = "31";
            this.userStandartItem3.Name = "userStandartItem3";
            this.userStandartItem3.Size = new System.Drawing.Size(949, 43);
            this.userStandartItem3.StandardMoney = "";
            this.userStandartItem3.StandardMonth = "2018-12";
            this.userStandartItem3.StandardType = "指标类型";
            this.userStandartItem3.TabIndex = 13;
            // 
            // userStandartItem2
            // 
            this.userStandartItem2.BackColor = System.Drawing.SystemColors.Control;
            this.userStandartItem2.DayStandard = "0.00";
            this.userStandartItem2.IsExpire = null;
            this.userStandartItem2.Location = new System.Drawing.Point(12, 111);
            this.userStandartItem2.MoneyMultiple = "";
            this.userStandartItem2.MonthDays = "31";
            this.userStandartItem2.Name = "userStandartItem2";
            this.userStandartItem2.Size = new System.Drawing.Size(949, 43);
            this.userStandartItem2.StandardMoney = "";
            this.userStandartItem2.StandardMonth = "2018-12";
            this.userStandartItem2.StandardType = "指标类型";
            this.userStandartItem2.TabIndex = 13;
            // 
            // userStandartItem1
            // 
            this.userStandartItem1.BackColor = System.Drawing.SystemColors.Control;
            this.userStandartItem1.DayStandard = "0.00";
            this.userStandartItem1.IsExpire = null;
            this.userStandartItem1.Location = new System.Drawing.Point(12, 61);
            this.userStandartItem1.MoneyMultiple = "";
            this.userStandartItem1.MonthDays = "31";
            this.userStandartItem1.Name = "userStandartItem1";
            this.userStandartItem1.Size = new System.Drawing.Size(948, 43);
            this.userStandartItem1.StandardMoney = "";
            this.userStandartItem1.StandardMonth = "2018-12";
            this.userStandartItem1.StandardType = "指标类型";
            this.userStandartItem1.TabIndex = 13;
            // 
            // FrmStandardSet
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(971, 671);
            this.Controls.Add(this.userStandartItem12);
            this.Controls.Add(this.userStandartItem11);
            this.Controls.Add(this.userStandartItem10);
            this.Controls.Add(this.userStandartItem9);
            this.Controls.Add(this.userStandartItem8);
            this.Controls.Add(this.userStandartItem7);
            this.Controls.Add(this.userStandartItem6);
            this.Controls.Add(this.userStandartItem5);
            this.Controls.Add(this.userStandartItem4);
            this.Controls.Add(this.userStandartItem3);
            this.Controls.Add(this.userStandartItem2);
            this.Controls.Add(this.userStandartItem1);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmStandardSet";
            this.Text = "指标设置";
            this.Load += new System.EventHandler(this.FrmStationLoad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardYear.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LookUpEdit txtStandardType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.DateEdit txtStandardYear;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem userStandartItem1;
        private MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem userStandartItem2;
        private MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem userStandartItem3;
        private MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem userStandartItem4;
        private MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem userStandartItem5;
        private MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem userStandartItem6;
        private MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem userStandartItem7;
        private MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem userStandartItem8;
        private MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem userStandartItem9;
        private MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem userStandartItem10;
        private MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem userStandartItem11;
        private MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem userStandartItem12;
    }
}
