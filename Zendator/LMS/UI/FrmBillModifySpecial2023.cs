/*
 * Shows one freight bill, lets the user pick a new special goods type, previews the recalculated
 * start and end station fees, and saves the change with a remark. DisplayData first fills
 * dtgoodstype through InitDictItem and then loads the bill by ID. It keeps the bill's stations,
 * sub city, fee type, piece count, card number and back-ticket flag in fields. Changing the lookup
 * fires txtSpecialGoodsType_EditValueChanged, which calls Recaculate to use those fields for the
 * preview. btnSave_Click checks the station rule and the inputs, asks for confirmation, then sends
 * the new type, the remark and an event record to FreightBillModifySpecial.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;

namespace Zendator.LMS.UI
{
    /// <summary>
    ///  异形易碎调整
    /// </summary>
    public partial class FrmBillModifySpecial2023 : BaseEditForm
    {
        public FrmBillModifySpecial2023(string type)
        {
            this.Type = type;
            InitializeComponent();
        }

        private string Type;
        private string StartStation;
        private string EndStation;
        /// <summary>
        /// Public so the caller can read it; btnSave_Click overwrites it with the trimmed bill
        /// number before saving.
        /// </summary>
        public string BillId = "";
        private string StationType;
        private List<CListItem> itemLine = new List<CListItem>();
        public string changeBillProperty = "";
        /// <summary>
        /// These copies are filled by DisplayData and passed to CalulateCost. fptype and freightnum
        /// default to "1", so Recaculate computes nothing until a bill has loaded.
        /// </summary>
        private string startstation = "";
        private string endstation = "";
        private string subcity = "";
        private string fptype = "1";
        private string freightnum = "1";
        private string scardnum = "";
        private bool isbackTicket = false;

        /// <summary>
        /// Holds the Name, Value and Remark rows of the special goods type dictionary. DisplayData
        /// looks up the bill's stored type here by Name.
        /// </summary>
        DataTable dtgoodstype = new DataTable();

        #region 重载方法

        /// <summary>
        /// 输入验证
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            // Always passes; the checks for a changed type and a non-empty remark live in
            // btnSave_Click.
            bool brtn = true;
            return brtn;

        }

        private void InitDictItem()
        {
            dtgoodstype = CallerFactory<ICityListService>.Instance.SqlTable("select a.Name,a.Value,a.Remark from TB_DictData a left join TB_DictType b on a.DictType_ID=b.ID where b.name='特殊货物类型' order by a.Seq");
            List<CListItem> goodstype = new List<CListItem>();
            for (int i = 0; i < dtgoodstype.Rows.Count; i++)
            {
                // Remark is passed first and Name second. DisplayData later sets EditValue to a
                // stored Name, and btnSave_Click compares EditValue with "000", so Name acts as
                // the edit value.
                goodstype.Add(new CListItem(dtgoodstype.Rows[i]["Remark"].ToString(), dtgoodstype.Rows[i]["Name"].ToString()));
            }


            txtSpecialGoodsType.BindDictItems(goodstype);
        }

        /// <summary>
        /// 展现当前界面
        /// 根据对象ID将数据库中的数据按控件显示出来；
        /// </summary>
        public override void DisplayData()
        {
            // Must run before the bill lookup, because the Select on dtgoodstype below finds
            // nothing in an empty table and would raise the type warning.
            InitDictItem();
            DataTable table = new DataTable();

            // With a null or empty ID nothing loads, and all fields keep their defaults.
            if (ID != "" && ID != null)
            {
                // Single quotes in ID are doubled before concatenation. TM_CityList is joined
                // twice to turn the start and end station IDs into names, and SFee, EFee and
                // BackSFee feed the old-fee labels.
                string strSql = "select a.ID,a.BillID,BillCode,State,a.SendDate,c.StationName Saddress,d.StationName Eaddress,a.Payment,a.Carriage,Commision,a.XXFValue,a.BFValue,a.SHFValue,Weight,[Bulk],PrintTimes,PutCommsionType,ISBackTicket,ISWaitInform,FreightName,SCardNum,SName,SPhone,EName,EPhone,PlatCode,FillName,a.Memo,a.StartStation,a.EndStation,case CommisionState  when 1 then '已到账' when 2 then '已发放' when 3 then '已回签' else '未到账' end CommisionState,a.ZZCostValue,a.SpecialGoodsType,SubCity,isnull(FP_Type,'1') FP_Type,FreightNum,ISBackTicket,SFee,EFee,a.BackSFee  from TF_FreightBill a with(nolock) left join TF_FreightTakeBalance b with (nolock) on a.id=b.BillPkid left join TM_CityList c with (nolock) on a.StartStation=c.StationID left join TM_CityList d with (nolock) on a.EndStation=d.StationID left join TT_LineMain e with (nolock) on d.LineID=e.ID left join TFin_PreAllocationData f on a.id=f.BillPkid and f.IsValid='1' where a.ID='" + ID.Replace("'", "''") + "'";
                table = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
                if (table.Rows.Count > 0)
                {

                    txtBillID.Text = table.Rows[0]["BillID"].ToString();
                    txtBillCode.Text = table.Rows[0]["BillCode"].ToString();
                    txtSaddress.Text = table.Rows[0]["Saddress"].ToString();
                    txtEaddress.Text = table.Rows[0]["Eaddress"].ToString();
                    txtState.Text = table.Rows[0]["State"].ToString();
                    txtCommisionState.Text = table.Rows[0]["CommisionState"].ToString();
                    txtSenddate.Text = Convert.ToDateTime(table.Rows[0]["SendDate"].ToString()).ToString("yyyy-MM-dd");
                    txtEphone.Text = table.Rows[0]["Ephone"].ToString();
                    txtWeight.Text = table.Rows[0]["Weight"].ToString();
                    txtBulk.Text = table.Rows[0]["Bulk"].ToString();
                    // When a match is found, the old type's Remark is shown read-only and the
                    // lookup starts on the same value. btnSave_Click can then tell whether the
                    // user changed it.
                    DataRow[] goodsRows = dtgoodstype.Select("Name='" + table.Rows[0]["SpecialGoodsType"].ToString() + "'");
                    if (goodsRows.Length > 0)
                    {
                        txtOldSpecialGoodsType.Text = goodsRows[0]["Remark"].ToString();
                        // If this changes the edit value, Recaculate runs before the station and
                        // fee-type fields below are assigned. On a first load that call sees
                        // fptype "1" and computes nothing.
                        txtSpecialGoodsType.EditValue = table.Rows[0]["SpecialGoodsType"].ToString();
                    }
                    else
                    {
                        MessageDxUtil.ShowWarning("货物类型设置错误，请联系信息部!");
                        // Returning here leaves the station fields empty, so the start-station
                        // check in btnSave_Click compares against "".
                        return;
                    }
                    StartStation = table.Rows[0]["StartStation"].ToString();
                    EndStation = table.Rows[0]["EndStation"].ToString();
                    startstation = StartStation;
                    endstation = EndStation;
                    subcity = table.Rows[0]["SubCity"].ToString();
                    fptype = table.Rows[0]["FP_Type"].ToString();
                    freightnum = table.Rows[0]["FreightNum"].ToString();
                    scardnum = table.Rows[0]["SCardNum"].ToString();
                    // Only the text "1" counts as true; any other value, including empty, is
                    // false.
                    isbackTicket = table.Rows[0]["ISBackTicket"].ToString() == "1" ? true : false;
                    // The old start figure is SFee plus BackSFee, each falling back to 0 when it
                    // does not parse. For example, 12.5 and 3 display as "15.50".
                    lblOldSFee.Text = (table.Rows[0]["SFee"].ToString().ToDecimal(0) + table.Rows[0]["BackSFee"].ToString().ToDecimal(0)).ToString("f2");
                    lblOldEFee.Text = table.Rows[0]["EFee"].ToString().ToDecimal(0).ToString("f2");
                }
            }

            else
            {

            }


        }

        public override void ClearScreen()
        {
            base.ClearScreen();

        }

        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // "000" is refused only when the user's station is the bill's start station; users at
            // any other station may choose it.
            if (base.LoginUserInfo.StationID == startstation)
            {
                if (txtSpecialGoodsType.EditValue.ToString() == "000")
                {
                    MessageDxUtil.ShowWarning("起运站不允许取消特殊货物类型");
                    return;
                }

            }
            BillId = txtBillID.Text.Trim();

            // Re-reads the bill by its number, not by ID, and refreshes the displayed goods state
            // before the checks run.
            string strSql1 = "select a.ID,BillID,BillCode,State,SendDate,c.StationName Saddress,d.StationName Eaddress,Payment,Carriage,Commision,XXFValue,BFValue,SHFValue,PrintTimes,PutCommsionType,ISBackTicket,ISWaitInform,FreightName,SCardNum,SName,SPhone,EName,EPhone,PlatCode,FillName,a.Memo,StartStation,EndStation,case CommisionState  when 1 then '已到账' when 2 then '已发放' when 3 then '已回签' else '未到账' end CommisionState from TF_FreightBill a with(nolock) left join TF_FreightTakeBalance b with (nolock) on a.id=b.BillPkid left join TM_CityList c with (nolock) on a.StartStation=c.StationID left join TM_CityList d with (nolock) on a.EndStation=d.StationID left join TT_LineMain e with (nolock) on d.LineID=e.ID  where a.BillId='" + BillId.Replace("'", "''") + "'";
            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql1);
            if (dt.Rows.Count > 0)
            {
                txtState.Text = dt.Rows[0]["State"].ToString();
            }
            // The checks run in order: the type must differ from the old one by display text, then
            // a remark is required, then the user confirms. Failing any check saves nothing.
            if (txtOldSpecialGoodsType.Text == txtSpecialGoodsType.Text)
            {
                MessageDxUtil.ShowTips("请对货物类型进行修改");
            }
            else if (txtRemark.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入备注");
                txtRemark.Focus();
            }

            else
            {
                if (MessageDxUtil.ShowYesNoAndTips("您确定要执行当前操作吗？") == DialogResult.No)
                {
                    return;
                }
                Dictionary<string, string> table = new Dictionary<string, string>();
                table.Add("@UserName", LoginUserInfo.FullName);
                table.Add("@Remark", txtRemark.Text.Trim());
                table.Add("@SpecialGoodsType", txtSpecialGoodsType.EditValue.ToString());

                int result = 0;

                FreightEventInfo entity = new FreightEventInfo();
                entity.BillID = txtBillID.Text.Trim();
                // The operator name joins company, department, station and user name with "-".
                entity.OperFullName = LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                entity.OperStation = LoginUserInfo.StationID;
                entity.DirectName = "异形易碎修改";
                entity.Description = "货物类型由:" + txtOldSpecialGoodsType.Text + "改为：" + txtSpecialGoodsType.Text + "," + txtRemark.Text;
                // A non-numeric ID converts to 0. Only a result above zero counts as success.
                result = CallerFactory<IFreightBillService>.Instance.FreightBillModifySpecial(ID.ToInt32(0), entity, table);

                if (result > 0)
                {
                    MessageDxUtil.ShowTips("修改成功！");
                    // Returning OK lets the opening code know the bill was changed before the form
                    // closes.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("修改失败！");
                }
            }
        }

        private void FrmBillModifyPayment_Load(object sender, EventArgs e)
        {

            // 禁用最大、最小化按钮
            this.MaximizeBox = MinimizeBox = false;
            // A fixed single border together with the disabled buttons keeps the window from being
            // resized.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;//窗体的样式 固定的单行

        }

        private void txtNewWeight_KeyPress(object sender, KeyPressEventArgs e)
        {

            #region

            // Accepts digits, '-' and backspace (char 8); every other key is swallowed.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '-' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            #endregion
        }

        private void txtNewBulk_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Same as the weight filter, but '.' is also allowed so decimal volumes can be typed.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != 8)
            {

                e.Handled = true;
            }
        }

        private void Recaculate()
        {
            CostInfo dt = new CostInfo();
            // Fee types "1" and "4" skip the calculation, so both new-fee labels keep whatever
            // they showed before.
            if (fptype != "1" && fptype != "4")//1和4不需要录入重量、体积、费用重新计算
            {
                // Weight and volume come from the read-only display boxes and fall back to 0 when
                // the text does not parse.
                decimal weight = txtWeight.Text.ToDecimal(0);
                decimal bulk = txtBulk.Text.ToDecimal(0);
                string goodsname = @"0";
                string fillName = @"0";
                string dutypeid = @"0";
                // The bill is fetched by numeric ID. Its FillName and TransType go to CalulateCost
                // together with the selected type, the literal "0" strings and "false".
                string FillName = CallerFactory<IFreightBillService>.Instance.FindSingle("ID=" + ID.ToInt32(0)).FillName;
                FreightBillInfo freightBill = new FreightBillInfo();
                freightBill = CallerFactory<IFreightBillService>.Instance.FindSingle("ID=" + ID.ToInt32(0));
                dt = CallerFactory<ICommonFunctionService>.Instance.CalulateCost(startstation, endstation, subcity, scardnum, weight, bulk, goodsname, fptype, freightnum, isbackTicket, FillName, fillName, dutypeid, freightBill.TransType, txtSpecialGoodsType.EditValue.ToString(), "false");
                if (dt != null)
                {
                    // The new type is set on this in-memory copy only, so GetBackSFee and GetEFee
                    // price the new type; nothing is saved here.
                    freightBill.SpecialGoodsType = txtSpecialGoodsType.EditValue.ToString();
                    lblNewSFee.Text = CallerFactory<ICommonFunctionService>.Instance.GetBackSFee(dt, freightBill, this.txtEaddress.Text).ToString("f2");
                    lblNewEFee.Text = CallerFactory<ICommonFunctionService>.Instance.GetEFee(dt, freightBill, this.txtEaddress.Text).ToString("f2");
                }

            }



        }

        /// <summary>
        /// Every change of the selected type refreshes the new-fee preview.
        /// </summary>
        private void txtSpecialGoodsType_EditValueChanged(object sender, EventArgs e)
        {
            Recaculate();
        }
    }
}
