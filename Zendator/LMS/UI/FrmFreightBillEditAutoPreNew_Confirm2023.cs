/*
 * Confirmation dialog the pre-bill form shows before saving. The constructor keeps the owner, the
 * piece count, the isMark flag and the end station. Load fills the labels and copies the print
 * choices from the owner's fields. On OK it checks the label count. For bills that need a
 * negotiated code, it finds today's unused code for the station, claims it with a conditional
 * update, writes the choices back to the owner and closes with OK. Cancel changes nothing on the
 * owner.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 议价单保存前的确认：显示到达站和件数，选择是否打印运单、标签及标签张数；
    /// 需议价的票（isMark为false）须输入到达站当天发放且未使用的议价码，确认时占用该码（Status置1），
    /// 保存成功后由开票窗体把运单号写回议价码
    /// </summary>
    public partial class FrmFreightBillEditAutoPreNew_Confirm2023 : BaseForm
    {
        private readonly FrmFreightBillEditAutoPreNew2023 owner;
        private readonly string freightNum;
        private readonly bool isMark;
        private readonly string endStation;

        /// <summary>
        /// The fields are assigned before InitializeComponent; the Load handler reads them later.
        /// </summary>
        public FrmFreightBillEditAutoPreNew_Confirm2023(FrmFreightBillEditAutoPreNew2023 owner, string freightNum, bool isMark, string endStation)
        {
            this.owner = owner;
            this.freightNum = freightNum;
            this.isMark = isMark;
            this.endStation = endStation;
            InitializeComponent();
        }

        private void FrmFreightBillEditAutoPreNew_Confirm2023_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblEndStation.Text = DialogCommon.StationName(endStation);
            lblFreightNum.Text = freightNum;
            chkPrintBill.Checked = owner.bPrintBill;
            chkPrintLable.Checked = owner.bPrintLable;
            // A piece count that converts to a positive number, such as "5", becomes the label
            // count. Any other count reuses the owner's last label count.
            txtPrintNum.Text = freightNum.ToInt32(0) > 0 ? freightNum : owner.strPrintLableNum;
            // This sets the starting state; chkPrintLable_CheckedChanged keeps it in step
            // afterwards.
            txtPrintNum.Enabled = chkPrintLable.Checked;
            // 免审路由（isMark）不需要议价码
            txtYjCode.Enabled = !isMark;
            if (!isMark)
            {
                txtYjCode.Focus();
            }
        }

        private void chkPrintLable_CheckedChanged(object sender, EventArgs e)
        {
            txtPrintNum.Enabled = chkPrintLable.Checked;
        }

        private void txtYjCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter only moves focus to OK, so confirming takes a second key press.
                btnOK.Focus();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The count is checked only when labels are to be printed; blank or "0" is rejected.
            if (chkPrintLable.Checked && txtPrintNum.Text.Trim().ToInt32(0) <= 0)
            {
                MessageDxUtil.ShowTips("请输入标签张数");
                txtPrintNum.Focus();
                return;
            }
            string yjCode = "";
            if (!isMark)
            {
                yjCode = txtYjCode.Text.Trim();
                if (yjCode == "")
                {
                    MessageDxUtil.ShowTips("请输入议价码");
                    txtYjCode.Focus();
                    return;
                }
                // The code must match this station, have status 0 and no bill, and have been
                // created today. The date parts are compared as yyyy-mm-dd text.
                string where = "EndStation=@p0 and PreCode=@p1"
                    + " and Status='0' and isnull(FreightBillID,'')='' and CONVERT(varchar(10),CreateTime,121)=CONVERT(varchar(10),getdate(),121)";
                // The station and code are passed as @p0 and @p1. With duplicate codes, the lowest
                // ID is taken.
                DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTableByValues("select top 1 ID from TF_PreCode where " + where + " order by ID", endStation, yjCode);
                if (dt.Rows.Count == 0)
                {
                    MessageDxUtil.ShowTips("议价码不存在、已使用或不是当天的议价码！");
                    txtYjCode.Focus();
                    return;
                }
                int codeId = dt.Rows[0]["ID"].ToString().ToInt32(0);
                // Repeating Status='0' in the update means that if another client claimed the code
                // after the select, no row changes and the code is refused.
                if (CallerFactory<ICommonFunctionService>.Instance.SqlExecuteByValues("update TF_PreCode set Status='1' where ID=@p0 and Status='0'", codeId) <= 0)
                {
                    MessageDxUtil.ShowTips("议价码已被使用！");
                    return;
                }
            }
            // For isMark bills the owner receives an empty code.
            owner.strYjCode = yjCode;
            owner.bPrintBill = chkPrintBill.Checked;
            owner.bPrintLable = chkPrintLable.Checked;
            owner.strPrintLableNum = chkPrintLable.Checked ? txtPrintNum.Text.Trim() : owner.strPrintLableNum;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
