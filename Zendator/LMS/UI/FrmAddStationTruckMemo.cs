/*
 * Edits the remark on a station truck record. Load finds the record by TruckNum and keeps it in
 * truck. OK writes the trimmed remark onto that same object and saves it by its ID. The dialog
 * returns OK only when the save succeeds.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 网点车次备注：按车次号读出 TF_StationTruck 的备注，修改后保存回车次
    /// </summary>
    public partial class FrmAddStationTruckMemo : BaseForm
    {
        public string TruckNum = "";
        /// <summary>
        /// This stays null when no record matches TruckNum, and OK then refuses to save.
        /// </summary>
        private StationTruckInfo truck;

        public FrmAddStationTruckMemo()
        {
            InitializeComponent();
        }

        private void FrmAddStationTruckMemo_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblTruckNum.Text = TruckNum;
            truck = CallerFactory<IStationTruckService>.Instance.FindSingleByValues("TruckNum=@p0", TruckNum);
            if (truck != null)
            {
                txtRemark.Text = truck.Remark;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (truck == null)
            {
                MessageDxUtil.ShowTips("车次不存在！");
                return;
            }
            // An empty box is saved as an empty remark, which clears any earlier text.
            truck.Remark = txtRemark.Text.Trim();
            if (CallerFactory<IStationTruckService>.Instance.Update(truck, truck.ID))
            {
                MessageDxUtil.ShowTips("保存成功");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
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
