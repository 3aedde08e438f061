/*
 * Lists login accounts that are not marked deleted, each with its station and any price row stored
 * under its login name, in a paged grid filtered by station and name. GetConditionSql builds the
 * shared WHERE text and fills a parameter list, which BindData uses for one page and the export
 * handler uses for every row, both with the same Fields and From. Searching resets to page 1, and
 * Enter in the name box searches too. Editing opens the dialog for the focused row and reloads the
 * grid afterwards.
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
    /// 开单员（T_ACL_User）及其加价表（TFin_StationFillManPrice2023，每个登录帐号一张）：编辑窗体为 FrmEditStationFillManPrice2023，
    /// 没有加价表的开单员打开时为新建；帐号类型取已存的值，没有时取所在网点的类型
    /// </summary>
    public partial class FrmStationFillManPrice2023List : BaseDock
    {
        /// <summary>
        /// Pager events are hooked here, before any data loads, and the add and delete menus are
        /// hidden, so editing is the only change path this list offers.
        /// </summary>
        public FrmStationFillManPrice2023List()
        {
            InitializeComponent();
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
            txtName.KeyUp += SearchControl_KeyUp;
        }

        public override void FormOnLoad()
        {
            // The station selector must be bound first because GetConditionSql reads its
            // CustomStationValue.
            txtStationID.BindData();
            BindData();
        }

        /// <summary>
        /// 查询条件（不含 Where）
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            // The values list is filled in step with the condition's placeholders, so callers must
            // pass that same list, as an array, to the query that uses the returned text.
            SearchCondition condition = new SearchCondition();
            // A null Deleted counts as 0, so users whose flag was never set still appear.
            condition.AddCondition("isnull(a.Deleted,0)", "0", SqlOperator.Equal);
            condition.AddCondition("a.StationID", txtStationID.CustomStationValue, SqlOperator.Equal, true);
            condition.AddCondition("a.Name", txtName.Text.Trim(), SqlOperator.Like, true, "name");
            condition.AddCondition("a.FullName", txtName.Text.Trim(), SqlOperator.Like, true, "name");
            return condition.BuildConditionByValues(values);
        }

        /// <summary>
        /// Because of the left joins, a user without a price row gets null price columns and an
        /// empty PriceID. The two flags read as 是 only when stored as '1'; any other value shows as
        /// blank.
        /// </summary>
        private const string Fields = "a.ID,a.Name,a.FullName,c.StationName,c.SType,p.ID PriceID,p.AccountType,p.StartPrice,p.FreightNumPrice,case when p.IsPriceLimit='1' then '是' else '' end IsPriceLimit,case when p.IsEnableCost='1' then '是' else '' end IsEnableCost,p.OperName,p.OperDate";
        /// <summary>
        /// Price rows join on the login name (p.UserID = a.Name), not on the user's numeric ID.
        /// </summary>
        private const string From = "T_ACL_User a left join TM_CityList c on a.StationID=c.StationID left join TFin_StationFillManPrice2023 p on p.UserID=a.Name";

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "Name,FullName,StationName,AccountType,StartPrice,FreightNumPrice,IsPriceLimit,IsEnableCost,OperName,OperDate";
            winGridViewPager1.AddColumnAlias("Name", "登录帐号");
            winGridViewPager1.AddColumnAlias("FullName", "姓名");
            winGridViewPager1.AddColumnAlias("StationName", "网点");
            winGridViewPager1.AddColumnAlias("AccountType", "帐号类型");
            winGridViewPager1.AddColumnAlias("StartPrice", "起步价");
            winGridViewPager1.AddColumnAlias("FreightNumPrice", "件数单价");
            winGridViewPager1.AddColumnAlias("IsPriceLimit", "限价");
            winGridViewPager1.AddColumnAlias("IsEnableCost", "启用成本");
            winGridViewPager1.AddColumnAlias("OperName", "操作人");
            winGridViewPager1.AddColumnAlias("OperDate", "操作时间");
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // pagerInfo goes in by ref, and the record count the service sets is copied back to
            // the pager so its page count matches the filtered total.
            DataTable dt = CallerFactory<IStationFillManPrice2023Service>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", false, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开所选开单员的加价表（没有时新建），保存后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            // For a user with no price row, AccountType is empty, so the station's SType is used
            // instead; for example, an empty AccountType with SType A passes A to the dialog.
            string accountType = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("AccountType");
            if (accountType == "")
            {
                accountType = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("SType");
            }
            FrmEditStationFillManPrice2023 dlg = new FrmEditStationFillManPrice2023(winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("Name"), accountType);
            // PriceID is empty when the join found no price row.
            dlg.ID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("PriceID");
            dlg.OnDataSaved += dlg_OnDataSaved;
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            // the dialog saves with its own button (no OnDataSaved): reload when it returns OK
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // ID is empty when no row is focused, and then nothing opens.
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
            winGridViewPager1.AllToExport = CallerFactory<IStationFillManPrice2023Service>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The null sender and args are safe here only because btnSearch_Click does not
                // read them.
                btnSearch_Click(null, null);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Returning to page 1 stops a narrower filter from leaving the pager on a page past
            // the new record count.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The button reuses the grid's edit path, so the same focused-row check applies.
            winGridViewPager1_OnEditSelected(null, null);
        }
    }
}
