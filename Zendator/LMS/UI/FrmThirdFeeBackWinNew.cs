/*
 * Shows a summary dialog for a batch of selected freight bill rows and submits one operation
 * chosen by opertype. The caller fills dtList, eventInfo, opertype and the id strings before
 * showing the form. On load, opertype sets the title and total caption, the Sel* columns of dtList
 * are summed into labels, and a net total is derived. Saving passes the ids, memo, login station,
 * rows and chkHKBack state to BackStateUpdateNew, and the form closes with OK only when that call
 * returns 1.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Zendator.LMS.Entity;
using System.Data;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;


namespace Zendator.LMS.UI
{
	public partial class FrmThirdFeeBackWinNew : BaseDock
	{
		private SimpleButton btnSave;

		private SimpleButton btnClose;

		private LabelControl labelControl3;

		private LabelControl lblSumXJ;

		private LabelControl labelControl1;

		private System.Windows.Forms.Timer timer1;

		private LabelControl labelControl2;

		private LabelControl labelControl4;

		private LabelControl labelControl5;

		private LabelControl lblDZMoney;

		private LabelControl lblDSMoney;

		private LabelControl lblZZSHF;

		private LabelControl lblSumTip;

		private LabelControl labelControl8;

		private MemoEdit txtMemo;

		private LabelControl lblCount;

		/// <summary>
		/// Load reads the columns SelDZMoney, SelSHF, SelDSMoney, SelTFBF and SelCommision, and for
		/// SH or CXSH also HKChk and YFChk. DataTable.Compute and Select throw if a named column is
		/// absent.
		/// </summary>
		public DataTable dtList = new DataTable();

		public FreightEventInfo eventInfo = new FreightEventInfo();

		/// <summary>
		/// The code handles "JZ", "CXJZ", "SH" and "CXSH". Any other value keeps the designer
		/// captions and shows no message when saving fails.
		/// </summary>
		public string opertype = "";

		public string ids = "";

		public string idsYF = "";

		public string fcids = "";

		public string czids = "";

		public string billpkids = "";

		private LabelControl lblTFBF;

		private LabelControl labelControl7;

		private LabelControl lblDSCommision;

		private LabelControl labelControl9;

		private CheckEdit chkYF;

		private CheckEdit chkHKGSJZ;

		private CheckEdit chkHKBack;

		public FrmThirdFeeBackWinNew()
		{
			InitializeComponent();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// Disabled before the service call so the batch is submitted once. It stays disabled
			// after a failure message, so retrying requires reopening the dialog.
			btnSave.Enabled = false;
			eventInfo.Description = txtMemo.Text;
			// Only 1 counts as success. Under CXSH, -2 gets its own message and any other non-1
			// result gets the same-day message.
			int updateResult = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<Zendator.LMS.Facade.IFreightBillService>.Instance.BackStateUpdateNew(ids, idsYF, fcids, czids, eventInfo, opertype, base.LoginUserInfo.StationID, dtList, chkHKBack.Checked);
			if (updateResult == 1)
			{
				MessageDxUtil.ShowTips("操作成功");
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();
			}
			else if (opertype == "JZ")
			{
				MessageDxUtil.ShowTips("操作失败，请重新查询后再次操作");
			}
			else if (opertype == "CXJZ")
			{
				MessageDxUtil.ShowTips("只能撤销当日交账，请确认交账日期再次操作");
			}
			else if (opertype == "SH")
			{
				MessageDxUtil.ShowTips("操作失败，请重新查询后再次操作");
			}
			else if (opertype == "CXSH")
			{
				if (updateResult == -2)
				{
					MessageDxUtil.ShowTips("票据已原返，不能对原单进行撤销核销");
				}
				else
				{
					MessageDxUtil.ShowTips("只能撤销当日收回，请确认收回日期再次操作");
				}
			}
		}

		private void FrmAddMemo_Load(object sender, System.EventArgs e)
		{
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			if (opertype == "JZ")
			{
				// The chained assignment sets the window title and the heading label to the same
				// text.
				Text = (labelControl1.Text = "中转运费结算");
				lblSumTip.Text = "应交账合计";
			}
			else if (opertype == "CXJZ")
			{
				Text = (labelControl1.Text = "撤销中转运费结算");
				labelControl1.Location = new System.Drawing.Point(125, 36);
				lblSumTip.Text = "中转费合计";
			}
			else if (opertype == "SH")
			{
				Text = (labelControl1.Text = "中转物流核销");
				lblSumTip.Text = "应收回合计";
			}
			else if (opertype == "CXSH")
			{
				Text = (labelControl1.Text = "撤销中转物流核销");
				labelControl1.ForeColor = System.Drawing.Color.Red;
				labelControl1.Location = new System.Drawing.Point(125, 36);
				lblSumTip.Text = "应支出合计";
			}
			lblCount.Text = dtList.Rows.Count.ToString();
			lblDZMoney.Text = dtList.Compute("Sum(SelDZMoney)", "").ToString();
			lblZZSHF.Text = dtList.Compute("Sum(SelSHF)", "").ToString();
			lblDSMoney.Text = dtList.Compute("Sum(SelDSMoney)", "").ToString();
			lblTFBF.Text = dtList.Compute("Sum(SelTFBF)", "").ToString();
			lblDSCommision.Text = dtList.Compute("Sum(SelCommision)", "").ToString();
			if (opertype == "SH")
			{
				chkHKGSJZ.Visible = false;
				// Worked example: DSMoney 100 + TFBF 0 − DZMoney 30 + Commision 5 − SHF 10 gives
				// 65. Because 65 is positive, the label turns blue.
				lblSumXJ.Text = (lblDSMoney.Text.ToDecimal() + lblTFBF.Text.ToDecimal() - lblDZMoney.Text.ToDecimal() + lblDSCommision.Text.ToDecimal() - lblZZSHF.Text.ToDecimal()).ToString();
				// chkHKBack is disabled, so this row check is the only thing in this form that
				// sets the flag sent at save.
				if (dtList.Select("HKChk='1'").Length > 0)
				{
					chkHKGSJZ.Checked = true;
					chkHKBack.Checked = true;
				}
				if (dtList.Select("YFChk='1'").Length > 0)
				{
					chkYF.Checked = true;
				}
				if (lblSumXJ.Text.ToDecimal() > 0m)
				{
					lblSumXJ.ForeColor = System.Drawing.Color.Blue;
				}
			}
			else if (opertype == "CXSH")
			{
				chkYF.Text = "撤销" + chkYF.Text;
				chkHKBack.Text = "撤销" + chkHKBack.Text;
				chkHKGSJZ.Checked = false;
				chkHKGSJZ.Visible = false;
				// Starts at 0, then adds each part whose flag appears on any row. If HKChk rows
				// exist, the commission is added. If YFChk rows exist, the freight net is added.
				// For example, commission 5 plus freight net 60 gives 65, and with neither flag
				// the total stays 0.
				lblSumXJ.Text = "0";
				if (dtList.Select("HKChk='1'").Length > 0)
				{
					chkHKBack.Checked = true;
					lblSumXJ.Text = (lblDSCommision.Text.ToDecimal() + lblSumXJ.Text.ToDecimal()).ToString();
				}
				if (dtList.Select("YFChk='1'").Length > 0)
				{
					chkYF.Checked = true;
					lblSumXJ.Text = (lblDSMoney.Text.ToDecimal() + lblTFBF.Text.ToDecimal() - lblDZMoney.Text.ToDecimal() - lblZZSHF.Text.ToDecimal() + lblSumXJ.Text.ToDecimal()).ToString();
				}
			}
		}

		private void FrmAddMemo_Activated(object sender, System.EventArgs e)
		{
			// Runs on every activation, moving focus to Close rather than Save.
			btnClose.Focus();
		}
	}
}
