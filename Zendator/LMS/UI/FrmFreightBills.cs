/*
 * Handles events on the freight bill form: it opens the new-bill editor unless bill creation is
 * disabled, opens the VIP bill import, toggles the state inputs, and disposes designer components.
 * Both dialogs refresh the list only when they close with OK.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.WareHouseMis.UI;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightBill : MELNEMEX.Framework.BaseUI.BaseDock
    {
        private void txtSWYJ_Click(object sender, EventArgs e)
        {
            // Only the exact string "1" blocks the editor; any other value, including null, lets
            // it open.
            if (IsDisableAddBill == "1")
            {
                MessageDxUtil.ShowTips("已被禁止开单,请联系总部!");
                return;
            }
            FrmFreightBillEditAutoPreNew2023 newControl = new FrmFreightBillEditAutoPreNew2023("1");
            // This is subscribed before ShowDialog because the modal call blocks until the editor
            // closes.
            newControl.OnDataSaved += new EventHandler(dlg_OnDataSaved);
            newControl.InitFunction(LoginUserInfo, FunctionDict);
            if (DialogResult.OK == newControl.ShowDialog())
            {
                BindData(false);
            }
        }

        private void chkWRK_CheckedChanged(object sender, EventArgs e)
        {
            // Checking disables both state inputs together, and unchecking re-enables them.
            if (chkWRK.Checked)
            {
                txtState.Enabled = txtPoliceState.Enabled = false;
            }
            else
            {
                txtState.Enabled = txtPoliceState.Enabled = true;
            }
        }

        private void btnVIPImport2_Click(object sender, EventArgs e)
        {
            FrmImportVIPBillDDXY frm = new FrmImportVIPBillDDXY();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.BindData(false);
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is null when the designer created none, so it is only
            // disposed when present.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
