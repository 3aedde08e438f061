/*
 * Loads every download batch still in state '1', grouped by DownID with its latest download info,
 * station count and amount total. On confirmation it stamps the chosen result, signer, time and
 * memo onto all of that batch's rows. The update repeats state='1' in its where clause. A batch
 * already signed since the grid loaded therefore changes zero rows and is reported as already
 * signed, not closed with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 网点结算单转账回签：列出已下载（state 1）的转账批次（DownID），选中一批回签为转账成功（state 2）或失败退回可下载（state A），
    /// 记回签人、时间和备注
    /// </summary>
    public partial class FrmJSDSignStation : BaseForm
    {
        public FrmJSDSignStation()
        {
            InitializeComponent();
        }

        private void FrmJSDSignStation_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // The Chinese aliases become the grid's column names, and btnOK_Click reads the batch
            // id back through the alias 下载批次. Renaming it here means changing it there too.
            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(
                "select DownID 下载批次,max(DownDate) 下载时间,max(DownName) 下载人,max(DownMemo) 转账说明,count(1) 网点数,sum(PutMoney) 转账金额 from TFin_JSDStationReport where state='1' group by DownID order by max(DownDate) desc");
            gridControl1.DataSource = dt;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataRow row = gridView1.GetFocusedDataRow();
            if (row == null)
            {
                MessageDxUtil.ShowTips("请选择要回签的下载批次");
                return;
            }
            string state = Convert.ToString(rgResult.EditValue);
            // A memo is required for any result other than "2", which means the failure option
            // "A".
            if (state != "2" && txtSignMemo.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入转账失败原因");
                txtSignMemo.Focus();
                return;
            }
            if (MessageDxUtil.ShowYesNoAndTips("确定回签批次【" + row["下载批次"] + "】吗？") != DialogResult.Yes)
            {
                return;
            }
            int count = CallerFactory<ICommonFunctionService>.Instance.SqlExecuteByValues(
                "update TFin_JSDStationReport set state=@p0,SignDate=getdate(),SignName=@p1,SignMemo=@p2 where state='1' and DownID=@p3",
                state, LoginUserInfo.FullName, txtSignMemo.Text.Trim(), row["下载批次"].ToString());
            // count is the number of station rows moved out of state '1', and it is shown to the
            // user.
            if (count > 0)
            {
                MessageDxUtil.ShowTips("回签成功" + count + "个网点");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("回签失败，该批次已回签");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
