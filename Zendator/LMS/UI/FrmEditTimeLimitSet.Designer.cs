namespace Zendator.LMS.UI
{
    partial class FrmEditTimeLimitSet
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtKHType = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new Zendator.LMS.UI.CustomGridView();
            this.txtYHKHTimeNode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkUse = new DevExpress.XtraEditors.CheckEdit();
            this.txtTimeLimitLeftGoods = new DevExpress.XtraEditors.TimeEdit();
            this.chkTimeLimitZZTH = new System.Windows.Forms.CheckBox();
            this.chkTimeLimitRemit = new System.Windows.Forms.CheckBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtTimeLimitTrans = new DevExpress.XtraEditors.TextEdit();
            this.txtTimeLimitReach = new DevExpress.XtraEditors.TextEdit();
            this.txtTimeLimitDYDay = new DevExpress.XtraEditors.TextEdit();
            this.txtTimeLimitTake = new DevExpress.XtraEditors.TextEdit();
            this.txtTimeLimitSecond = new DevExpress.XtraEditors.TextEdit();
            this.txtTimeLimitFirst = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lblStationID = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStationName = new System.Windows.Forms.Label();
            this.chkIsTag = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKHType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYHKHTimeNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitLeftGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitTrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitReach.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitDYDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitTake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitSecond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTag.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(297, 336);
            this.btnOK.TabIndex = 100;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(396, 336);
            this.btnCancel.TabIndex = 200;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(210, 336);
            this.btnAdd.TabIndex = 99;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 331);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 333);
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
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.chkIsTag);
            this.panel1.Controls.Add(this.txtKHType);
            this.panel1.Controls.Add(this.txtYHKHTimeNode);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.chkUse);
            this.panel1.Controls.Add(this.txtTimeLimitLeftGoods);
            this.panel1.Controls.Add(this.chkTimeLimitZZTH);
            this.panel1.Controls.Add(this.chkTimeLimitRemit);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.txtTimeLimitTrans);
            this.panel1.Controls.Add(this.txtTimeLimitReach);
            this.panel1.Controls.Add(this.txtTimeLimitDYDay);
            this.panel1.Controls.Add(this.txtTimeLimitTake);
            this.panel1.Controls.Add(this.txtTimeLimitSecond);
            this.panel1.Controls.Add(this.txtTimeLimitFirst);
            this.panel1.Location = new System.Drawing.Point(12, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(512, 270);
            this.panel1.TabIndex = 208;
            // 
            // txtKHType
            // 
            this.txtKHType.DisableAddNew = false;
            this.txtKHType.EditValue = "";
            this.txtKHType.Location = new System.Drawing.Point(139, 175);
            this.txtKHType.Name = "txtKHType";
            this.txtKHType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtKHType.Properties.Appearance.Options.UseFont = true;
            this.txtKHType.Properties.AutoComplete = false;
            this.txtKHType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtKHType.Properties.ImmediatePopup = true;
            this.txtKHType.Properties.NullText = "";
            this.txtKHType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtKHType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtKHType.Properties.ValidateOnEnterKey = true;
            this.txtKHType.Properties.View = this.customGridLookUpEdit1View;
            this.txtKHType.Size = new System.Drawing.Size(169, 26);
            this.txtKHType.TabIndex = 247;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtYHKHTimeNode
            // 
            this.txtYHKHTimeNode.EditValue = "01:00";
            this.txtYHKHTimeNode.Location = new System.Drawing.Point(139, 224);
            this.txtYHKHTimeNode.Name = "txtYHKHTimeNode";
            this.txtYHKHTimeNode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtYHKHTimeNode.Properties.Appearance.Options.UseFont = true;
            this.txtYHKHTimeNode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtYHKHTimeNode.Properties.Items.AddRange(new object[] {
            "01:00",
            "01:30",
            "02:00",
            "02:30",
            "03:00",
            "03:30",
            "04:00",
            "04:30",
            "05:00"});
            this.txtYHKHTimeNode.Size = new System.Drawing.Size(100, 26);
            this.txtYHKHTimeNode.TabIndex = 246;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(34, 231);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(96, 14);
            this.labelControl3.TabIndex = 245;
            this.labelControl3.Text = "余货统计时间节点";
            // 
            // chkUse
            // 
            this.chkUse.Location = new System.Drawing.Point(256, 144);
            this.chkUse.Name = "chkUse";
            this.chkUse.Properties.Caption = "启用发车考核";
            this.chkUse.Size = new System.Drawing.Size(113, 19);
            this.chkUse.TabIndex = 243;
            // 
            // txtTimeLimitLeftGoods
            // 
            this.txtTimeLimitLeftGoods.EditValue = new System.DateTime(2020, 7, 2, 0, 0, 0, 0);
            this.txtTimeLimitLeftGoods.Location = new System.Drawing.Point(139, 143);
            this.txtTimeLimitLeftGoods.Name = "txtTimeLimitLeftGoods";
            this.txtTimeLimitLeftGoods.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTimeLimitLeftGoods.Properties.Appearance.Options.UseFont = true;
            this.txtTimeLimitLeftGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeLimitLeftGoods.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtTimeLimitLeftGoods.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtTimeLimitLeftGoods.Size = new System.Drawing.Size(100, 26);
            this.txtTimeLimitLeftGoods.TabIndex = 242;
            // 
            // chkTimeLimitZZTH
            // 
            this.chkTimeLimitZZTH.AutoSize = true;
            this.chkTimeLimitZZTH.Location = new System.Drawing.Point(258, 14);
            this.chkTimeLimitZZTH.Name = "chkTimeLimitZZTH";
            this.chkTimeLimitZZTH.Size = new System.Drawing.Size(146, 18);
            this.chkTimeLimitZZTH.TabIndex = 241;
            this.chkTimeLimitZZTH.Text = "启用中转提货超时控制";
            // 
            // chkTimeLimitRemit
            // 
            this.chkTimeLimitRemit.AutoSize = true;
            this.chkTimeLimitRemit.Location = new System.Drawing.Point(28, 14);
            this.chkTimeLimitRemit.Name = "chkTimeLimitRemit";
            this.chkTimeLimitRemit.Size = new System.Drawing.Size(122, 18);
            this.chkTimeLimitRemit.TabIndex = 241;
            this.chkTimeLimitRemit.Text = "启用汇款超时控制";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(48, 86);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(82, 14);
            this.labelControl9.TabIndex = 236;
            this.labelControl9.Text = "到车时效(小时)";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(60, 116);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 14);
            this.labelControl8.TabIndex = 238;
            this.labelControl8.Text = "转出时效(天)";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(259, 54);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(118, 14);
            this.labelControl7.TabIndex = 237;
            this.labelControl7.Text = "二分拨出库时效(小时)";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(259, 116);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(118, 14);
            this.labelControl1.TabIndex = 240;
            this.labelControl1.Text = "待运货物未发时效(天)";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(283, 86);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(94, 14);
            this.labelControl6.TabIndex = 240;
            this.labelControl6.Text = "客户提货时效(天)";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(32, 178);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(98, 14);
            this.labelControl4.TabIndex = 239;
            this.labelControl4.Text = "网点距离范围l类型";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(32, 146);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(98, 14);
            this.labelControl2.TabIndex = 239;
            this.labelControl2.Text = "发车时间(HH:mm)";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(24, 55);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(106, 14);
            this.labelControl5.TabIndex = 239;
            this.labelControl5.Text = "直发出库时效(小时)";
            // 
            // txtTimeLimitTrans
            // 
            this.txtTimeLimitTrans.EditValue = "1";
            this.txtTimeLimitTrans.Location = new System.Drawing.Point(139, 112);
            this.txtTimeLimitTrans.Name = "txtTimeLimitTrans";
            this.txtTimeLimitTrans.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtTimeLimitTrans.Properties.Appearance.Options.UseFont = true;
            this.txtTimeLimitTrans.Size = new System.Drawing.Size(51, 24);
            this.txtTimeLimitTrans.TabIndex = 233;
            this.txtTimeLimitTrans.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimeLimitTrans_KeyPress);
            // 
            // txtTimeLimitReach
            // 
            this.txtTimeLimitReach.Location = new System.Drawing.Point(139, 82);
            this.txtTimeLimitReach.Name = "txtTimeLimitReach";
            this.txtTimeLimitReach.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtTimeLimitReach.Properties.Appearance.Options.UseFont = true;
            this.txtTimeLimitReach.Size = new System.Drawing.Size(51, 24);
            this.txtTimeLimitReach.TabIndex = 232;
            this.txtTimeLimitReach.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimeLimitReach_KeyPress);
            // 
            // txtTimeLimitDYDay
            // 
            this.txtTimeLimitDYDay.Location = new System.Drawing.Point(383, 113);
            this.txtTimeLimitDYDay.Name = "txtTimeLimitDYDay";
            this.txtTimeLimitDYDay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtTimeLimitDYDay.Properties.Appearance.Options.UseFont = true;
            this.txtTimeLimitDYDay.Size = new System.Drawing.Size(51, 24);
            this.txtTimeLimitDYDay.TabIndex = 231;
            this.txtTimeLimitDYDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimeLimitTake_KeyPress);
            // 
            // txtTimeLimitTake
            // 
            this.txtTimeLimitTake.Location = new System.Drawing.Point(383, 82);
            this.txtTimeLimitTake.Name = "txtTimeLimitTake";
            this.txtTimeLimitTake.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtTimeLimitTake.Properties.Appearance.Options.UseFont = true;
            this.txtTimeLimitTake.Size = new System.Drawing.Size(51, 24);
            this.txtTimeLimitTake.TabIndex = 231;
            this.txtTimeLimitTake.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimeLimitTake_KeyPress);
            // 
            // txtTimeLimitSecond
            // 
            this.txtTimeLimitSecond.Location = new System.Drawing.Point(383, 52);
            this.txtTimeLimitSecond.Name = "txtTimeLimitSecond";
            this.txtTimeLimitSecond.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtTimeLimitSecond.Properties.Appearance.Options.UseFont = true;
            this.txtTimeLimitSecond.Size = new System.Drawing.Size(51, 24);
            this.txtTimeLimitSecond.TabIndex = 235;
            this.txtTimeLimitSecond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimeLimitSecond_KeyPress);
            // 
            // txtTimeLimitFirst
            // 
            this.txtTimeLimitFirst.Location = new System.Drawing.Point(139, 52);
            this.txtTimeLimitFirst.Name = "txtTimeLimitFirst";
            this.txtTimeLimitFirst.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtTimeLimitFirst.Properties.Appearance.Options.UseFont = true;
            this.txtTimeLimitFirst.Size = new System.Drawing.Size(51, 24);
            this.txtTimeLimitFirst.TabIndex = 234;
            this.txtTimeLimitFirst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimeLimitFirst_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "网点编码：";
            // 
            // lblStationID
            // 
            this.lblStationID.AutoSize = true;
            this.lblStationID.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblStationID.Location = new System.Drawing.Point(78, 20);
            this.lblStationID.Name = "lblStationID";
            this.lblStationID.Size = new System.Drawing.Size(51, 19);
            this.lblStationID.TabIndex = 1;
            this.lblStationID.Text = "label2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(238, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "网点名称：";
            // 
            // lblStationName
            // 
            this.lblStationName.AutoSize = true;
            this.lblStationName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblStationName.Location = new System.Drawing.Point(299, 20);
            this.lblStationName.Name = "lblStationName";
            this.lblStationName.Size = new System.Drawing.Size(51, 19);
            this.lblStationName.TabIndex = 1;
            this.lblStationName.Text = "label2";
            // 
            // chkIsTag
            // 
            this.chkIsTag.Location = new System.Drawing.Point(375, 144);
            this.chkIsTag.Name = "chkIsTag";
            this.chkIsTag.Properties.Caption = "原返需先申请";
            this.chkIsTag.Size = new System.Drawing.Size(113, 19);
            this.chkIsTag.TabIndex = 248;
            // 
            // FrmEditTimeLimitSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 371);
            this.Controls.Add(this.lblStationID);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblStationName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmEditTimeLimitSet";
            this.Text = "时效考核设置";
            this.Load += new System.EventHandler(this.FrmEditCityListNet_Load);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lblStationName, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.lblStationID, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKHType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYHKHTimeNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitLeftGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitTrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitReach.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitDYDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitTake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitSecond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTag.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblStationID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblStationName;
        private System.Windows.Forms.CheckBox chkTimeLimitRemit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtTimeLimitTrans;
        private DevExpress.XtraEditors.TextEdit txtTimeLimitReach;
        private DevExpress.XtraEditors.TextEdit txtTimeLimitTake;
        private DevExpress.XtraEditors.TextEdit txtTimeLimitSecond;
        private DevExpress.XtraEditors.TextEdit txtTimeLimitFirst;
        private System.Windows.Forms.CheckBox chkTimeLimitZZTH;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtTimeLimitDYDay;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TimeEdit txtTimeLimitLeftGoods;
        private DevExpress.XtraEditors.CheckEdit chkUse;
        private DevExpress.XtraEditors.ComboBoxEdit txtYHKHTimeNode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CustomGridLookUpEdit txtKHType;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chkIsTag;
    }
}
