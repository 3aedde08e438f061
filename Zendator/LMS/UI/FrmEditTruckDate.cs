/*
 * A WinForms edit form that shows and saves one truck's plate number and seven expiry dates
 * through ITruckInfoService. It overrides the base edit form's hooks for loading, clearing,
 * checking and saving. DisplayData loads a record by the base ID into the editors. SaveAddNew and
 * SaveUpdated both copy the editors into an entity through SetInfo, then refuse a plate that
 * already exists before they insert or update. The field tempInfo is shared by DisplayData,
 * ClearScreen and SaveAddNew, so the object an add writes into depends on which of them ran last.
 */
namespace Zendator.LMS.UI
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using Zendator.LMS.Entity;
    using Zendator.LMS.Facade;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil.Facade;

    /// <summary>
    /// Holds a plate text box and seven date editors, which InitializeComponent lays out in two
    /// columns.
    /// </summary>
    public class FrmEditTruckDate : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtTruckCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.DateEdit txtJQXDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        /// <summary>
        /// Set by DisplayData when a record is found and replaced with a new instance by
        /// ClearScreen; SaveAddNew fills and inserts this same object.
        /// </summary>
        private TruckInfoInfo tempInfo = new TruckInfoInfo();
        private DevExpress.XtraEditors.DateEdit txtJDCLXDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.DateEdit txtNSDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.DateEdit txtYYZDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.DateEdit txtEJWHDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.DateEdit txtJSPDDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.DateEdit txtHYXDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it unless
        /// other code sets it.
        /// </summary>
        private IContainer components = null;

        public FrmEditTruckDate()
        {
            // Only builds the controls; they stay empty until DisplayData runs.
            this.InitializeComponent();
        }

        /// <summary>
        /// Only the plate is required, and whitespace alone counts as empty; the dates are not
        /// checked here.
        /// </summary>
        public override bool CheckInput()
        {
            bool isValid = true;
            if (this.txtTruckCode.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入车牌号");
                // Focus moves to the plate box so the user can type the missing value straight
                // away.
                this.txtTruckCode.Focus();
                isValid = false;
            }
            return isValid;
        }

        private void InitDictItem()
        {
        }

        public override void DisplayData()
        {
            this.InitDictItem();
            // An existing record keeps its plate locked. With no ID, OK stays disabled.
            if (!string.IsNullOrEmpty(base.ID))
            {
                this.txtTruckCode.Enabled = false;
                // If no record is found, the editors keep whatever they held before, and OK is
                // still enabled below.
                TruckInfoInfo info = CallerFactory<ITruckInfoService>.Instance.FindByID(base.ID);
                if (info != null)
                {
                    this.tempInfo = info;
                    this.txtTruckCode.Text = info.TruckCode;
                    // Each nullable date is turned into text and parsed back by the ToDateTime
                    // extension before SetDateTime puts it in the editor.
                    this.txtJQXDate.SetDateTime(info.JQXDate.ToString().ToDateTime());
                    this.txtJDCLXDate.SetDateTime(info.JDCLXDate.ToString().ToDateTime());
                    this.txtNSDate.SetDateTime(info.NSDate.ToString().ToDateTime());
                    this.txtYYZDate.SetDateTime(info.YYZDate.ToString().ToDateTime());
                    this.txtEJWHDate.SetDateTime(info.EJWHDate.ToString().ToDateTime());
                    this.txtJSPDDate.SetDateTime(info.JSPDDate.ToString().ToDateTime());
                    this.txtHYXDate.SetDateTime(info.HYXDate.ToString().ToDateTime());
                }
                this.btnOK.Enabled = true;
            }
            else
            {
                this.txtTruckCode.Enabled = true;
                this.btnOK.Enabled = false;
            }
        }

        public override void ClearScreen()
        {
            // Reset first so a later add does not write into the previously loaded record's
            // object.
            this.tempInfo = new TruckInfoInfo();
            // Runs after the reset, so whatever the base class clears starts from a fresh
            // tempInfo.
            base.ClearScreen();
        }

        private void FrmEditTruckDate_Load(object sender, EventArgs e)
        {
            // Fixed border with no maximize or minimize keeps the layout at its designed size.
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the plate and date editors in a 552x192 layout in two columns, at x 0 and 266, in
        /// rows 30 px high. The last row's items are 82 px high and fill the rest of the group. It
        /// also moves the inherited buttons, navigator and picture into the strip below. The
        /// BeginInit and EndInit calls, together with SuspendLayout and ResumeLayout, bracket the
        /// setup so the controls lay out once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtTruckCode = new DevExpress.XtraEditors.TextEdit();
            this.txtJQXDate = new DevExpress.XtraEditors.DateEdit();
            this.txtJDCLXDate = new DevExpress.XtraEditors.DateEdit();
            this.txtNSDate = new DevExpress.XtraEditors.DateEdit();
            this.txtYYZDate = new DevExpress.XtraEditors.DateEdit();
            this.txtEJWHDate = new DevExpress.XtraEditors.DateEdit();
            this.txtJSPDDate = new DevExpress.XtraEditors.DateEdit();
            this.txtHYXDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJQXDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJQXDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJDCLXDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJDCLXDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNSDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNSDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYYZDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYYZDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEJWHDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEJWHDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSPDDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSPDDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHYXDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHYXDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            base.SuspendLayout();
            this.btnOK.Location = new System.Drawing.Point(403, 221);
            this.btnCancel.Location = new System.Drawing.Point(484, 221);
            this.btnAdd.Location = new System.Drawing.Point(298, 221);
            this.dataNavigator1.Location = new System.Drawing.Point(12, 216);
            this.picPrint.Location = new System.Drawing.Point(202, 218);
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.layoutControl1.Controls.Add(this.txtTruckCode);
            this.layoutControl1.Controls.Add(this.txtJQXDate);
            this.layoutControl1.Controls.Add(this.txtJDCLXDate);
            this.layoutControl1.Controls.Add(this.txtNSDate);
            this.layoutControl1.Controls.Add(this.txtYYZDate);
            this.layoutControl1.Controls.Add(this.txtEJWHDate);
            this.layoutControl1.Controls.Add(this.txtJSPDDate);
            this.layoutControl1.Controls.Add(this.txtHYXDate);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(552, 192);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            this.txtTruckCode.Location = new System.Drawing.Point(100, 12);
            this.txtTruckCode.Name = "txtTruckCode";
            this.txtTruckCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTruckCode.Properties.Appearance.Options.UseFont = true;
            this.txtTruckCode.Size = new System.Drawing.Size(174, 26);
            this.txtTruckCode.StyleController = this.layoutControl1;
            this.txtTruckCode.TabIndex = 6;
            this.txtJQXDate.EditValue = null;
            this.txtJQXDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtJQXDate.Location = new System.Drawing.Point(366, 12);
            this.txtJQXDate.Name = "txtJQXDate";
            this.txtJQXDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtJQXDate.Properties.Appearance.Options.UseFont = true;
            this.txtJQXDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJQXDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtJQXDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtJQXDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtJQXDate.Size = new System.Drawing.Size(174, 26);
            this.txtJQXDate.StyleController = this.layoutControl1;
            this.txtJQXDate.TabIndex = 16;
            this.txtJDCLXDate.EditValue = null;
            this.txtJDCLXDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtJDCLXDate.Location = new System.Drawing.Point(100, 42);
            this.txtJDCLXDate.Name = "txtJDCLXDate";
            this.txtJDCLXDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtJDCLXDate.Properties.Appearance.Options.UseFont = true;
            this.txtJDCLXDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJDCLXDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtJDCLXDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtJDCLXDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtJDCLXDate.Size = new System.Drawing.Size(174, 26);
            this.txtJDCLXDate.StyleController = this.layoutControl1;
            this.txtJDCLXDate.TabIndex = 17;
            this.txtNSDate.EditValue = null;
            this.txtNSDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtNSDate.Location = new System.Drawing.Point(366, 42);
            this.txtNSDate.Name = "txtNSDate";
            this.txtNSDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtNSDate.Properties.Appearance.Options.UseFont = true;
            this.txtNSDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtNSDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtNSDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtNSDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtNSDate.Size = new System.Drawing.Size(174, 26);
            this.txtNSDate.StyleController = this.layoutControl1;
            this.txtNSDate.TabIndex = 18;
            this.txtYYZDate.EditValue = null;
            this.txtYYZDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtYYZDate.Location = new System.Drawing.Point(100, 72);
            this.txtYYZDate.Name = "txtYYZDate";
            this.txtYYZDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtYYZDate.Properties.Appearance.Options.UseFont = true;
            this.txtYYZDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtYYZDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtYYZDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtYYZDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtYYZDate.Size = new System.Drawing.Size(174, 26);
            this.txtYYZDate.StyleController = this.layoutControl1;
            this.txtYYZDate.TabIndex = 19;
            this.txtEJWHDate.EditValue = null;
            this.txtEJWHDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtEJWHDate.Location = new System.Drawing.Point(366, 72);
            this.txtEJWHDate.Name = "txtEJWHDate";
            this.txtEJWHDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtEJWHDate.Properties.Appearance.Options.UseFont = true;
            this.txtEJWHDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEJWHDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEJWHDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtEJWHDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtEJWHDate.Size = new System.Drawing.Size(174, 26);
            this.txtEJWHDate.StyleController = this.layoutControl1;
            this.txtEJWHDate.TabIndex = 20;
            this.txtJSPDDate.EditValue = null;
            this.txtJSPDDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtJSPDDate.Location = new System.Drawing.Point(100, 102);
            this.txtJSPDDate.Name = "txtJSPDDate";
            this.txtJSPDDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtJSPDDate.Properties.Appearance.Options.UseFont = true;
            this.txtJSPDDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJSPDDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtJSPDDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtJSPDDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtJSPDDate.Size = new System.Drawing.Size(174, 26);
            this.txtJSPDDate.StyleController = this.layoutControl1;
            this.txtJSPDDate.TabIndex = 21;
            this.txtHYXDate.EditValue = null;
            this.txtHYXDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtHYXDate.Location = new System.Drawing.Point(366, 102);
            this.txtHYXDate.Name = "txtHYXDate";
            this.txtHYXDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtHYXDate.Properties.Appearance.Options.UseFont = true;
            this.txtHYXDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtHYXDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHYXDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtHYXDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtHYXDate.Size = new System.Drawing.Size(174, 26);
            this.txtHYXDate.StyleController = this.layoutControl1;
            this.txtHYXDate.TabIndex = 22;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem16,
            this.layoutControlItem18,
            this.layoutControlItem20,
            this.layoutControlItem22});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(552, 192);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem6.Control = this.txtTruckCode;
            this.layoutControlItem6.CustomizationFormText = "车牌号";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(266, 30);
            this.layoutControlItem6.Text = "车牌号";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem17.Control = this.txtJDCLXDate;
            this.layoutControlItem17.CustomizationFormText = "机动车辆险到期";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(266, 30);
            this.layoutControlItem17.Text = "机动车辆险到期";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem19.Control = this.txtYYZDate;
            this.layoutControlItem19.CustomizationFormText = "营运证到期";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(266, 30);
            this.layoutControlItem19.Text = "营运证到期";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem21.Control = this.txtJSPDDate;
            this.layoutControlItem21.CustomizationFormText = "技术评定到期";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(266, 82);
            this.layoutControlItem21.Text = "技术评定到期";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem16.Control = this.txtJQXDate;
            this.layoutControlItem16.CustomizationFormText = "交强险到期";
            this.layoutControlItem16.Location = new System.Drawing.Point(266, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(266, 30);
            this.layoutControlItem16.Text = "交强险到期";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem18.Control = this.txtNSDate;
            this.layoutControlItem18.CustomizationFormText = "年审到期";
            this.layoutControlItem18.Location = new System.Drawing.Point(266, 30);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(266, 30);
            this.layoutControlItem18.Text = "年审到期";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem20.Control = this.txtEJWHDate;
            this.layoutControlItem20.CustomizationFormText = "二级维护到期";
            this.layoutControlItem20.Location = new System.Drawing.Point(266, 60);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(266, 30);
            this.layoutControlItem20.Text = "二级维护到期";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem22.Control = this.txtHYXDate;
            this.layoutControlItem22.CustomizationFormText = "货运险到期";
            this.layoutControlItem22.Location = new System.Drawing.Point(266, 90);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(266, 82);
            this.layoutControlItem22.Text = "货运险到期";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(84, 14);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(571, 256);
            base.Controls.Add(this.layoutControl1);
            base.Name = "FrmEditTruckDate";
            this.Text = "车辆到期日期";
            base.Load += new System.EventHandler(this.FrmEditTruckDate_Load);
            base.Controls.SetChildIndex(this.btnOK, 0);
            base.Controls.SetChildIndex(this.layoutControl1, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.btnAdd, 0);
            base.Controls.SetChildIndex(this.dataNavigator1, 0);
            base.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJQXDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJQXDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJDCLXDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJDCLXDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNSDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNSDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYYZDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYYZDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEJWHDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEJWHDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSPDDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSPDDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHYXDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHYXDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public override bool SaveAddNew()
        {
            // The insert reuses tempInfo, which holds either a record loaded by DisplayData or the
            // fresh instance set by ClearScreen.
            TruckInfoInfo info = this.tempInfo;
            this.SetInfo(info);
            try
            {
                // The key check uses the plate exactly as typed, untrimmed, because SetInfo has
                // already copied it into info.
                if (CallerFactory<ITruckInfoService>.Instance.IsExistKey("TruckCode", info.TruckCode))
                {
                    MessageDxUtil.ShowTips("指定的【车牌号】已经存在，不能重复添加，请修改");
                    return false;
                }
                // An Insert that returns false falls through to the final false with no message;
                // only a thrown exception is logged and shown.
                if (CallerFactory<ITruckInfoService>.Instance.Insert(info))
                {
                    return true;
                }
            }
            catch (Exception exception)
            {
                LogTextHelper.Error(exception);
                MessageDxUtil.ShowError(exception.Message);
            }
            return false;
        }

        public override bool SaveUpdated()
        {
            // The duplicate check skips this record's own ID, so saving an unchanged plate does
            // not count as a clash. Single quotes are doubled so a plate or ID containing one
            // stays inside its string literal.
            string searchCondition = string.Format("TruckCode ='{0}' and ID <> '{1}' ", this.txtTruckCode.Text.Replace("'", "''"), (base.ID ?? string.Empty).Replace("'", "''"));
            // Example: with plate AB'1 and ID 7, the condition becomes TruckCode ='AB''1' and ID
            // <> '7'.
            if (CallerFactory<ITruckInfoService>.Instance.IsExistRecord(searchCondition))
            {
                MessageDxUtil.ShowTips("指定的【车牌号】已经存在，不能重复添加，请修改");
                return false;
            }
            // The record is read again rather than taken from tempInfo, so only the fields SetInfo
            // writes change and the rest keep their stored values. If the record is no longer
            // found, the save fails with no message.
            TruckInfoInfo info = CallerFactory<ITruckInfoService>.Instance.FindByID(base.ID);
            if (info != null)
            {
                this.SetInfo(info);
                try
                {
                    // The record's own ID is passed as the key, so the row read above is the one
                    // rewritten.
                    if (CallerFactory<ITruckInfoService>.Instance.Update(info, info.ID))
                    {
                        return true;
                    }
                }
                catch (Exception exception)
                {
                    LogTextHelper.Error(exception);
                    MessageDxUtil.ShowError(exception.Message);
                }
            }
            return false;
        }

        /// <summary>
        /// Both save paths share this copy step. The plate is stored as typed, since the trim in
        /// CheckInput applies only to the emptiness test.
        /// </summary>
        private void SetInfo(TruckInfoInfo info)
        {
            // Fields of info that are not set here are left unchanged.
            info.TruckCode = this.txtTruckCode.Text;
            // Wrapping in Nullable always gives a value, so these columns are never saved as null
            // from this form.
            info.JQXDate = new System.Nullable<System.DateTime>(this.txtJQXDate.DateTime);
            info.JDCLXDate = new System.Nullable<System.DateTime>(this.txtJDCLXDate.DateTime);
            info.NSDate = new System.Nullable<System.DateTime>(this.txtNSDate.DateTime);
            info.YYZDate = new System.Nullable<System.DateTime>(this.txtYYZDate.DateTime);
            info.EJWHDate = new System.Nullable<System.DateTime>(this.txtEJWHDate.DateTime);
            info.JSPDDate = new System.Nullable<System.DateTime>(this.txtJSPDDate.DateTime);
            info.HYXDate = new System.Nullable<System.DateTime>(this.txtHYXDate.DateTime);
        }
    }
}
