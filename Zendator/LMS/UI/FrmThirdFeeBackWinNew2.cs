/*
 * Shows totals for the rows a caller put in dtList and, on confirm, sends the caller-set id
 * strings, eventInfo, memo and two checkbox states to BackStateUpdateNew2. The caller must fill
 * dtList and opertype before the form loads, because Load reads them to build the labels. A
 * service result of 1 closes the form with OK; Close gives Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zendator.LMS;
using Zendator.LMS.Entity;
using DevExpress.XtraCharts;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.WareHouseMis.UI.Portal;
using Zendator.LMS.Facade;
using System.ComponentModel;
using DevExpress.Utils;
using MELNEMEX.Framework.BaseUIDx;

namespace Zendator.LMS.UI
{
    public partial class FrmThirdFeeBackWinNew2 : BaseDock
    {
        public FrmThirdFeeBackWinNew2()
        {
            InitializeComponent();
        }
        //查询DataTab
        public DataTable dtList = new System.Data.DataTable();
        public FreightEventInfo eventInfo = new FreightEventInfo();
        public string opertype = "";
        public string ids = "";
        public string idsYF = "";
        public string fcids = "";
        public string czids = "";
        public string billpkids = "";
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save is disabled before the call and is not re-enabled when the result is not 1, so
            // the form stays open with Save unusable.
            btnSave.Enabled = false;
            // The memo replaces any Description the caller set on eventInfo.
            eventInfo.Description = txtMemo.Text;
            int csgfinish = CallerFactory<IThirdFeeBackNewService>.Instance.BackStateUpdateNew2(ids,idsYF,fcids,czids ,eventInfo, opertype, this.LoginUserInfo.StationID, dtList, chkHKBack.Checked, chkSecHKBack.Checked);
            if (csgfinish == 1)
            {
                MessageDxUtil.ShowTips("操作成功");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Only "SH" mode shows a failure message; other modes show nothing.
                if (opertype == "SH")
                {
                    MessageDxUtil.ShowTips("操作失败，请重新查询后再次操作");
                }
            }
        }
        private void FrmAddMemo_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            if (opertype == "SH")
            {
                this.Text = labelControl1.Text = "中转物流核销";
                lblSumTip.Text = "应收回合计";
            }
            lblCount.Text = dtList.Rows.Count.ToString();
            lblDZMoney.Text = dtList.Compute("Sum(SelDZMoney)", "").ToString();
            lblZZSHF.Text = dtList.Compute("Sum(SelSHF)", "").ToString();
            // Shown value is the SelDSMoney sum minus the SelTFBF sum, e.g. 500 - 20 = 480.
            lblDSMoney.Text = (dtList.Compute("Sum(SelDSMoney)", "").ToString().ToDecimal() - dtList.Compute("Sum(SelTFBF)", "").ToString().ToDecimal()).ToString();
            lblTFBF.Text = dtList.Compute("Sum(SelTFBF)", "").ToString();
            lblDSCommision.Text = dtList.Compute("Sum(SelCommision)", "").ToString(); ;
            if (opertype == "SH")
            {
                // Totals are parsed back from the labels set above. Example: 480 + 20 - 100 + 5 -
                // 10 = 395. Adding TFBF back cancels its subtraction in lblDSMoney, so this uses
                // the raw SelDSMoney sum.
                lblSumXJ.Text = (lblDSMoney.Text.ToDecimal() + lblTFBF.Text.ToDecimal() - lblDZMoney.Text.ToDecimal() + lblDSCommision.Text.ToDecimal() - lblZZSHF.Text.ToDecimal()).ToString();
                // One row with HKChk '1' is enough to check chkHKBack, whose state is sent on save
                // even though the box is hidden.
                if (dtList.Select("HKChk='1'").Length > 0)
                 {
                     chkHKBack.Checked = true;
                 }
                 if (dtList.Select("YFChk='1'").Length > 0)
                 {
                     chkYF.Checked = true;
                 }
                // A positive total turns blue; zero or negative keeps the designer's red.
                if (lblSumXJ.Text.ToDecimal() > 0 ) lblSumXJ.ForeColor = Color.Blue;
                if (chkHKBack.Checked ) {
                    chkSecHKBack.Visible = true;
                    chkSecHKBack.Checked = MELNEMEX.WareHouseMis.UI.Portal.gc.LoginUserInfo.ZZHEnableHX == "1" ? true : false;
                }
            }
        }

        private void FrmAddMemo_Activated(object sender, EventArgs e)
        {
            // Focus goes to Close on each activation, so pressing Enter closes rather than saves.
            btnClose.Focus();
        }
    }
}
