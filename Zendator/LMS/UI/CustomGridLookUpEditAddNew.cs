/*
 * Turns a DevExpress grid lookup editor into one where typed text that matches no row of a
 * DataTable data source becomes a new row and can be chosen. ProcessNewValue adds the row,
 * EditValueChanged copies the edit value into customValue, and Closed uses customValue to choose
 * or clear the final value when the popup shuts. The Text setter also writes customValue. The
 * field val keeps the value held before a new entry, and EditValueChanged puts it back if the
 * value turns null. The DisableAddNew flag turns off adding rows.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Editors;
using System.Security.Permissions;
using System.ComponentModel.Design;
using DevExpress.Accessibility;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Design;
using DevExpress.XtraEditors.Mask;
using DevExpress.LookAndFeel;
using DevExpress.Skins;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 可以直接增加新的ITEM
    /// </summary>
    public partial class CustomGridLookUpEditAddNew : GridLookUpEdit
    {
        /// <summary>
        /// Read only by ProcessNewValue; when true, typed text that matches no row is left to the
        /// base editor's default handling.
        /// </summary>
        private bool _disableAddNew;

        /// <summary>
        /// 禁止直接增加新的项目
        /// </summary>
        [Browsable(true), Description("是否禁止新增内容")]
        public bool DisableAddNew
        {
            get
            {
                return _disableAddNew;
            }
            set
            {
                _disableAddNew = value;
            }
        }

        /// <summary>
        /// Runs once before the first instance is made, so the editor's repository item is
        /// registered before any control uses it.
        /// </summary>
        static CustomGridLookUpEditAddNew()
        {
            RepositoryItemCustomGridLookUpEditAddNew.RegisterCustomGridLookUpEditAddNew();
        }

        /// <summary>
        /// Holds the text entered or captured for the current edit; an empty string means nothing
        /// is pending. The Text setter, EditValueChanged and the Closed handler all write it.
        /// </summary>
        private string customValue = "";

        /// <summary>
        /// Edit value saved just before a new entry is processed, so EditValueChanged can restore
        /// it if the value later becomes null.
        /// </summary>
        private string val = "";
        /// <summary>
        /// 初始化
        /// </summary>
        public CustomGridLookUpEditAddNew()
        {
            // Sets the popup to filter rows that start with the typed text and to open as soon as
            // typing begins. Enter validates the entry, and the standard text style lets the user
            // type free text.
            this.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
            this.Properties.ImmediatePopup = true;
            this.Properties.ValidateOnEnterKey = true;
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.Properties.NullText = "";
            this.Properties.NullValuePrompt = "";

            // Handlers are attached after the properties are set, so configuring the editor raises
            // none of them.
            this.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(CustomGridLookUpEditAddNew_ProcessNewValue);
            this.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(CustomGridLookUpEditAddNew_Properties_Closed);
            this.EditValueChanged += new EventHandler(CustomGridLookUpEditAddNew_EditValueChanged);
        }

        private void CustomGridLookUpEditAddNew_Properties_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // A pending customValue means something was typed or selected during this edit;
            // otherwise the value is cleared when the popup closes.
            if (customValue != "")
            {
                string displayMember = Properties.DisplayMember;
                string valueMember = Properties.ValueMember;
                string userKeyDisplayValue = customValue ?? "";
                DataTable dt = this.Properties.DataSource as DataTable;
                if (dt != null && dt.Rows.Count > 0)//如果有值，但是输入的姓名和选中的记录不同样。调整以选中的为准
                {
                    string result = this.PopupForm.ResultValue.ToString();
                    // If the popup returned a value other than the first row's, that value is
                    // kept; an empty result or the first row's value falls through to a lookup by
                    // the 姓名 column.
                    if (result != "" && result != dt.Rows[0][valueMember].ToString())
                    {
                        customValue = result;
                    }
                    else
                    {
                        DataRow[] codes;
                        if (dt.Columns.Contains("姓名"))
                        {
                            // Apostrophes in the text become a full-width quote so they cannot end
                            // the quoted literal inside the Select filter early.
                            codes = dt.Select(String.Format("[姓名] = '{1}'", "", userKeyDisplayValue.Replace("'", "‘")));

                        }
                        else
                        {
                            codes = null;
                        }
                        if (codes != null && codes.Length > 0)
                        {
                            // The first row whose 姓名 column matches the text supplies the edit
                            // value, taken from the ValueMember column as a string.
                            this.EditValue = codes[0][valueMember].ToString();
                        }
                    }
                }
                customValue = "";
            }
            else
            {
                // The handler is detached while the value is cleared, so EditValueChanged does not
                // copy the new empty value back into customValue.
                this.EditValueChanged -= new EventHandler(CustomGridLookUpEditAddNew_EditValueChanged);
                this.EditValue = "";
                this.EditValueChanged += new EventHandler(CustomGridLookUpEditAddNew_EditValueChanged);
                customValue = "";
            }
        }

        private void CustomGridLookUpEditAddNew_EditValueChanged(object sender, EventArgs e)
        {
            // The first value set in an edit is captured as a string into customValue.
            if (customValue == "" && this.EditValue != null)
            {
                customValue = this.EditValue.ToString();
            }
            // If the value turns null while text is pending, the value saved before the last new
            // entry is put back.
            if (customValue != "" && this.EditValue == null && val != "")
            {
                this.EditValue = val;
            }
        }
        void CustomGridLookUpEditAddNew_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            if (!DisableAddNew && !this.DesignMode)
            {
                string displayMember = Properties.DisplayMember;
                string valueMember = Properties.ValueMember;
                string userKeyDisplayValue = e.DisplayValue.ToString();
                // Saves the current value before a row may be added, so EditValueChanged can
                // restore it later.
                if (this.EditValue != null) val = this.EditValue.ToString();
                DataTable dt = this.Properties.DataSource as DataTable;
                if (dt != null)
                {
                    // Looks for an existing row whose DisplayMember column equals the typed text
                    // exactly.
                    DataRow[] codes = dt.Select(String.Format("{0}='{1}'", displayMember, userKeyDisplayValue.Replace("'", "‘")));

                    if (codes == null || codes.Length == 0)
                    {
                        if (userKeyDisplayValue.Trim() != "")
                        {
                            // Example: typing " Li " adds a row with display "Li" and value " Li
                            // ". Blank or whitespace-only text adds nothing.
                            DataRow newRow = dt.NewRow();
                            newRow[displayMember] = userKeyDisplayValue.Trim();
                            newRow[valueMember] = userKeyDisplayValue;
                            dt.Rows.Add(newRow);
                            // AcceptChanges marks the new row as unchanged, so it does not appear
                            // as a pending insert in the table.
                            dt.AcceptChanges();
                        }
                    }
                }
                // Marks the typed text as processed even when no row was added, because a match
                // already existed or the text was blank.
                e.Handled = true;

            }
        }

        public override string EditorTypeName
        {
            get
            {
                return "CustomGridLookUpEditAddNew";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCustomGridLookUpEditAddNew Properties
        {
            get
            {
                // Through the "as" cast this returns null if the base repository item is of any
                // other type.
                return base.Properties as RepositoryItemCustomGridLookUpEditAddNew;
            }
        }

        /// <summary>
        /// 编辑控件的Text值
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // The value goes into customValue rather than the base Text. An empty string also
                // clears the edit value, with the handler detached so it does not fire.
                customValue = value;
                if (customValue == "")
                {
                    this.EditValueChanged -= new EventHandler(CustomGridLookUpEditAddNew_EditValueChanged);
                    this.EditValue = "";
                    this.EditValueChanged += new EventHandler(CustomGridLookUpEditAddNew_EditValueChanged);
                }
            }
        }
    }
}
