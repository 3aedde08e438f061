/*
 * Shows this station's pre-allocation rows in a paged, checkable grid and lets the user hand in or
 * reverse the hand-in for the checked rows. GetConditionSql builds one parameterized filter that
 * both BindData (paged query) and the export handler (unpaged query) use, so the grid and the
 * export cover the same rows. Both queries also share the Fields and From constants. Search,
 * refresh and page changes all rebind the grid. ShowJZ passes the checked rows to a dialog and
 * rebinds only when that dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 开单员交账：本网点发货票据的预分配记录（TFin_PreAllocationData），勾选后交账或撤销当日交账，
    /// 确认窗体为 FrmFFLJXJWin（opertype "JZ" 交账、其他为撤销，dtList 为所选记录，ids 为其ID）
    /// </summary>
    public partial class FrmFFLJXJList : BaseDock
    {
        public FrmFFLJXJList()
        {
            InitializeComponent();
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            // Checkboxes feed GetCheckedRows in ShowJZ, and the add, edit and delete menus are
            // hidden.
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.ShowCheckBox = true;
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowEditMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
            txtFillName.KeyUp += SearchControl_KeyUp;
        }

        public override void FormOnLoad()
        {
            // The default date range covers the last seven days up to today.
            txtBeginDate.EditValue = DateTime.Today.AddDays(-7);
            txtEndDate.EditValue = DateTime.Today;
            // If the lookup holds no value, GetConditionSql still filters to rows with no hand-in
            // date.
            txtJZState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[] { new CListItem("未交账", "0"), new CListItem("已交账", "1") }, null, "", "", "", false, "", true, "0");
            BindData();
        }

        /// <summary>
        /// 查询条件（不含 Where）：本网点发货、发货日期、开单员、交账状态
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            SearchCondition condition = new SearchCondition();
            condition.AddCondition("a.StartStation", LoginUserInfo.StationID, SqlOperator.Equal);
            // The date range is read from the two DateEdit controls.
            condition.AddDateCondition("a.SendDate", txtBeginDate, txtEndDate);
            condition.AddCondition("b.FillName", txtFillName.Text.Trim(), SqlOperator.Equal, true);
            string sql = condition.BuildConditionByValues(values);
            // Only "1" selects handed-in rows; "0", null or anything else selects rows where
            // FFLJZDate is null. This text is appended directly and adds nothing to values.
            sql += txtJZState.EditValue != null && txtJZState.EditValue.ToString() == "1" ? " and a.FFLJZDate is not null" : " and a.FFLJZDate is null";
            return sql;
        }

        /// <summary>
        /// ID is fetched but left out of DisplayColumns, because ShowJZ needs it to build ids.
        /// </summary>
        private const string Fields = "a.ID,a.BillID,a.SendDate,b.FillName,b.Payment,a.Carriage,a.SHFValue,a.BFValue,a.CXPSFee,a.SWXXF,a.PSFee,a.FFLJZDate";
        private const string From = "TFin_PreAllocationData a left join TF_FreightBill b on a.BillPkid=b.ID";

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "BillID,SendDate,FillName,Payment,Carriage,SHFValue,BFValue,PSFee,CXPSFee,SWXXF,FFLJZDate";
            winGridViewPager1.AddColumnAlias("BillID", "票号");
            winGridViewPager1.AddColumnAlias("SendDate", "发货日期");
            winGridViewPager1.AddColumnAlias("FillName", "开单员");
            winGridViewPager1.AddColumnAlias("Payment", "运费方式");
            winGridViewPager1.AddColumnAlias("Carriage", "运费");
            winGridViewPager1.AddColumnAlias("SHFValue", "送货费");
            winGridViewPager1.AddColumnAlias("BFValue", "保费");
            winGridViewPager1.AddColumnAlias("PSFee", "派送费");
            winGridViewPager1.AddColumnAlias("CXPSFee", "城乡配送费");
            winGridViewPager1.AddColumnAlias("SWXXF", "回扣");
            winGridViewPager1.AddColumnAlias("FFLJZDate", "交账时间");
            // pagerInfo is passed by ref, so the service can fill in the total row count, which is
            // copied back to the grid at the next step.
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            DataTable dt = CallerFactory<IPreAllocationDataService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", true, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 以勾选的记录打开交账窗体（opertype 为 "JZ" 时交账，否则撤销交账），确定后刷新列表
        /// </summary>
        private void ShowJZ(string opertype)
        {
            List<int> rows = winGridViewPager1.GetCheckedRows();
            DataTable source = winGridViewPager1.DataSource as DataTable;
            // Nothing opens when no rows are checked or when the grid has not been bound to a
            // DataTable.
            if (rows.Count == 0 || source == null)
            {
                MessageDxUtil.ShowTips("请勾选需要操作的票据");
                return;
            }
            FrmFFLJXJWin dlg = new FrmFFLJXJWin();
            // Clone copies only the columns, so ImportRow below can add the checked rows without
            // bringing along the rest of the page.
            dlg.dtList = source.Clone();
            List<string> ids = new List<string>();
            foreach (int i in rows)
            {
                DataRow row = winGridViewPager1.GridView1.GetDataRow(i);
                dlg.dtList.ImportRow(row);
                ids.Add(row["ID"].ToString());
            }
            // Checked rows with ID 5 and 9 give "5,9".
            dlg.ids = string.Join(",", ids.ToArray());
            dlg.opertype = opertype;
            dlg.eventInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + '-' + LoginUserInfo.StationName + '-' + LoginUserInfo.FullName;
            dlg.eventInfo.OperStation = LoginUserInfo.StationID;
            // Any opertype other than "JZ" is labeled as an undo; btnUndoJZ passes "CX".
            dlg.eventInfo.DirectName = opertype == "JZ" ? "开单员交账" : "撤销交账";
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // If the dialog is cancelled, the grid is left as it was.
                BindData();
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
            // Export starts a fresh values list because GetConditionSql appends its parameters to
            // the list it is given. It then runs the same filter with no paging.
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            winGridViewPager1.AllToExport = CallerFactory<IPreAllocationDataService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The search handler ignores its arguments, so null is fine here.
                btnSearch_Click(null, null);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Going back to page 1 stops a narrower filter from leaving the page index past the
            // last page.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnJZ_Click(object sender, EventArgs e)
        {
            ShowJZ("JZ");
        }

        private void btnUndoJZ_Click(object sender, EventArgs e)
        {
            ShowJZ("CX");
        }
    }
}
