/*
 * Marks freight bills as arrived for centralised sorting by inserting one TF_TmpHQInStock row for
 * each selected bill and truck pair. The caller fills IDS and trucknum before showing the form,
 * and load shows how many bills IDS holds. OK builds IN conditions from both lists, binds the
 * login user and the worker box as @p0 and @p1, and runs a single insert-select. Pairs that are
 * already recorded are skipped, so a count of zero means everything was marked before, while a
 * positive count closes the form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 集中分拣到货标识：把所选车次（trucknum，带引号的车次列表）上的所选运单（IDS，票号列表）记入 TF_TmpHQInStock
    /// （已标识的不重复记），记录标识时间、标识人和卸车人
    /// </summary>
    public partial class FrmJZFJMark : BaseForm
    {
        public string IDS = "";
        public string trucknum = "";

        public FrmJZFJMark()
        {
            InitializeComponent();
        }

        private void FrmJZFJMark_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // Empty entries are dropped, so "a,b,,c" counts as 3 bills.
            lblCount.Text = IDS.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length.ToString();
            txtWorker.Text = LoginUserInfo.FullName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The tip is shown when either list is blank, because the IN conditions below need
            // both.
            if (IDS.Trim() == "" || trucknum.Trim() == "")
            {
                MessageDxUtil.ShowTips("请选择要标识的票号");
                return;
            }
            SearchCondition condition = new SearchCondition();
            condition.AddCondition("b.TruckNum", trucknum, SqlOperator.In);
            condition.AddCondition("c.BillID", IDS, SqlOperator.In);
            // The first two entries fill @p0, the mark operator, and @p1, the worker, in the
            // statement below. The condition builder is handed the same list.
            List<object> values = new List<object> { LoginUserInfo.FullName, txtWorker.Text.Trim() };
            // distinct collapses a bill that appears on several detail rows of the same truck into
            // one row. NOT EXISTS stops the same bill and truck pair from being inserted twice.
            string sql = "insert into TF_TmpHQInStock(BillID,TruckNum,MarkDate,MarkOper,Worker) select distinct c.BillID,b.TruckNum,getdate(),@p0,@p1"
                + " from TF_StationTruckDetail a inner join TF_StationTruck b on a.mpkid=b.ID inner join TF_FreightBill c on a.billpkid=c.ID"
                + " where " + condition.BuildConditionByValues(values)
                + " and not exists (select 1 from TF_TmpHQInStock d where d.TruckNum=b.TruckNum and d.BillID=c.BillID)";
            int count = CallerFactory<ICommonFunctionService>.Instance.SqlExecuteByValues(sql, values.ToArray());
            if (count > 0)
            {
                MessageDxUtil.ShowTips("标识成功" + count + "票");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("所选运单已标识");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
