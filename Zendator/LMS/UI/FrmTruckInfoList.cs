/*
 * Lists vehicle document expiry dates from TT_TruckInfo, adds each station name, pages the rows
 * through the grid pager and opens an edit dialog for the focused row. Every refresh path ends in
 * BindData, which rebuilds the plate-number filter and reloads one page: load, page change,
 * refresh, search, and save in the edit dialog. Export runs the same filter without paging.
 * GetConditionSql adds the filter values to a list, so each query builds a fresh list and hands
 * that same list to the service call.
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
    /// 车辆（TT_TruckInfo）证件到期日：查询、编辑，编辑窗体为 FrmEditTruckDate（车辆到期提醒 FrmTruckDateList 只读）
    /// </summary>
    public partial class FrmTruckInfoList : BaseDock
    {
        public FrmTruckInfoList()
        {
            InitializeComponent();
            // The pager events are wired once here, and each handler only rebinds. The pager's own
            // PagerInfo carries the current page index from one call to the next.
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.ShowDeleteMenu = false;
            txtTruckCode.KeyUp += SearchControl_KeyUp;
        }

        public override void FormOnLoad()
        {
            BindData();
        }

        /// <summary>
        /// 查询条件（不含 Where）
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            // The trimmed plate text becomes a LIKE condition on a.TruckCode. The returned text is
            // paired with the values list it fills, so both must go to the same query.
            SearchCondition condition = new SearchCondition();
            condition.AddCondition("a.TruckCode", txtTruckCode.Text.Trim(), SqlOperator.Like, true);
            return condition.BuildConditionByValues(values);
        }

        /// <summary>
        /// The paged query and the export share these fields, so both return the same columns. The
        /// left join in From keeps trucks that have no matching station, and StationName is then
        /// null for them.
        /// </summary>
        private const string Fields = "a.ID,a.TruckCode,b.StationName,a.Owner,a.JQXDate,a.JDCLXDate,a.NSDate,a.YYZDate,a.EJWHDate,a.JSPDDate,a.HYXDate";
        private const string From = "TT_TruckInfo a left join TM_CityList b on a.StationID=b.StationID";

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "TruckCode,StationName,Owner,JQXDate,JDCLXDate,NSDate,YYZDate,EJWHDate,JSPDDate,HYXDate";
            winGridViewPager1.AddColumnAlias("TruckCode", "车牌号");
            winGridViewPager1.AddColumnAlias("StationName", "所属网点");
            winGridViewPager1.AddColumnAlias("Owner", "车主");
            winGridViewPager1.AddColumnAlias("JQXDate", "交强险到期");
            winGridViewPager1.AddColumnAlias("JDCLXDate", "机动车辆险到期");
            winGridViewPager1.AddColumnAlias("NSDate", "年审到期");
            winGridViewPager1.AddColumnAlias("YYZDate", "营运证到期");
            winGridViewPager1.AddColumnAlias("EJWHDate", "二级维护到期");
            winGridViewPager1.AddColumnAlias("JSPDDate", "技术评定到期");
            winGridViewPager1.AddColumnAlias("HYXDate", "货运险到期");
            // PagerInfo is passed by ref so the service can fill in the total RecordCount. That
            // total is copied back onto the pager so the pager shows the full result size rather
            // than one page.
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            DataTable dt = CallerFactory<ITruckInfoService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", true, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开车辆到期日编辑窗体，保存后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            FrmEditTruckDate dlg = new FrmEditTruckDate();
            // The dialog gets only the row ID. Its OnDataSaved event calls BindData here, so the
            // list shows the saved dates as soon as the dialog saves.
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
            // The ID is read from the focused row's display text. With no focused row, or an empty
            // ID, no dialog opens.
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
            // Unlike BindData this query has no paging, so AllToExport receives every matching
            // truck. A new values list is built because GetConditionSql adds to whatever list it
            // is given.
            winGridViewPager1.AllToExport = CallerFactory<ITruckInfoService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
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
            // The pager goes back to page 1 before reloading, so a new filter does not start on a
            // page index left over from the previous search.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Reuses the pager's edit handler with null arguments, which that handler never reads.
            winGridViewPager1_OnEditSelected(null, null);
        }
    }
}
