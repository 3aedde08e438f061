/*
 * Shows a caller-supplied table of trips in a read-only grid with their totals, then audits them
 * all with one UPDATE on TF_HQTruck. The caller sets the public fields (DTList, stations,
 * SingCarriage, carcost, cartype) before showing the form, since the Load handler reads them once
 * to fill the grid, labels, fee box and fee type. The OK handler validates the fee, asks for
 * confirmation and runs the update, and only closes with DialogResult.OK when at least one row
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 总部发车审核：列出调用方选中的同一车牌的车次（DTList）及汇总，确认车费和车费类型后把这些车次审核为已发车（IsSend 2），
    /// 记审核人、审核时间、到达网点和车次号（线路发车 isLine 为 true）
    /// </summary>
    public partial class FrmHqLoadConfirmSH : BaseForm
    {
        /// <summary>
        /// Set once by the constructor; it only changes the window title in Load.
        /// </summary>
        protected readonly bool isLine;
        /// <summary>
        /// Rows must carry ID and TruckNum columns, which the audit step reads; a null table shows
        /// an empty grid and blocks the audit.
        /// </summary>
        public DataTable DTList = null;
        public string endstation = "";
        public string stations = "";
        public decimal SingCarriage = 0;
        public decimal carcost = 0;
        public string cartype = "";

        public FrmHqLoadConfirmSH(bool isLine)
        {
            this.isLine = isLine;
            InitializeComponent();
        }

        private void FrmHqLoadConfirmSH_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            if (isLine)
            {
                Text = "线路发车审核";
            }
            // A null DTList falls back to an empty table, so the grid binding and row count still
            // work.
            DataTable dt = DTList ?? new DataTable();
            gridControl1.DataSource = dt;
            // Only columns named in Captions stay visible, with the mapped caption; every other
            // generated column is hidden.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                string caption;
                if (Captions.TryGetValue(column.FieldName, out caption))
                {
                    column.Caption = caption;
                }
                else
                {
                    column.Visible = false;
                }
            }
            lblStations.Text = stations;
            lblTruckCount.Text = dt.Rows.Count.ToString();
            // Counts use "0" (whole numbers); weight uses "0.##", so 12.50 shows as "12.5" and
            // 3.00 as "3".
            lblBillCount.Text = DialogCommon.Sum(dt, "SumBillCount").ToString("0");
            lblFreightNum.Text = DialogCommon.Sum(dt, "Total").ToString("0");
            lblWeight.Text = DialogCommon.Sum(dt, "SumWeight").ToString("0.##");
            lblBulk.Text = DialogCommon.Sum(dt, "SumBulk").ToString("0.###");
            // Prefers a SumCarriage column and otherwise totals FeeTotal.
            lblCarriage.Text = (dt.Columns.Contains("SumCarriage") ? DialogCommon.Sum(dt, "SumCarriage") : DialogCommon.Sum(dt, "FeeTotal")).ToString("0.00");
            lblSingCarriage.Text = SingCarriage.ToString("0.00");
            // the opener hands in the fee only when its list shows one trip; else start from the fees the trips carry (the save keeps their total)
            txtCarCost.Text = (carcost == 0 ? DialogCommon.Sum(dt, "TruckFee") : carcost).ToString("0.##");
            // A non-empty cartype wins; otherwise the first row's BalanceType is shown, and with
            // neither the box stays empty.
            txtCarType.Text = cartype == "" && dt.Rows.Count > 0 && dt.Columns.Contains("BalanceType") ? dt.Rows[0]["BalanceType"].ToString() : cartype;
        }

        /// <summary>
        /// Case-insensitive keys, so "truckfee" and "TruckFee" both match.
        /// </summary>
        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "TruckNum", "车次编号" }, { "StationName", "到达网点" }, { "LDate", "装车时间" }, { "SumBillCount", "票数" },
            { "Total", "件数" }, { "SumWeight", "重量" }, { "SumBulk", "体积" }, { "FeeTotal", "运费合计" },
            { "SignCheckCarriage", "手核运费" }, { "TruckCard", "车牌号" }, { "Driver", "司机" }, { "DriverPhone", "电话" },
            { "BalanceType", "车费类型" }, { "TruckFee", "车费" }, { "Remark", "备注" }
        };

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checks DTList itself, not the empty fallback used in Load.
            if (DTList == null || DTList.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("没有发车记录，不能操作审核！");
                return;
            }
            decimal truckFee;
            // A blank fee counts as 0; non-numeric or negative text such as "abc" or "-5" is
            // rejected.
            if (!decimal.TryParse(txtCarCost.Text.Trim() == "" ? "0" : txtCarCost.Text.Trim(), out truckFee) || truckFee < 0)
            {
                MessageDxUtil.ShowTips("请输入正确的车费");
                txtCarCost.Focus();
                return;
            }
            if (MessageDxUtil.ShowYesNoAndTips("确定审核选中的" + DTList.Rows.Count + "个车次吗？") != DialogResult.Yes)
            {
                return;
            }
            List<string> ids = new List<string>();
            List<string> truckNums = new List<string>();
            foreach (DataRow row in DTList.Rows)
            {
                // Each ID is converted to an integer and back to text before being joined into the
                // IN list.
                ids.Add(row["ID"].ToString().ToInt32(0).ToString());
                truckNums.Add(row["TruckNum"].ToString());
            }
            // 车费记在第一个车次上，其余车次为0，合计即为本车车费
            string first = ids[0];
            string remark = txtRemark.Text.Trim();
            // List position is the parameter number: @p0 auditor, @p1 stations, @p2 trip numbers,
            // @p3 fee type, @p4 fee, @p5 remark, @p6 first ID; reordering breaks the SQL.
            List<object> values = new List<object> { LoginUserInfo.FullName, stations, string.Join(",", truckNums), txtCarType.Text.Trim(), truckFee, remark, first.ToInt32(0) };
            string idList = DialogCommon.IdParameters(string.Join(",", ids), values);
            ICommonFunctionService service = CallerFactory<ICommonFunctionService>.Instance;
            // IsSend<>'2' skips trips already audited, so a repeated audit changes nothing; a
            // non-empty remark is appended to the existing one.
            int count = service.SqlExecuteByValues("update TF_HQTruck set IsSend='2',AuditDate=getdate(),AuditPerson=@p0,StationNames=@p1,TruckNums=@p2,BalanceType=@p3,TruckFee=(case when ID=@p6 then @p4 else 0 end)"
                + (remark == "" ? "" : ",Remark=isnull(Remark,'')+@p5") + " where ID in (" + idList + ") and IsSend<>'2'",
                values.ToArray());
            // count is the number of rows updated; any partial update counts as success, and zero
            // means every trip was already audited.
            if (count > 0)
            {
                MessageDxUtil.ShowTips("审核成功！");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("审核失败，车次已审核！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
