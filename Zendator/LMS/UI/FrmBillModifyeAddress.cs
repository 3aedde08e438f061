/*
 * Shows a freight bill loaded by ID and lets the user move it to a new destination station.
 * DisplayData stores the bill in the shared field, fills the read-only boxes and, only when
 * changeBillProperty is "0", "1" or "2", lists the other valid stations of the same SType as the
 * current destination. CheckInput needs that stored bill, a chosen station, a remark, a split
 * ratio for start to new station at the send date, and a Yes answer. SaveUpdated then sends the
 * change and, on success, calls AtOnceSynToFy for the bill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.UI.Portal;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 到达站修改：ID为运单主键；新到达站取与原到达站同类型的其他网点，保存走运单修改（类型5）
    /// </summary>
    public partial class FrmBillModifyeAddress : BaseEditForm
    {
        /// <summary>
        /// 修改成功后的票号
        /// </summary>
        public string BillId = "";
        /// <summary>
        /// 票据属性（0、1、2可改到同类型网点）
        /// </summary>
        public string changeBillProperty = "";
        /// <summary>
        /// Set by DisplayData and read by CheckInput and SaveUpdated; CheckInput returns false
        /// while it is null.
        /// </summary>
        private FreightBillInfo bill;

        public FrmBillModifyeAddress()
        {
            InitializeComponent();
        }

        public override void DisplayData()
        {
            btnAdd.Visible = false;
            bill = DialogCommon.Bill(ID);
            if (bill == null)
            {
                return;
            }
            txtBillID.Text = bill.BillID;
            txtBillCode.Text = bill.BillCode;
            txtSaddress.Text = DialogCommon.StationName(bill.StartStation);
            txtEaddress.Text = DialogCommon.StationName(bill.EndStation);
            txtState.Text = bill.State;
            txtSenddate.Text = bill.SendDate.ToString("yyyy-MM-dd");
            txtSubCity.Text = bill.SubCity;

            // If the current destination has no CityList record, or the property is not 0, 1 or 2,
            // the picker gets no data source, so nothing can be chosen and CheckInput stops at the
            // "请选择到达站" tip.
            CityListInfo end = CallerFactory<ICityListService>.Instance.FindSingleByValues("StationID=@p0", bill.EndStation);
            if (end != null && (changeBillProperty == "0" || changeBillProperty == "1" || changeBillProperty == "2"))
            {
                SearchCondition condition = new SearchCondition();
                condition.AddCondition("SType", end.SType, SqlOperator.Equal);
                // Leaving out the current station means a chosen value always differs from
                // bill.EndStation.
                condition.AddCondition("StationID", bill.EndStation, SqlOperator.NotEqual);
                condition.AddCondition("IsValid", "1", SqlOperator.Equal);
                List<object> values = new List<object>();
                // Arguments run left to right, so any parameters BuildConditionByValues adds to
                // values are in place before ToArray copies the list.
                DataTable dt = CallerFactory<ICityListService>.Instance.FindToDataTableByValues(condition.BuildConditionByValues(values), values.ToArray());
                txtEndStationNew.Properties.DataSource = dt;
                txtEndStationNew.Properties.DisplayMember = "StationName";
                txtEndStationNew.Properties.ValueMember = "StationID";
            }
        }

        private void txtEndStationNew_EditValueChanged(object sender, EventArgs e)
        {
            // The station's display name becomes the new sub-city text that SaveUpdated sends as
            // @SubCity.
            txtSubCityNew.Text = txtEndStationNew.Text;
        }

        public override bool CheckInput()
        {
            if (bill == null)
            {
                return false;
            }
            if (txtEndStationNew.EditValue == null || txtEndStationNew.EditValue.ToString() == "")
            {
                MessageDxUtil.ShowTips("请选择到达站！");
                txtEndStationNew.Focus();
                return false;
            }
            if (txtRemark.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入备注");
                txtRemark.Focus();
                return false;
            }
            string newStation = txtEndStationNew.EditValue.ToString();
            // The send date goes in with its time part. A null result blocks the save with a tip
            // naming both stations.
            CorpRatioInfo corpRatio = CallerFactory<ICommonFunctionService>.Instance.IsExistsCorpRatio(bill.StartStation, newStation, bill.SendDate.ToString("yyyy-MM-dd HH:mm:ss"));
            if (corpRatio == null)
            {
                MessageDxUtil.ShowTips(txtSaddress.Text + "到" + txtEndStationNew.Text + "，未设置分成比例");
                return false;
            }
            // Any answer other than Yes returns false and nothing is saved.
            return MessageDxUtil.ShowYesNoAndTips("您确定要执行当前操作吗？") == DialogResult.Yes;
        }

        public override bool SaveUpdated()
        {
            // Public, so the caller can read the bill ID after a save that returned true.
            BillId = txtBillID.Text.Trim();
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("@UserName", LoginUserInfo.FullName);
            dict.Add("@Remark", txtRemark.Text.Trim());
            dict.Add("@SubCity", txtSubCityNew.Text.Trim());
            FreightEventInfo de = new FreightEventInfo();
            de.BillID = BillId;
            de.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            de.OperStation = LoginUserInfo.StationID;
            de.DirectName = "到达站修改";
            de.Description = "到达站由:" + txtEaddress.Text + "改为：" + txtEndStationNew.Text + "," + txtRemark.Text.Trim();
            // ID.ToInt32(0) falls back to 0 when ID is not a number. Besides the new station ID
            // and type "5", the old sub-city goes in as "" when null. Only a result above zero
            // counts as success.
            int reval = CallerFactory<IFreightBillService>.Instance.FreightBillModify(ID.ToInt32(0), CommonFunction.CmdType.ChangeToStation, de,
                txtEndStationNew.EditValue.ToString(), "5", bill.SubCity ?? "", dict);
            if (reval > 0)
            {
                // Runs only after a successful modify, never after a failed one.
                CallerFactory<ICommonFunctionService>.Instance.AtOnceSynToFy(BillId, gc.FYConnect, gc.RemoteURL);
                return true;
            }
            MessageDxUtil.ShowTips("修改失败！");
            return false;
        }

        private void FrmBillModifyeAddress_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
