/*
 * Queries TFin_TransAcountNoCard rows of the logged-in user's station within a transfer date
 * range, optionally narrowed to one receipt code or account name, and shows them newest first in a
 * grid. Load sets a default seven-day window and runs the first query, and the search button
 * reruns it with the current inputs. Double-click and OK share one path: it reads the focused row,
 * asks for confirmation when intPreBillCount is positive, then copies ID and BillState into the
 * public fields and closes with OK. Callers set intPreBillCount before showing the form and read
 * the two string fields only after DialogResult.OK.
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
    /// 选择本网点的无卡转账收据（TFin_TransAcountNoCard）：按转账日期和收据号/户名查询，选中后返回收据编号和状态；
    /// intPreBillCount 为调用方尚未保存的票据数，选择前提示这些票据将被暂存
    /// </summary>
    public partial class FrmTransAccountSelect : BaseForm
    {
        /// <summary>
        /// A value of zero or less skips the confirmation prompt in btnOK_Click.
        /// </summary>
        public int intPreBillCount = 0;
        /// <summary>
        /// Set only when the form closes with OK, so it stays empty after a cancel.
        /// </summary>
        public string strTransBillID = "";
        public string strTransBillState = "";

        public FrmTransAccountSelect()
        {
            InitializeComponent();
        }

        private void FrmTransAccountSelect_Load(object sender, EventArgs e)
        {
            MinimizeBox = false;
            txtDate1.DateTime = DateTime.Today.AddDays(-7);
            txtDate2.DateTime = DateTime.Today;
            BindData();
        }

        private void BindData()
        {
            // The upper bound @p2 is exclusive and is the end date plus one day, so a range of the
            // 1st to the 7th matches times from midnight on the 1st up to, but not including,
            // midnight on the 8th, covering the whole end day.
            string where = "TransBillStation=@p0 and TransDate>=@p1 and TransDate<@p2";
            string code = txtCode.Text.Trim();
            // An empty code adds no filter, and the unused @p3 is still passed. A non-empty code
            // must equal the receipt code or the account name exactly.
            if (code != "")
            {
                where += " and (TransBillCode=@p3 or BankCardName=@p3)";
            }
            DataTable dt = CallerFactory<ITransAcountNoCardService>.Instance.SqlTableByValues(
                "select ID,TransBillCode 收据号,BankCardName 户名,IDCard 身份证号,BankType 开户银行,BankCardNo 银行卡号,SumBill 票数,SumCommision 货款,SumPutOut 发放金额,"
                + "case BillState when '0' then '未审核' when '1' then '已审核' when '2' then '已下载' when '3' then '回签成功' when '4' then '回签失败' when '5' then '已作废' when '6' then '待处理' when '7' then '手工发款' when '8' then '待手工发款' else BillState end 状态,"
                + "BillState,TransPerson 转账人,TransDate 转账日期 from TFin_TransAcountNoCard where " + where + " order by TransDate desc",
                LoginUserInfo.StationID, txtDate1.DateTime.Date, txtDate2.DateTime.Date.AddDays(1), code);
            gridControl1.DataSource = dt;
            // ID and BillState are kept in the table for the return values but hidden, and the
            // translated status column is shown instead.
            if (gridView1.Columns["ID"] != null)
            {
                gridView1.Columns["ID"].Visible = false;
            }
            if (gridView1.Columns["BillState"] != null)
            {
                gridView1.Columns["BillState"].Visible = false;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            btnOK_Click(sender, e);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataRow row = gridView1.GetFocusedDataRow();
            if (row == null)
            {
                MessageDxUtil.ShowTips("请选择转账收据");
                return;
            }
            // If the user declines, the form stays open and the output fields are left unchanged.
            if (intPreBillCount > 0 && MessageDxUtil.ShowYesNoAndTips("当前录入的" + intPreBillCount + "张票据将被暂存，是否继续？") != DialogResult.Yes)
            {
                return;
            }
            strTransBillID = row["ID"].ToString();
            strTransBillState = row["BillState"].ToString();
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
