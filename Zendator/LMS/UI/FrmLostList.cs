/*
 * Lists lost-bill reports in a paged grid, joining each TF_LostList row to its freight bill and
 * filtering by a report date range and an exact bill number. Load, search, Enter in the bill box,
 * page change, refresh and closing the report dialog all end in BindData, which rebuilds the
 * filter through GetConditionSql and queries one page. Export reuses the same Fields, From and
 * filter to fetch every matching row, so grid and export agree only while both read these shared
 * constants.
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
    /// 票据挂失（TF_LostList）：查询、新增挂失、查看，挂失窗体为 FrmEditLostList（新增时在窗体中输入票号；查看时以票据ID为 ID）
    /// </summary>
    public partial class FrmLostList : BaseDock
    {
        /// <summary>
        /// Hooks the pager's events to the handlers below, hides deletion from the grid menu, and
        /// makes Enter in the bill-number box run a search.
        /// </summary>
        public FrmLostList()
        {
            InitializeComponent();
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnAddNew += winGridViewPager1_OnAddNew;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.ShowDeleteMenu = false;
            txtBillID.KeyUp += SearchControl_KeyUp;
        }

        public override void FormOnLoad()
        {
            // Sets the date window to the last 30 days ending today before the first query, so the
            // initial load is already limited to that window.
            txtBeginDate.EditValue = DateTime.Today.AddDays(-30);
            txtEndDate.EditValue = DateTime.Today;
            BindData();
        }

        /// <summary>
        /// 查询条件（不含 Where）
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            // Filters are read from the editors at call time; BuildConditionByValues fills the
            // caller's list with the values matching the returned condition text, so the text and
            // the list must reach the service together.
            SearchCondition condition = new SearchCondition();
            condition.AddDateCondition("a.LostDate", txtBeginDate, txtEndDate);
            condition.AddCondition("b.BillID", txtBillID.Text.Trim(), SqlOperator.Equal, true);
            return condition.BuildConditionByValues(values);
        }

        /// <summary>
        /// ID and BillPkid are selected but not displayed, because the edit handlers read them from
        /// the focused row. LostType codes become text in SQL: '1' shows as 网点挂失, and any code
        /// other than '0' or '1' shows as an empty cell.
        /// </summary>
        private const string Fields = "a.ID,a.BillPkid,b.BillID,b.SendDate,b.SName,b.SPhone,b.Commision,a.LostDate,a.Loster,a.Oper,case a.LostType when '0' then '发货人挂失' when '1' then '网点挂失' else '' end LostType,a.PayType,a.PayMoney,a.Remark";
        private const string From = "TF_LostList a left join TF_FreightBill b on a.BillPkid=b.ID";

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "BillID,SendDate,SName,SPhone,Commision,LostDate,Loster,Oper,LostType,PayType,PayMoney,Remark";
            winGridViewPager1.AddColumnAlias("BillID", "票号");
            winGridViewPager1.AddColumnAlias("SendDate", "发货日期");
            winGridViewPager1.AddColumnAlias("SName", "发货人");
            winGridViewPager1.AddColumnAlias("SPhone", "发货电话");
            winGridViewPager1.AddColumnAlias("Commision", "代收款");
            winGridViewPager1.AddColumnAlias("LostDate", "挂失日期");
            winGridViewPager1.AddColumnAlias("Loster", "挂失人");
            winGridViewPager1.AddColumnAlias("Oper", "经办人");
            winGridViewPager1.AddColumnAlias("LostType", "挂失类型");
            winGridViewPager1.AddColumnAlias("PayType", "挂失费支付");
            winGridViewPager1.AddColumnAlias("PayMoney", "挂失费");
            winGridViewPager1.AddColumnAlias("Remark", "备注");
            // The service takes the pager state by ref and may hand back another object, so its
            // RecordCount is copied into the pager's own PagerInfo for the page bar.
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            DataTable dt = CallerFactory<ILostListService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", true, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开挂失窗体（id 为空时新增挂失，否则查看该票的挂失），关闭后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            FrmEditLostList dlg = new FrmEditLostList("");
            // The row's ID only decides between new and view; the dialog is given the focused
            // row's BillPkid, the freight bill key used in the join, not the TF_LostList ID.
            if (id != "")
            {
                dlg.ID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("BillPkid");
            }
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            dlg.ShowDialog();
            // Reloads whenever the dialog closes, whether or not anything was saved.
            BindData();
        }

        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            string id = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            // No dialog opens when the focused row yields no ID.
            if (!string.IsNullOrEmpty(id))
            {
                ShowEdit(id);
            }
        }

        void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            ShowEdit("");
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
            // Builds the full unpaged query from the same pieces as BindData, with a fresh
            // parameter list filled in step with the condition.
            winGridViewPager1.AllToExport = CallerFactory<ILostListService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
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
            // Returns to page 1 so a new filter is not shown at the previous result's page index.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            winGridViewPager1_OnAddNew(null, null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            winGridViewPager1_OnEditSelected(null, null);
        }
    }
}
