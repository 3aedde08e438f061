/*
 * Collects an over-limit type and an explanation, then writes them back into whichever
 * transfer-edit form owns this dialog. On load, the type dropdown is filled from the Name column
 * of the dictionary rows, and both fields are prefilled from the owner's current strReasonType and
 * strReason, so reopening shows the last values entered. OK requires both trimmed values to be
 * non-empty before it writes anything and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.WareHouseMis.UI;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 中转费超出基准时填写原因：超限类型取字典“中转费超限类型”，确定后写回打开它的中转录入窗体
    /// （strReasonType、strReason 和显示的 ReasonText）
    /// </summary>
    public partial class FrmAddZZFReason : BaseForm
    {
        public FrmAddZZFReason()
        {
            InitializeComponent();
        }

        private void FrmAddZZFReason_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            DataTable reasonDt = DictItemUtil.GetDictByDictTypeDB("中转费超限类型");
            foreach (DataRow dr in reasonDt.Rows)
            {
                txtReasonType.Properties.Items.Add(dr["Name"]);
            }
            // Owner must be set before the form loads, for example by ShowDialog(owner); if Owner
            // is neither form type, both fields start empty and OK writes to no form.
            FrmThirdTransferEdit2023 edit2023 = Owner as FrmThirdTransferEdit2023;
            FrmThirdTransferEdit edit = Owner as FrmThirdTransferEdit;
            // The 2023 form is checked first, and an empty string stands in when neither owner
            // type matches.
            txtReasonType.Text = edit2023 != null ? edit2023.strReasonType : edit != null ? edit.strReasonType : "";
            txtReason.Text = edit2023 != null ? edit2023.strReason : edit != null ? edit.strReason : "";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string reasonType = txtReasonType.Text.Trim();
            string reason = txtReason.Text.Trim();
            if (reasonType == "")
            {
                MessageDxUtil.ShowTips("请选择超限类型");
                txtReasonType.Focus();
                return;
            }
            if (reason == "")
            {
                MessageDxUtil.ShowTips("请输入原因说明");
                txtReason.Focus();
                return;
            }
            FrmThirdTransferEdit2023 edit2023 = Owner as FrmThirdTransferEdit2023;
            if (edit2023 != null)
            {
                edit2023.strReasonType = reasonType;
                edit2023.strReason = reason;
                // ReasonText receives the type rather than the explanation; the full explanation
                // goes only into strReason.
                edit2023.ReasonText = reasonType;
            }
            FrmThirdTransferEdit edit = Owner as FrmThirdTransferEdit;
            if (edit != null)
            {
                edit.strReasonType = reasonType;
                edit.strReason = reason;
                edit.ReasonText = reasonType;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves the owner's fields exactly as they were.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
