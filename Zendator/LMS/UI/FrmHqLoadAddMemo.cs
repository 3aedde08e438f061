/*
 * Edits the remark of one truck trip. Load finds the HQTruck record by TruckNum, shows its remark,
 * and fills the lookup with stored remark texts for the user's BelongHQ station. Picking a text
 * appends it; OK writes the trimmed remark back by the record's ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 总部装车车次备注：按车次读出 TF_HQTruck 的备注，可从分拣中心的常用备注（TF_HQRemarklModel）选取，保存回车次
    /// </summary>
    public partial class FrmHqLoadAddMemo : BaseForm
    {
        /// <summary>
        /// Set by the caller before showing; TruckNum drives the lookup, endstation is only
        /// displayed.
        /// </summary>
        public string TruckNum = "";
        public string endstation = "";
        /// <summary>
        /// Loaded in Load and saved in OK; null when no trip matches TruckNum.
        /// </summary>
        private HQTruckInfo truck;

        public FrmHqLoadAddMemo()
        {
            InitializeComponent();
        }

        private void FrmHqLoadAddMemo_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblTruckNum.Text = TruckNum;
            lblEndStation.Text = endstation;
            truck = CallerFactory<IHQTruckService>.Instance.FindSingleByValues("TruckNum=@p0", TruckNum);
            if (truck != null)
            {
                txtRemark.Text = truck.Remark;
            }
            DataTable models = CallerFactory<IHQRemarklModelService>.Instance.FindToDataTableByValues("StationID=@p0", LoginUserInfo.BelongHQ);
            txtModel.Properties.DataSource = models;
            txtModel.Properties.DisplayMember = "Memo";
            // Display and value are both Memo, so EditValue is the remark text itself.
            txtModel.Properties.ValueMember = "Memo";
        }

        private void txtModel_EditValueChanged(object sender, EventArgs e)
        {
            string memo = Convert.ToString(txtModel.EditValue);
            if (memo == "")
            {
                return;
            }
            // Appends after a comma unless the remark is blank: "late" then picking "wet" gives
            // "late,wet".
            txtRemark.Text = txtRemark.Text.Trim() == "" ? memo : txtRemark.Text.Trim() + "," + memo;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (truck == null)
            {
                MessageDxUtil.ShowTips("车次不存在！");
                return;
            }
            truck.Remark = txtRemark.Text.Trim();
            if (CallerFactory<IHQTruckService>.Instance.Update(truck, truck.ID))
            {
                MessageDxUtil.ShowTips("保存成功");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // On failure the form stays open with the edits kept, so the user can retry or
                // cancel.
                MessageDxUtil.ShowTips("保存失败");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
