/*
 * Totals outside-worker sign-ins for each work group over a chosen sign-in date range, and opens
 * FrmOutSalaryDetail for the same range. BindData runs one grouped SQL query and binds the result
 * to a read-only grid. The detail dialog gets the range as date strings with the same exclusive
 * upper bound that the query uses.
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
    /// 外工工资统计：签到日期内各班组的外工人数和外工工资（TT_WorkersSign，工资大于0的签到）；
    /// 外工工资明细 FrmOutSalaryDetail 按所选日期（SelDate～SelDate2，不含后者）打开
    /// </summary>
    public partial class FrmOutSalaryStat : BaseDock
    {
        public FrmOutSalaryStat()
        {
            InitializeComponent();
            winGridView1.ShowLineNumber = true;
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.OnGridViewMouseDoubleClick += winGridView1_OnGridViewMouseDoubleClick;
        }

        public override void FormOnLoad()
        {
            // The default range runs from the first day of the current month to today.
            txtDate1.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txtDate2.EditValue = DateTime.Today;
            BindData();
        }

        private void BindData()
        {
            // Only sign-in rows with a positive OutWorkerSalary are counted, so SignDays is the
            // number of such rows per group. Groups with no TT_Workgroup row still appear, with a
            // null name.
            string sql = "select a.GroupCode,b.GroupName,count(1) SignDays,sum(a.OutWorkerNum) OutWorkerNum,sum(a.OutWorkerSalary) OutWorkerSalary"
                + " from TT_WorkersSign a left join TT_Workgroup b on a.GroupCode=b.GroupCode"
                + " where a.ReportDate>=@p0 and a.ReportDate<@p1 and a.OutWorkerSalary>0 group by a.GroupCode,b.GroupName order by b.GroupName";
            // The upper bound is the end date plus one day and is exclusive, so the whole end day
            // is included. For example, the 1st to the 15th becomes ReportDate >= 1st 00:00 and <
            // 16th 00:00.
            DataTable dt = CallerFactory<IArrangeService>.Instance.SqlTableByValues(sql, txtDate1.DateTime.Date, txtDate2.DateTime.Date.AddDays(1));
            winGridView1.DisplayColumns = "GroupCode,GroupName,SignDays,OutWorkerNum,OutWorkerSalary";
            winGridView1.AddColumnAlias("GroupCode", "班组编码");
            winGridView1.AddColumnAlias("GroupName", "班组");
            winGridView1.AddColumnAlias("SignDays", "签到次数");
            winGridView1.AddColumnAlias("OutWorkerNum", "外工人数");
            winGridView1.AddColumnAlias("OutWorkerSalary", "外工工资");
            winGridView1.DataSource = dt;
            winGridView1.PrintTitle = Text;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the detail for the whole date range, not only for the clicked
            // group.
            btnDetail_Click(null, null);
        }

        /// <summary>
        /// 查询日期范围的外工工资明细（明细窗体中选班组查询）
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            FrmOutSalaryDetail dlg = new FrmOutSalaryDetail();
            dlg.SelDate = txtDate1.DateTime.ToString("yyyy-MM-dd");
            // The day is added before formatting, so SelDate2 is the exclusive bound, the same as
            // in BindData.
            dlg.SelDate2 = txtDate2.DateTime.AddDays(1).ToString("yyyy-MM-dd");
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            dlg.ShowDialog();
        }
    }
}
