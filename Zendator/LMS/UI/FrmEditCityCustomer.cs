/*
 * Provides a fixed-size dialog for adding or editing one city customer, made of a customer code
 * and a company name and tied to the logged-in user's station. DisplayData loads the record for
 * base.ID through ICityCustomerService and keeps it in tempInfo, and CheckInput rejects blank
 * fields. SaveAddNew writes the text boxes into tempInfo and inserts it, while SaveUpdated reloads
 * the stored record, overwrites it and updates it. Both saves first query for another record in
 * the same station with the same code, then with the same name. ClearScreen puts a fresh tempInfo
 * in place, so a later add starts from an empty record.
 */
namespace Zendator.LMS.UI
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using Zendator.LMS.Entity;
    using Zendator.LMS.Facade;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil.Facade;

    public class FrmEditCityCustomer : BaseEditFormMY
    {
        private TextEdit txtCustomerCode;
        private LayoutControl layoutControl1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private TextEdit txtCustomerName;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Holds either the record found by DisplayData or a new empty instance, and SaveAddNew
        /// fills and inserts this same object.
        /// </summary>
        private CityCustomerInfo tempInfo = new CityCustomerInfo();
        private IContainer components = null;

        public FrmEditCityCustomer()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Both checks always run, so when both fields are blank, focus ends on the name field.
        /// Whitespace-only input counts as empty.
        /// </summary>
        public override bool CheckInput()
        {
            bool isValid = true;
            if (this.txtCustomerCode.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入客户编码");
                this.txtCustomerCode.Focus();
                isValid = false;
            }
            if (this.txtCustomerName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入公司名称");
                this.txtCustomerName.Focus();
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Activated fires each time the form becomes active again, not just on first show, so
        /// focus returns to the code field every time.
        /// </summary>
        private void FrmEditCityCustomer_Activated(object sender, EventArgs e)
        {
            this.txtCustomerCode.Focus();
        }

        /// <summary>
        /// Hides maximize and minimize and uses a fixed border, so the user cannot resize the
        /// dialog.
        /// </summary>
        private void FrmEditCityCustomer_Load(object sender, EventArgs e)
        {
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// When base.ID is empty, or no record matches it, the text boxes and tempInfo keep
        /// whatever they already held.
        /// </summary>
        public override void DisplayData()
        {
            this.InitDictItem();
            if (!string.IsNullOrEmpty(base.ID))
            {
                CityCustomerInfo info = ((ICityCustomerService)CallerFactory<ICityCustomerService>.Instance).FindByID(base.ID);
                if (info != null)
                {
                    this.tempInfo = info;
                    this.txtCustomerName.Text = info.CustomerName;
                    this.txtCustomerCode.Text = info.CustomerCode;
                }
            }
        }

        /// <summary>
        /// The designer code never assigns components, so it stays null and only base.Dispose does
        /// any work here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitDictItem()
        {
        }

        /// <summary>
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs wrap all property changes, so
        /// layout is worked out once at the end. The Enter-key, Activated and Load handlers are
        /// also attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.txtCustomerCode = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.txtCustomerName = new TextEdit();
            ((ISupportInitialize)this.picPrint).BeginInit();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.txtCustomerCode.Properties.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.layoutControlItem2.BeginInit();
            this.layoutControlItem3.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.txtCustomerName.Properties.BeginInit();
            base.SuspendLayout();
            this.btnOK.Location = new System.Drawing.Point(100, 0xa9);
            this.btnCancel.Location = new System.Drawing.Point(260, 0xa9);
            this.btnCancel.TabIndex = 3;
            this.btnAdd.Location = new System.Drawing.Point(0x155, 0x9b);
            this.dataNavigator1.Location = new System.Drawing.Point(5, 0x98);
            this.picPrint.Location = new System.Drawing.Point(0xca, 0x9b);
            this.layoutControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.layoutControl1.Controls.Add(this.txtCustomerCode);
            this.layoutControl1.Controls.Add(this.txtCustomerName);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(0x194, 0x89);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            this.txtCustomerCode.Location = new System.Drawing.Point(0x3f, 12);
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20f);
            this.txtCustomerCode.Properties.Appearance.Options.UseFont = true;
            this.txtCustomerCode.Size = new System.Drawing.Size(0x149, 40);
            this.txtCustomerCode.StyleController = this.layoutControl1;
            this.txtCustomerCode.TabIndex = 2;
            this.txtCustomerCode.KeyDown += new KeyEventHandler(this.txtLineName_KeyDown);
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem2, this.layoutControlItem3, this.emptySpaceItem1 });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(0x194, 0x89);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem2.Control = this.txtCustomerCode;
            this.layoutControlItem2.CustomizationFormText = "送货线路";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(0x180, 0x2c);
            this.layoutControlItem2.Text = "客户编码";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0x30, 14);
            this.layoutControlItem3.Control = this.txtCustomerName;
            this.layoutControlItem3.CustomizationFormText = "备注";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0x2c);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(0x180, 0x2c);
            this.layoutControlItem3.Text = "公司名称";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0x30, 14);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0x58);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(0x180, 0x1d);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.txtCustomerName.EditValue = "";
            this.txtCustomerName.Location = new System.Drawing.Point(0x3f, 0x38);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20f);
            this.txtCustomerName.Properties.Appearance.Options.UseFont = true;
            this.txtCustomerName.Size = new System.Drawing.Size(0x149, 40);
            this.txtCustomerName.StyleController = this.layoutControl1;
            this.txtCustomerName.TabIndex = 4;
            this.txtCustomerName.KeyDown += new KeyEventHandler(this.txtRemark_KeyDown);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x1a7, 0xcb);
            base.Controls.Add(this.layoutControl1);
            base.Name = "FrmEditCityCustomer";
            this.Text = "客户";
            this.Activated += new EventHandler(this.FrmEditCityCustomer_Activated);
            base.Load += new EventHandler(this.FrmEditCityCustomer_Load);
            base.Controls.SetChildIndex(this.btnAdd, 0);
            base.Controls.SetChildIndex(this.dataNavigator1, 0);
            base.Controls.SetChildIndex(this.picPrint, 0);
            base.Controls.SetChildIndex(this.layoutControl1, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.btnOK, 0);
            ((ISupportInitialize)this.picPrint).EndInit();
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.txtCustomerCode.Properties.EndInit();
            this.layoutControlGroup1.EndInit();
            this.layoutControlItem2.EndInit();
            this.layoutControlItem3.EndInit();
            this.emptySpaceItem1.EndInit();
            this.txtCustomerName.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public override void ClearScreen()
        {
            // A fresh instance keeps the next SaveAddNew from reusing the record filled by a
            // previous add or load.
            this.tempInfo = new CityCustomerInfo();
            base.ClearScreen();
        }

        private void SetInfo(CityCustomerInfo info)
        {
            // The station always comes from the logged-in user, not from the loaded record.
            info.StationId = base.LoginUserInfo.StationID;
            // The text is copied without trimming, although CheckInput trims it when testing for
            // blanks.
            info.CustomerCode = this.txtCustomerCode.Text;
            info.CustomerName = this.txtCustomerName.Text;
        }

        /// <summary>
        /// Doubles single quotes for the literals in the where clauses, so O'Neil becomes O''Neil.
        /// Null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        public override bool SaveAddNew()
        {
            // This is tempInfo itself, not a copy, so SetInfo writes straight into the field.
            CityCustomerInfo info = this.tempInfo;
            this.SetInfo(info);
            try
            {
                // The code is checked before the name, so only the first duplicate found is
                // reported. Both checks are limited to the user's station, so the same code may
                // exist at another station.
                if (CallerFactory<ICityCustomerService>.Instance.IsExistRecord("CustomerCode='" + EscapeSql(info.CustomerCode) + "' and StationId='" + EscapeSql(info.StationId) + "'"))
                {
                    MessageDxUtil.ShowTips("指定的【客户编码】已经存在，不能重复添加，请修改");
                    return false;
                }
                if (((ICityCustomerService)CallerFactory<ICityCustomerService>.Instance).IsExistRecord("CustomerName='" + EscapeSql(info.CustomerName) + "' and StationId='" + EscapeSql(info.StationId) + "'"))
                {
                    MessageDxUtil.ShowTips("指定的【公司名称】已经存在，不能重复添加，请修改");
                    return false;
                }
                // When Insert returns false, control falls through to the final return false and
                // no message is shown.
                if (((ICityCustomerService)CallerFactory<ICityCustomerService>.Instance).Insert(info))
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
            // Excluding the record's own ID lets an unchanged code or name pass without matching
            // itself. Only other records in the same station count as duplicates.
            string strWhere = string.Format("CustomerCode ='{0}' and ID <> '{1}' and StationID='{2}' ", EscapeSql(this.txtCustomerCode.Text), EscapeSql(base.ID), EscapeSql(base.LoginUserInfo.StationID));
            if (((ICityCustomerService)CallerFactory<ICityCustomerService>.Instance).IsExistRecord(strWhere))
            {
                MessageDxUtil.ShowTips("指定的【客户编码】已经存在，不能重复添加，请修改");
                return false;
            }
            strWhere = string.Format("CustomerName ='{0}' and ID <> '{1}' and StationID='{2}' ", EscapeSql(this.txtCustomerName.Text), EscapeSql(base.ID), EscapeSql(base.LoginUserInfo.StationID));
            if (((ICityCustomerService)CallerFactory<ICityCustomerService>.Instance).IsExistRecord(strWhere))
            {
                MessageDxUtil.ShowTips("指定的【公司名称】已经存在，不能重复添加，请修改");
                return false;
            }
            // Reloads the stored record so fields that SetInfo does not set keep their saved
            // values. If the record no longer exists, this returns false with no message.
            CityCustomerInfo entity = ((ICityCustomerService)CallerFactory<ICityCustomerService>.Instance).FindByID(base.ID);
            if (entity != null)
            {
                this.SetInfo(entity);
                try
                {
                    // The update is keyed by the reloaded entity's own ID, which matched base.ID
                    // in FindByID.
                    if (((ICityCustomerService)CallerFactory<ICityCustomerService>.Instance).Update(entity, entity.ID))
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
        /// Enter moves focus from the code field to the name field, and then to OK.
        /// </summary>
        private void txtLineName_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys are ignored here, so they pass through to the editor as normal typing.
            if (e.KeyCode == Keys.Return)
            {
                this.txtCustomerName.Focus();
            }
        }

        /// <summary>
        /// Only moves focus to OK; it does not call a save method itself.
        /// </summary>
        private void txtRemark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnOK.Focus();
            }
        }
    }
}
