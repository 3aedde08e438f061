/*
 * Runs a single-record edit dialog whose mode depends on ID: an empty ID means a new record, and
 * any other value means an existing one. On load, the New button is hidden for new records, and
 * DisplayData runs before the base FormOnLoad. OK calls CheckInput, then SaveAddNew or SaveUpdated
 * according to ID. Only a true result shows the tip, raises OnDataSaved and closes with OK. The
 * New button clears ID and the screen, so the next OK inserts a record. Subclasses override the
 * virtual hooks and add their own fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 编辑窗体基类：ID为空时为新增，否则为修改。
    /// 加载时调用DisplayData；确定按钮先CheckInput，再按ID调用SaveAddNew或SaveUpdated，
    /// 保存成功后触发OnDataSaved并以DialogResult.OK关闭；新增按钮清空界面转为新增。
    /// </summary>
    public class BaseEditForm : BaseForm
    {
        protected SimpleButton btnOK;
        protected SimpleButton btnCancel;
        protected SimpleButton btnAdd;

        /// <summary>
        /// 记录导航（调用方未提供记录列表时不显示）
        /// </summary>
        protected BindingNavigator dataNavigator1;
        protected PictureBox picPrint;

        /// <summary>
        /// 保存成功后触发
        /// </summary>
        public event EventHandler OnDataSaved;

        public BaseEditForm()
        {
            ID = string.Empty;
            // The three buttons sit on one row at fixed positions in the 400x270 client area.
            // TabIndex 99–101 keeps them after any fields a subclass numbers lower.
            btnOK = new SimpleButton { Name = "btnOK", Text = "确定(&O)", Size = new Size(75, 23), Location = new Point(232, 236), TabIndex = 100 };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消(&C)", Size = new Size(75, 23), Location = new Point(313, 236), TabIndex = 101 };
            btnAdd = new SimpleButton { Name = "btnAdd", Text = "新增(&N)", Size = new Size(75, 23), Location = new Point(151, 236), TabIndex = 99 };
            // The navigator and the print picture start hidden, and nothing in this class shows
            // them.
            dataNavigator1 = new BindingNavigator(false) { Name = "dataNavigator1", Dock = DockStyle.None, Location = new Point(12, 236), Visible = false };
            picPrint = new PictureBox { Name = "picPrint", Size = new Size(24, 24), Location = new Point(120, 236), Visible = false };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            btnAdd.Click += btnAdd_Click;
            ((ISupportInitialize)picPrint).BeginInit();
            SuspendLayout();
            ClientSize = new Size(400, 270);
            Controls.AddRange(new Control[] { btnOK, btnCancel, btnAdd, dataNavigator1, picPrint });
            ((ISupportInitialize)picPrint).EndInit();
            ResumeLayout(false);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// 编辑记录的主键，为空表示新增
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ID { get; set; }

        /// <summary>
        /// 显示数据（加载时调用；ID不为空时读取记录显示）
        /// </summary>
        public virtual void DisplayData()
        {
        }

        /// <summary>
        /// 保存前检查输入，返回false时不保存
        /// </summary>
        public virtual bool CheckInput()
        {
            return true;
        }

        /// <summary>
        /// 保存新增的记录
        /// </summary>
        public virtual bool SaveAddNew()
        {
            return true;
        }

        /// <summary>
        /// 保存修改的记录
        /// </summary>
        public virtual bool SaveUpdated()
        {
            return true;
        }

        /// <summary>
        /// 清空界面上的输入（为新增下一条记录做准备）
        /// </summary>
        public virtual void ClearScreen()
        {
            ClearChildren(this);
        }

        /// <summary>
        /// The order of the tests matters: lookup editors are also TextEdit, so they would be
        /// emptied if checked later. A disabled control is skipped together with everything inside
        /// it. Plain WinForms boxes are not BaseEdit, so they are only recursed into and never
        /// cleared. Other BaseEdit types, such as CheckEdit, are neither cleared nor searched.
        /// </summary>
        private void ClearChildren(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is LookUpEditBase || !control.Enabled)
                {
                    // 下拉选择保留当前选项（各窗体的 EditValueChanged 按有值处理），不可编辑的字段（由其他输入带出）保留原值
                }
                else if (control is TextEdit)
                {
                    ClearControlValue(control);
                }
                else if (!(control is BaseEdit))
                {
                    ClearChildren(control);
                }
            }
        }

        /// <summary>
        /// 清空一个输入控件：文本、日期、下拉置空，复选框取消勾选
        /// </summary>
        public void ClearControlValue(Control control)
        {
            // CheckEdit must be tested before BaseEdit because it is one. This order makes it get
            // Checked=false instead of a null EditValue.
            if (control is CheckEdit)
            {
                ((CheckEdit)control).Checked = false;
            }
            else if (control is BaseEdit)
            {
                ((BaseEdit)control).EditValue = null;
            }
            else if (control is CheckBox)
            {
                ((CheckBox)control).Checked = false;
            }
            else if (control is TextBoxBase || control is ComboBox)
            {
                control.Text = string.Empty;
            }
        }

        protected override void InitOnLoad()
        {
            // 新增只在修改已有记录时提供（新建时界面本就为空）
            if (string.IsNullOrEmpty(ID))
            {
                btnAdd.Visible = false;
            }
            // DisplayData runs before base.InitOnLoad. It sees the ID set by the caller, but it
            // runs ahead of FormOnLoad, so anything FormOnLoad prepares is not ready yet.
            DisplayData();
            base.InitOnLoad();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // When CheckInput returns false, the form stays open and nothing is saved. Any message
            // to the user is left to the override.
            if (!CheckInput())
            {
                return;
            }
            bool saved;
            try
            {
                // The mode is read from ID at click time, so after btnAdd_Click has cleared ID,
                // the same form inserts instead of updating.
                saved = string.IsNullOrEmpty(ID) ? SaveAddNew() : SaveUpdated();
            }
            catch (Exception ex)
            {
                // If a save throws, the exception is logged and shown, the form stays open, and
                // OnDataSaved is not raised.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
                return;
            }
            if (!saved)
            {
                return;
            }
            MessageDxUtil.ShowTips("保存成功");
            OnDataSaved?.Invoke(this, EventArgs.Empty);
            // On a modal form, setting DialogResult ends ShowDialog. A modeless form would stay
            // open, so it is closed explicitly.
            DialogResult = DialogResult.OK;
            if (!Modal)
            {
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            if (!Modal)
            {
                Close();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // btnAdd stays visible afterwards, so the user can start new records one after
            // another.
            ID = string.Empty;
            ClearScreen();
        }
    }
}
