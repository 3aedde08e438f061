/*
 * Lists the workers' transfer bank-card records, filtered by worker name, with paging and export,
 * and opens the change-detail dialog for the selected row. The card-change button shows a dialog
 * pre-filled with the row's current bank, card number and account name. Only when that dialog
 * returns OK does the code copy the current row into the backup table and then overwrite it with
 * the new values. After that, the list is reloaded. The grid's hidden ID column is the key that
 * links the selected row to every dialog and SQL statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 装卸工转账银行卡（TFin_WorkerBankCardInfo）：查询并查看修改明细，明细窗体为 FrmWBCEditDetail；
    /// 修改银行卡号用 FrmHandSignMemo（修改转账银行及卡号），原卡记入 TFin_WorkerBankCardInfo_Bak
    /// </summary>
    public partial class FrmWorkerBankCardList : BaseDock
    {
        public FrmWorkerBankCardList()
        {
            InitializeComponent();
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
            txtWorkerName.KeyUp += SearchControl_KeyUp;
        }

        public override void FormOnLoad()
        {
            // No defaults are set, so the first load applies only the (empty) name box.
            BindData();
        }

        /// <summary>
        /// 查询条件（不含 Where）
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            SearchCondition condition = new SearchCondition();
            // The worker name is the only filter here; unlike the order list, there is no station
            // or deletion restriction.
            condition.AddCondition("a.WorkerName", txtWorkerName.Text.Trim(), SqlOperator.Like, true);
            return condition.BuildConditionByValues(values);
        }

        private const string Fields = "a.ID,a.WorkerName,a.LinkPhone,a.BankName,a.CardName,a.BankCard,a.OperTime,a.OperName,a.Status";
        private const string From = "TFin_WorkerBankCardInfo a";

        private void BindData()
        {
            // ID is fetched but not displayed; ShowEdit and btnChangeCard_Click read it from the
            // focused row.
            winGridViewPager1.DisplayColumns = "WorkerName,LinkPhone,BankName,CardName,BankCard,OperTime,OperName,Status";
            winGridViewPager1.AddColumnAlias("WorkerName", "姓名");
            winGridViewPager1.AddColumnAlias("LinkPhone", "电话");
            winGridViewPager1.AddColumnAlias("BankName", "银行");
            winGridViewPager1.AddColumnAlias("CardName", "户名");
            winGridViewPager1.AddColumnAlias("BankCard", "卡号");
            winGridViewPager1.AddColumnAlias("OperTime", "操作时间");
            winGridViewPager1.AddColumnAlias("OperName", "操作人");
            winGridViewPager1.AddColumnAlias("Status", "状态");
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // pagerInfo is filled by reference with the total count, and rows come back for the
            // current page ordered by a.ID.
            DataTable dt = CallerFactory<IWorkerBankCardInfoService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", true, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开所选装卸工银行卡的修改明细
        /// </summary>
        private void ShowEdit(string id)
        {
            FrmWBCEditDetail dlg = new FrmWBCEditDetail(id);
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            // The grid is not reloaded after this dialog closes, so the list does not refresh when
            // viewing the detail.
            dlg.ShowDialog();
        }

        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            string id = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(id))
            {
                ShowEdit(id);
            }
        }

        void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // The export runs the same condition and values without paging, so it covers every
            // matching record.
            winGridViewPager1.AllToExport = CallerFactory<IWorkerBankCardInfoService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each search returns to page 1, because the new filter may have fewer pages than the
            // current index.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The button reuses the grid's edit handler, which ignores sender and e, so passing
            // null is harmless.
            winGridViewPager1_OnEditSelected(null, null);
        }

        /// <summary>
        /// 修改所选装卸工的转账银行、卡号和户名：原卡信息先记入修改明细
        /// </summary>
        private void btnChangeCard_Click(object sender, EventArgs e)
        {
            string id = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            // An empty ID means no row is focused, so there is nothing to change.
            if (string.IsNullOrEmpty(id))
            {
                return;
            }
            FrmHandSignMemo dlg = new FrmHandSignMemo();
            dlg.strType = "1";
            dlg.strWorkerID = id;
            // The current values are taken from the grid's display text and only fill the dialog;
            // the update itself uses the dialog's new values.
            dlg.strBankName = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("BankName");
            dlg.strAccountID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("BankCard");
            dlg.strAccountName = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("CardName");
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            // Cancelling or closing the dialog any other way leaves the database untouched.
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ICommonFunctionService service = CallerFactory<ICommonFunctionService>.Instance;
            // The backup must run before the update; reversed, the backup row would hold the new
            // card rather than the old one. ID is stored as WorkerID, together with the previous
            // operator and time.
            service.SqlExecuteByValues("insert into TFin_WorkerBankCardInfo_Bak(WorkerID,WorkerName,LinkPhone,BankName,CardName,BankCard,Status,OperName,OperTime)"
                + " select ID,WorkerName,LinkPhone,BankName,CardName,BankCard,Status,OperName,OperTime from TFin_WorkerBankCardInfo where ID=@p0", id);
            // Placeholders bind by position: @p0 is the new bank, @p1 the new card number, @p2 the
            // new account name, @p3 the operator's full name and @p4 the row ID. OperTime comes
            // from the database server's clock.
            service.SqlExecuteByValues("update TFin_WorkerBankCardInfo set BankName=@p0,BankCard=@p1,CardName=@p2,OperName=@p3,OperTime=getdate() where ID=@p4",
                dlg.strNewBankName, dlg.strNewCardNo, dlg.strNewAccountName, LoginUserInfo.FullName, id);
            BindData();
        }
    }
}
