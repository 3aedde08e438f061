/*
 * Lists the WeChat orders that start at the logged-in user's station, filtered by creation date
 * range and sender phone, and lets the user open a selected order in the bill-entry dialog to turn
 * it into a waybill. GetConditionSql builds one parameterized condition that both the paged query
 * in BindData and the unpaged export query reuse. The search button, the Enter key, paging and
 * refresh all go through BindData. After the bill-entry dialog closes, the list is always
 * reloaded.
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
    /// 本网点的微信订单（T_WX_Order）：查询并转为运单，开单窗体为 FrmLineOrderBillAdd2023（普通票、微信开单、订单ID）
    /// </summary>
    public partial class FrmWXOrderList : BaseDock
    {
        public FrmWXOrderList()
        {
            InitializeComponent();
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
            txtSendUserPhone.KeyUp += SearchControl_KeyUp;
        }

        public override void FormOnLoad()
        {
            // The dates must be set before BindData runs, because GetConditionSql reads them. The
            // default is a 30-day window ending today.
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
            // Only orders whose start station is the user's own station are listed, so this
            // condition is always present and the built condition is never empty.
            condition.AddCondition("a.StartStation", LoginUserInfo.StationID, SqlOperator.Equal);
            // isnull maps a NULL IsDel to 0, so rows that were never flagged still count as not
            // deleted.
            condition.AddCondition("isnull(a.IsDel,0)", "0", SqlOperator.Equal);
            condition.AddDateCondition("a.CreateTime", txtBeginDate, txtEndDate);
            condition.AddCondition("a.SendUserPhone", txtSendUserPhone.Text.Trim(), SqlOperator.Like, true);
            // The parameter values are gathered in values, which callers must pass on to the
            // service in the same order as the placeholders in the returned text.
            return condition.BuildConditionByValues(values);
        }

        private const string Fields = "a.ID,a.OrderNo,a.CreateTime,a.SendUserName,a.SendUserPhone,a.EndStationName,a.ReceiveUserName,a.ReceiveUserPhone,a.GoodsName,a.GoodsNum,a.Payment,a.Status,a.Remark";
        private const string From = "T_WX_Order a";

        private void BindData()
        {
            // ID is selected in Fields but left out of the displayed columns; it stays hidden
            // while OnEditSelected still reads it.
            winGridViewPager1.DisplayColumns = "OrderNo,CreateTime,SendUserName,SendUserPhone,EndStationName,ReceiveUserName,ReceiveUserPhone,GoodsName,GoodsNum,Payment,Status,Remark";
            winGridViewPager1.AddColumnAlias("OrderNo", "订单号");
            winGridViewPager1.AddColumnAlias("CreateTime", "下单时间");
            winGridViewPager1.AddColumnAlias("SendUserName", "发货人");
            winGridViewPager1.AddColumnAlias("SendUserPhone", "发货电话");
            winGridViewPager1.AddColumnAlias("EndStationName", "到达站");
            winGridViewPager1.AddColumnAlias("ReceiveUserName", "收货人");
            winGridViewPager1.AddColumnAlias("ReceiveUserPhone", "收货电话");
            winGridViewPager1.AddColumnAlias("GoodsName", "货物名称");
            winGridViewPager1.AddColumnAlias("GoodsNum", "件数");
            winGridViewPager1.AddColumnAlias("Payment", "运费方式");
            winGridViewPager1.AddColumnAlias("Status", "状态");
            winGridViewPager1.AddColumnAlias("Remark", "备注");
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // The service fills pagerInfo by reference with the total row count. The rows come
            // back for the current page, ordered by a.ID.
            DataTable dt = CallerFactory<IWX_OrderService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", true, values.ToArray());
            // Copying the total back lets the pager work out its page count.
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 以所选订单打开订单转运单窗体，关闭后刷新列表（开单成功时窗体以 Close() 关闭，DialogResult 不是 OK）
        /// </summary>
        private void ShowEdit(string id)
        {
            FrmLineOrderBillAdd2023 dlg = new FrmLineOrderBillAdd2023("1", "1", id);
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            dlg.ShowDialog();
            BindData();
        }

        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // This yields an empty string when no row is focused, and then nothing opens.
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
            // The same condition and values are run without paging, so an export covers every
            // matching order and not just the visible page.
            winGridViewPager1.AllToExport = CallerFactory<IWX_OrderService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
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
            // A new filter can match fewer pages, so the search restarts at page 1 to avoid asking
            // for a page past the end.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            winGridViewPager1_OnEditSelected(null, null);
        }
    }
}
