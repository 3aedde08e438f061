/*
 * Lists worker-fee download bills from TFin_WorkerFeeDown in a paged grid, filtered by a download
 * date range and by signed status. BindData builds a parameterised condition through
 * GetConditionSql, fetches one page from the worker-fee download service and rebinds the grid.
 * Search, page change, refresh and an OK from the edit dialog all re-run BindData. Edit opens the
 * sign dialog or the view dialog depending on the focused row's IsSigned value, while View always
 * opens the view dialog. Export re-runs the same condition without paging.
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
    /// 装卸费转账下载单（TFin_WorkerFeeDown）：未回签的以 FrmWorkerFeeSignDetail 回签，已回签的以 FrmWorkerFeeSignView 查看
    /// </summary>
    public partial class FrmWorkerFeeDownList : BaseDock
    {
        public FrmWorkerFeeDownList()
        {
            InitializeComponent();
            // The pager's own events drive reloading and exporting, so they are wired before any
            // data is bound.
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
        }

        public override void FormOnLoad()
        {
            // The default filter covers the last 30 days up to today and is set before the first
            // BindData.
            txtBeginDate.EditValue = DateTime.Today.AddDays(-30);
            txtEndDate.EditValue = DateTime.Today;
            // Offers the values "0" and "1" plus an entry for all statuses.
            txtIsSigned.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[] { new CListItem("未回签", "0"), new CListItem("已回签", "1") }, null, "", "", "", true, "全部", true, "");
            BindData();
        }

        /// <summary>
        /// 查询条件（不含 Where）
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            SearchCondition condition = new SearchCondition();
            condition.AddDateCondition("a.DownDate", txtBeginDate, txtEndDate);
            // Wrapping IsSigned in isnull(...,'0') makes rows with a null status match the "0"
            // choice.
            condition.AddCondition("isnull(a.IsSigned,'0')", txtIsSigned.EditValue, SqlOperator.Equal, true);
            // Fills values with the parameter values the condition refers to; callers must pass
            // this same list to the service.
            return condition.BuildConditionByValues(values);
        }

        /// <summary>
        /// ID and IsSigned are selected but not displayed, because the edit and view handlers read
        /// them from the focused row. IsSignedName shows any value other than '1', including null,
        /// as unsigned.
        /// </summary>
        private const string Fields = "a.ID,a.DownBillCode,a.DownPerson,a.DownDate,a.BankType,a.SumBill,a.SumPutOut,a.PassBill,a.PassPutOut,a.IsSigned,case when a.IsSigned='1' then '已回签' else '未回签' end IsSignedName,a.Signer,a.SignDate";
        private const string From = "TFin_WorkerFeeDown a";

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "DownBillCode,DownPerson,DownDate,BankType,SumBill,SumPutOut,PassBill,PassPutOut,IsSignedName,Signer,SignDate";
            winGridViewPager1.AddColumnAlias("DownBillCode", "下载单号");
            winGridViewPager1.AddColumnAlias("DownPerson", "下载人");
            winGridViewPager1.AddColumnAlias("DownDate", "下载日期");
            winGridViewPager1.AddColumnAlias("BankType", "银行");
            winGridViewPager1.AddColumnAlias("SumBill", "笔数");
            winGridViewPager1.AddColumnAlias("SumPutOut", "金额");
            winGridViewPager1.AddColumnAlias("PassBill", "成功笔数");
            winGridViewPager1.AddColumnAlias("PassPutOut", "成功金额");
            winGridViewPager1.AddColumnAlias("IsSignedName", "状态");
            winGridViewPager1.AddColumnAlias("Signer", "回签人");
            winGridViewPager1.AddColumnAlias("SignDate", "回签日期");
            // pagerInfo is passed by ref so the service can set RecordCount, which is then copied
            // back so the pager can show the total.
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            DataTable dt = CallerFactory<IWorkerFeeDownService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", true, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 未回签的打开回签窗体，已回签的打开查看窗体，确定后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            BaseForm dlg;
            // Only the text "1" opens the view dialog; any other value, including empty, opens the
            // sign dialog.
            if (winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("IsSigned") == "1")
            {
                dlg = new FrmWorkerFeeSignView(id);
            }
            else
            {
                dlg = new FrmWorkerFeeSignDetail(id);
            }
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            // The list reloads only when the dialog returns OK, so a cancelled dialog keeps the
            // current page.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }

        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            string id = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            // An empty id means no row is focused, and nothing opens.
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
            // Export fetches every matching row without paging, using the same condition and
            // parameters as the grid.
            winGridViewPager1.AllToExport = CallerFactory<IWorkerFeeDownService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Returns to page 1 so that a narrower filter cannot leave the pager past its last
            // page.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Passes null for the sender and arguments, which the handler does not use.
            winGridViewPager1_OnEditSelected(null, null);
        }

        /// <summary>
        /// 查看所选下载单
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            string id = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (string.IsNullOrEmpty(id))
            {
                return;
            }
            // Opens the view dialog whatever the status is, and does not reload the list
            // afterwards.
            FrmWorkerFeeSignView dlg = new FrmWorkerFeeSignView(id);
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            dlg.ShowDialog();
        }
    }
}
