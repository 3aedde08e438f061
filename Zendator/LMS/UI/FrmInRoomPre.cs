/*
 * Lists waybills bound for the chosen arrival station that sit on sent but unreceived station
 * trucks, lets the user tick some, and stocks them in one service call against the given HQ truck.
 * Load fills dtBills from a parameterised query, and the grid shows only part of its columns. The
 * OK handler reads the ticked rows back from that table, including ID, MpkId and BillProperty,
 * which the grid never displays.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 提前入库：列出正发往本分拣中心、到达站为所选到达站且尚未卸车入库的运单，勾选后直接入库并挂到当前总部车次上
    /// </summary>
    public partial class FrmInRoomPre : BaseForm
    {
        private readonly string endStation;
        /// <summary>
        /// HQ truck that the stocked bills are attached to, passed unchanged to HQPreInStock.
        /// </summary>
        private readonly string hqTruckId;
        private DataTable dtBills;

        public FrmInRoomPre(string endStation, string hqTruckId)
        {
            this.endStation = endStation;
            this.hqTruckId = hqTruckId;
            InitializeComponent();
            // Keeps the count label in step with the check boxes; Load starts it at 0.
            winGridView1.OnCheckBoxSelectionChanged += (s, e) => lblCount.Text = winGridView1.GetCheckedRows().Count.ToString();
        }

        private void FrmInRoomPre_Load(object sender, EventArgs e)
        {
            MinimizeBox = false;
            lblEndStation.Text = DialogCommon.StationName(endStation);
            lblCount.Text = "0";
            winGridView1.ShowCheckBox = true;
            // ID, BillProperty and MpkId are selected by the query but left out here, so they stay
            // available in dtBills for the OK handler.
            winGridView1.DisplayColumns = "TruckNum,BillId,BillCode,Saddress,FreightName,Amount,Weight,Bulk,Payment,Carriage,State";
            winGridView1.AddColumnAlias("TruckNum", "网点车次");
            winGridView1.AddColumnAlias("BillId", "票号");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("Saddress", "起运站");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("Amount", "件数");
            winGridView1.AddColumnAlias("Weight", "重量");
            winGridView1.AddColumnAlias("Bulk", "体积");
            winGridView1.AddColumnAlias("Payment", "结算方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("State", "货物状态");
            // Bills qualify only if their detail row has ReciveState N, their truck has IsSend 1,
            // and their state equals 发往 plus the user's HQ name. Sorting by truck number, then
            // goods number, keeps each station truck's bills together.
            dtBills = CallerFactory<IStationTruckService>.Instance.SqlTableByValues(
                "select a.ID,a.BillID BillId,a.BillCode,s.StationName Saddress,a.FreightName,a.FreightNum Amount,a.Weight,a.[Bulk] Bulk,a.Payment,a.Carriage,a.State,a.BillProperty,b.mpkid MpkId,c.TruckNum"
                + " from TF_FreightBill a inner join TF_StationTruckDetail b on a.ID=b.BillPkid and b.ReciveState='N' inner join TF_StationTruck c on b.mpkid=c.ID and c.IsSend=1"
                + " left join TM_CityList s on a.StartStation=s.StationID where a.EndStation=@p0 and a.State=@p1 order by c.TruckNum,a.BillCode",
                endStation, "发往" + LoginUserInfo.BelongHQName);
            winGridView1.DataSource = dtBills;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<int> rows = winGridView1.GetCheckedRows();
            if (rows.Count == 0)
            {
                MessageDxUtil.ShowTips("请选择要入库的运单");
                return;
            }
            DataTable dt = new DataTable();
            foreach (string column in new[] { "ID", "BillId", "BelongName", "BelongHQ", "MpkId", "Amount", "BillProperty" })
            {
                dt.Columns.Add(column, typeof(string));
            }
            foreach (int rowHandle in rows)
            {
                // The row handle maps back to the dtBills row, which is where the hidden columns
                // live.
                DataRow row = winGridView1.gridView1.GetDataRow(rowHandle);
                // All values are stored as text, and each row names the current user's HQ as its
                // owner.
                dt.Rows.Add(row["ID"].ToString(), row["BillId"].ToString(), LoginUserInfo.BelongHQName, LoginUserInfo.BelongHQ,
                    row["MpkId"].ToString(), row["Amount"].ToString(), row["BillProperty"].ToString());
            }
            FreightDirectsInfo directs = new FreightDirectsInfo();
            directs.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            directs.OperStation = LoginUserInfo.StationID;
            directs.OperType = "系统";
            directs.IfPublic = "1";
            btnOK.Enabled = false;
            string failed = CallerFactory<IStationTruckService>.Instance.HQPreInStock(dt, directs, hqTruckId, "", LoginUserInfo.BelongHQName, new Dictionary<string, string>());
            btnOK.Enabled = true;
            // Null or the literal ERROR means the whole call failed; any other string lists
            // skipped bill numbers, separated by commas.
            if (failed == null || failed == "ERROR")
            {
                MessageDxUtil.ShowTips("提前入库失败！");
                return;
            }
            // Trimming commas turns ,123,456, into 123,456, and an empty remainder means every
            // ticked bill was stocked. The dialog returns OK even when some bills were skipped.
            MessageDxUtil.ShowTips(failed.Trim(',') == "" ? "提前入库成功！" : "票号" + failed.Trim(',') + "状态已改变，未入库");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
