/*
 * Lists fuel-card refuelling records in a paged grid, filtered by creation date, card number and
 * plate number, and opens FrmOilCardDetailEdit to add a record or act on an existing one.
 * GetConditionSql builds one parameterised filter, and both BindData (one page) and the export
 * handler (all matching rows) use it with the shared Fields and From SQL fragments. Every grid
 * event (page change, refresh, search, closing the edit dialog with OK) ends in BindData, so the
 * grid always shows the current filter on the current page.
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
    /// 加油记录（TT_OilCardDetail）：查询、新增加油、查看与冲正，编辑窗体为 FrmOilCardDetailEdit（已冲正的记录以 CZType="1" 打开）
    /// </summary>
    public partial class FrmOilCardDetailList : BaseDock
    {
        public FrmOilCardDetailList()
        {
            InitializeComponent();
            // Changing page reruns the whole query for the new page.
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnAddNew += winGridViewPager1_OnAddNew;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.ShowDeleteMenu = false;
            // Pressing Enter in either text filter runs the same search as the search button.
            txtOilCard.KeyUp += SearchControl_KeyUp;
            txtCarCode.KeyUp += SearchControl_KeyUp;
        }

        public override void FormOnLoad()
        {
            // The default range covers the last 30 days up to today, so the first load is not an
            // unbounded query.
            txtBeginDate.EditValue = DateTime.Today.AddDays(-30);
            txtEndDate.EditValue = DateTime.Today;
            BindData();
        }

        /// <summary>
        /// 查询条件（不含 Where）
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            SearchCondition condition = new SearchCondition();
            condition.AddDateCondition("a.CreateTime", txtBeginDate, txtEndDate);
            condition.AddCondition("a.OilCard", txtOilCard.Text.Trim(), SqlOperator.Like, true);
            condition.AddCondition("a.CarCode", txtCarCode.Text.Trim(), SqlOperator.Like, true);
            return condition.BuildConditionByValues(values);
        }

        /// <summary>
        /// StateName is computed in SQL: State 1 shows as the reversed label and any other value
        /// shows blank. ID and State are selected but not displayed, because the edit handlers read
        /// them from the focused row.
        /// </summary>
        private const string Fields = "a.ID,a.CreateTime,b.StationName,a.OilCard,a.CardType,a.CarCode,a.OilType,a.Price,a.Amount,a.Cost,a.Mileage,a.Recorder,a.State,case when a.State=1 then '已冲正' else '' end StateName,a.Remark";
        /// <summary>
        /// The left join keeps records whose StationId has no matching TM_CityList row; their
        /// StationName is null.
        /// </summary>
        private const string From = "TT_OilCardDetail a left join TM_CityList b on a.StationId=b.StationID";

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "CreateTime,StationName,OilCard,CardType,CarCode,OilType,Price,Amount,Cost,Mileage,Recorder,StateName,Remark";
            winGridViewPager1.AddColumnAlias("CreateTime", "加油时间");
            winGridViewPager1.AddColumnAlias("StationName", "网点");
            winGridViewPager1.AddColumnAlias("OilCard", "油卡号");
            winGridViewPager1.AddColumnAlias("CardType", "卡类型");
            winGridViewPager1.AddColumnAlias("CarCode", "车牌号");
            winGridViewPager1.AddColumnAlias("OilType", "油品");
            winGridViewPager1.AddColumnAlias("Price", "单价");
            winGridViewPager1.AddColumnAlias("Amount", "数量");
            winGridViewPager1.AddColumnAlias("Cost", "金额");
            winGridViewPager1.AddColumnAlias("Mileage", "里程");
            winGridViewPager1.AddColumnAlias("Recorder", "记录人");
            winGridViewPager1.AddColumnAlias("StateName", "状态");
            winGridViewPager1.AddColumnAlias("Remark", "备注");
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // Runs one page of the filtered query, sorted on a.ID, with values.ToArray() supplying
            // the parameters that GetConditionSql collected.
            DataTable dt = CallerFactory<IOilCardDetailService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", true, values.ToArray());
            // The count is copied back onto the grid's pager because the ref call may return a
            // different PagerInfo object, and the page count comes from this value.
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开加油窗体（id 为空时新增加油；已有记录可冲正），确定后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            FrmOilCardDetailEdit dlg = new FrmOilCardDetailEdit();
            dlg.ID = id;
            // An empty id means a new record, so CZType is set only for existing rows. It gets the
            // row's raw State text, for example "1" for a reversed record.
            if (id != "")
            {
                dlg.CZType = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("State");
            }
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The list reloads only when the dialog closes with OK; a cancelled dialog leaves
                // the grid as it was.
                BindData();
            }
        }

        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            string id = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            // With no row focused the ID text is empty and nothing opens.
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
            // Export ignores paging and loads every row matching the current filter, reusing the
            // same condition and parameters as BindData.
            winGridViewPager1.AllToExport = CallerFactory<IOilCardDetailService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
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
            // Resets to page 1 so a narrower filter does not leave the grid on a page past the new
            // result count.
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
