/*
 * Lists members from TC_MemberS in a paged grid, filtered by partial member number, name and phone
 * and by an exact opening station, with the station name taken from TM_CityList. Load, search,
 * Enter in any text filter, page change and refresh all run BindData, which builds the filter with
 * GetConditionSql and fetches one page. New and edit open FrmEditMemberS as a modal dialog, and
 * the list reloads only when that dialog raises OnDataSaved. Export runs the same Fields, From and
 * filter without paging.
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
    /// 会员（TC_MemberS）：查询、新建、编辑，编辑窗体为 FrmEditMemberS（停用在编辑窗体中设置）
    /// </summary>
    public partial class FrmMemberSList : BaseDock
    {
        /// <summary>
        /// Wires the pager events, leaves the grid without a delete menu, and makes Enter in the
        /// three text filters start a search.
        /// </summary>
        public FrmMemberSList()
        {
            InitializeComponent();
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnAddNew += winGridViewPager1_OnAddNew;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.ShowDeleteMenu = false;
            txtMemberID.KeyUp += SearchControl_KeyUp;
            txtMemberName.KeyUp += SearchControl_KeyUp;
            txtTel.KeyUp += SearchControl_KeyUp;
        }

        public override void FormOnLoad()
        {
            // The station picker is filled before the first query, because GetConditionSql reads
            // its CustomStationValue as a filter.
            txtOpeningStation.BindData();
            BindData();
        }

        /// <summary>
        /// 查询条件（不含 Where）
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            SearchCondition condition = new SearchCondition();
            // Number, name and phone use Like while the station uses Equal; values go into the
            // caller's list in this order so they match the returned condition.
            condition.AddCondition("a.MemberID", txtMemberID.Text.Trim(), SqlOperator.Like, true);
            condition.AddCondition("a.MemberName", txtMemberName.Text.Trim(), SqlOperator.Like, true);
            condition.AddCondition("a.Tel", txtTel.Text.Trim(), SqlOperator.Like, true);
            condition.AddCondition("a.OpeningStation", txtOpeningStation.CustomStationValue, SqlOperator.Equal, true);
            return condition.BuildConditionByValues(values);
        }

        /// <summary>
        /// The left join keeps members whose station has no TM_CityList row, leaving the station
        /// name empty. Flags become text: IsValid '1' gives 有效 and anything else, including null,
        /// gives 停用; IsBlackList and IsVIP show 是 only for '1'. ID is selected but hidden so the
        /// edit handler can read it.
        /// </summary>
        private const string Fields = "a.ID,a.MemberID,a.MemberName,a.Company,a.Tel,b.StationName OpeningStationName,a.BankName,a.CardName,a.BankCard,case when a.IsValid='1' then '有效' else '停用' end IsValid,case when a.IsBlackList='1' then '是' else '' end IsBlackList,case when a.IsVIP='1' then '是' else '' end IsVIP,a.MDate";
        private const string From = "TC_MemberS a left join TM_CityList b on a.OpeningStation=b.StationID";

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "MemberID,MemberName,Company,Tel,OpeningStationName,BankName,CardName,BankCard,IsValid,IsBlackList,IsVIP,MDate";
            winGridViewPager1.AddColumnAlias("MemberID", "会员号");
            winGridViewPager1.AddColumnAlias("MemberName", "会员名称");
            winGridViewPager1.AddColumnAlias("Company", "单位");
            winGridViewPager1.AddColumnAlias("Tel", "电话");
            winGridViewPager1.AddColumnAlias("OpeningStationName", "开户网点");
            winGridViewPager1.AddColumnAlias("BankName", "银行");
            winGridViewPager1.AddColumnAlias("CardName", "户名");
            winGridViewPager1.AddColumnAlias("BankCard", "卡号");
            winGridViewPager1.AddColumnAlias("IsValid", "状态");
            winGridViewPager1.AddColumnAlias("IsBlackList", "黑名单");
            winGridViewPager1.AddColumnAlias("IsVIP", "VIP");
            winGridViewPager1.AddColumnAlias("MDate", "开户日期");
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // Pager state travels by ref, and RecordCount is copied back so the page bar matches
            // the total.
            DataTable dt = CallerFactory<IMemberSService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", true, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开会员编辑窗体（id 为空时新建），保存后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            // An empty ID means a new member. The list refreshes only through OnDataSaved, so
            // closing without saving leaves the grid as it was.
            FrmEditMemberS dlg = new FrmEditMemberS();
            dlg.ID = id;
            dlg.OnDataSaved += dlg_OnDataSaved;
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            dlg.ShowDialog();
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // No dialog opens when the focused row yields no ID.
            string id = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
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
            // Builds the unpaged query from the same constants and a fresh parameter list, so the
            // export follows the current filters and not just the page on screen.
            winGridViewPager1.AllToExport = CallerFactory<IMemberSService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Passes null arguments, which btnSearch_Click does not read.
                btnSearch_Click(null, null);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Returns to page 1 so new filters do not reuse the old page index.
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
