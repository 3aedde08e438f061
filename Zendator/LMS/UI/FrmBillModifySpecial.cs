/*
 * Shows one freight bill read-only and lets the user change its three cargo flags (IsSpecialGoods,
 * IsBreakablePlus, IsThreePassPlus), with a required remark. DisplayData loads the bill by ID and
 * fills the editors. It also saves the original flags in bCtrl1–bCtrl3 and keeps the station,
 * sub-city, fptype, freight number, card number and back-ticket values in fields. Each checkbox
 * change calls Recaculate, which uses those fields plus weight and bulk to get new start and end
 * fees from the cost service. btnSave_Click compares the checkboxes with the saved flags, sends
 * the new flags and an event record to FreightBillModifySpecial, and syncs the bill on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using DevExpress.XtraTreeList.Nodes;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmBillModifySpecial : BaseEditForm
    {
        List<CListItem> itemLine = new List<CListItem>();
        public string BillId = "";
        string Type = "";
        public string changeBillProperty = "";
        string StartStation = "",
        EndStation = "";
        string StationType = "";
        /// <summary>
        /// Inputs to CalulateCost in Recaculate, filled by DisplayData. fptype starts as "1", and
        /// Recaculate skips the calculation for "1", so no fee is computed until a bill with
        /// another type is loaded.
        /// </summary>
        string startstation = "",
      endstation = "",
      subcity = "",
      fptype = "1",
      freightnum = "1",
      scardnum = "";
        /// <summary>
        /// Set true only when the bill's ISBackTicket column reads "1"; passed to CalulateCost.
        /// </summary>
        bool isbackTicket = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="type"></param>
        public FrmBillModifySpecial(string type)
        {
            this.Type = type;
            InitializeComponent();
        }
        /// <summary>
        /// Always passes; the checks that block a save are done in btnSave_Click.
        /// </summary>
        public override bool CheckInput()
        {
            bool blResult = true;
            return blResult;
        }

        /// <summary>
        ///  初始化数据
        /// </summary>
        private void InitDictItem()
        {
        }
        /// <summary>
        /// 将类的属性更新到控件上
        /// </summary>
        public override void DisplayData()
        {
            //初始化数据字典
            InitDictItem();
            DataTable dt = new DataTable();
            if (!string.IsNullOrEmpty(this.ID))
            {
                // Joins the city list twice to get the start and end station names. It maps
                // CommisionState 1, 2 and 3 to text, with any other value getting the fourth
                // label, and defaults a null FP_Type to '1'. Single quotes in ID are doubled
                // before the value is placed in the string.
                string strSql = "select a.ID,a.BillID,BillCode,State,a.SendDate,c.StationName Saddress,d.StationName Eaddress,a.Payment,a.Carriage,Commision,a.XXFValue,a.BFValue,a.SHFValue,Weight,[Bulk],PrintTimes,PutCommsionType,ISBackTicket,ISWaitInform,FreightName,SCardNum,SName,SPhone,EName,EPhone,PlatCode,FillName,a.Memo,a.StartStation,a.EndStation,case CommisionState  when 1 then '已到账' when 2 then '已发放' when 3 then '已回签' else '未到账' end CommisionState,a.ZZCostValue,a.IsSpecialGoods,a.IsBreakablePlus,a.IsThreePassPlus,SubCity,isnull(FP_Type,'1') FP_Type,FreightNum,ISBackTicket,SFee,EFee,a.BackSFee " +
                 " from TF_FreightBill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.BillPkid left join TM_CityList c with(nolock) on a.StartStation=c.StationID left join TM_CityList d with(nolock) on a.EndStation=d.StationID left join TT_LineMain e with(nolock) on d.LineID=e.ID left join TFin_PreAllocationData f on a.id=f.BillPkid and f.IsValid='1' where a.ID='" + ID.Replace("'", "''") + "'";
                DataTable dtShoppingGoods = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
                // When no row matches, every control and field keeps its previous value.
                if (dtShoppingGoods.Rows.Count > 0)
                {
                    txtBillID.Text = dtShoppingGoods.Rows[0]["BillID"].ToString();
                    txtBillCode.Text = dtShoppingGoods.Rows[0]["BillCode"].ToString();
                    txtSaddress.Text = dtShoppingGoods.Rows[0]["Saddress"].ToString();
                    txtEaddress.Text = dtShoppingGoods.Rows[0]["Eaddress"].ToString();
                    txtState.Text = dtShoppingGoods.Rows[0]["State"].ToString();
                    txtCommisionState.Text = dtShoppingGoods.Rows[0]["CommisionState"].ToString();
                    // SendDate is parsed from its string form, so an empty or null value makes
                    // Convert.ToDateTime throw.
                    txtSenddate.Text = Convert.ToDateTime( dtShoppingGoods.Rows[0]["SendDate"].ToString()).ToString("yyyy-MM-dd");
                    txtEphone.Text = dtShoppingGoods.Rows[0]["Ephone"].ToString();
                    txtWeight.Text = dtShoppingGoods.Rows[0]["Weight"].ToString();
                    txtBulk.Text = dtShoppingGoods.Rows[0]["Bulk"].ToString();
                    // Setting Checked raises CheckedChanged whenever the value differs, so
                    // Recaculate runs here. On first load fptype is still "1" at this point, so
                    // that call does not calculate.
                    chkIsSpecialGoods.Checked = ((dtShoppingGoods.Rows[0]["IsSpecialGoods"].ToString() == "1") ? true : false);
                    chkIsBreakablePlus.Checked = ((dtShoppingGoods.Rows[0]["IsBreakablePlus"].ToString() == "1") ? true : false);
                    chkIsThreePassPlus.Checked = ((dtShoppingGoods.Rows[0]["IsThreePassPlus"].ToString() == "1") ? true : false);
                    // The flags as loaded. btnSave_Click uses them to detect a change and to
                    // describe the old cargo type.
                    bCtrl1 = dtShoppingGoods.Rows[0]["IsSpecialGoods"].ToString() == "1";
                    bCtrl2 = dtShoppingGoods.Rows[0]["IsBreakablePlus"].ToString() == "1";
                    bCtrl3 = dtShoppingGoods.Rows[0]["IsThreePassPlus"].ToString() == "1";
                    StartStation = dtShoppingGoods.Rows[0]["StartStation"].ToString();
                    EndStation = dtShoppingGoods.Rows[0]["EndStation"].ToString();
                    startstation = StartStation;
                    endstation = EndStation;
                    subcity = dtShoppingGoods.Rows[0]["SubCity"].ToString();
                    fptype = dtShoppingGoods.Rows[0]["FP_Type"].ToString();
                    freightnum = dtShoppingGoods.Rows[0]["FreightNum"].ToString();
                    scardnum = dtShoppingGoods.Rows[0]["SCardNum"].ToString();
                    isbackTicket = (dtShoppingGoods.Rows[0]["ISBackTicket"].ToString() == "1" ? true : false);
                    // Old start profit is SFee plus BackSFee, each read with ToDecimal(0) so a
                    // blank counts as 0. For example, 12.5 and 3 give "15.50". Old end profit is
                    // EFee alone.
                    lblOldSFee.Text = (dtShoppingGoods.Rows[0]["SFee"].ToString().ToDecimal(0) + dtShoppingGoods.Rows[0]["BackSFee"].ToString().ToDecimal(0)).ToString("f2");
                    lblOldEFee.Text = dtShoppingGoods.Rows[0]["EFee"].ToString().ToDecimal(0).ToString("f2");
                }
            }
            else
            {
            }
        }

        /// <summary>
        /// 清除界面上的数据，为增加下一条记录做准备
        /// </summary>
        public override void ClearScreen()
        {
            base.ClearScreen();

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
           
        }
         /// <summary>
         /// Stay false until DisplayData finds a row.
         /// </summary>
         bool bCtrl1, bCtrl2, bCtrl3;

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Re-reads the bill by BillID from the textbox to refresh the state shown before any
            // check runs.
            BillId = txtBillID.Text.Trim();
            string strSql = "select a.ID,BillID,BillCode,State,SendDate,c.StationName Saddress,d.StationName Eaddress,Payment,Carriage,Commision,XXFValue,BFValue,SHFValue,PrintTimes,PutCommsionType,ISBackTicket,ISWaitInform,FreightName,SCardNum,SName,SPhone,EName,EPhone,PlatCode,FillName,a.Memo,StartStation,EndStation,case CommisionState  when 1 then '已到账' when 2 then '已发放' when 3 then '已回签' else '未到账' end CommisionState from TF_FreightBill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.BillPkid left join TM_CityList c with(nolock) on a.StartStation=c.StationID left join TM_CityList d with(nolock) on a.EndStation=d.StationID left join TT_LineMain e with(nolock) on d.LineID=e.ID  where a.BillId='" + BillId.Replace("'", "''") + "'";
            DataTable dtShoppingGoods = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
            if (dtShoppingGoods.Rows.Count > 0)
            {
                txtState.Text = dtShoppingGoods.Rows[0]["State"].ToString();
            }
            // Refuses to save when all three boxes still match the loaded flags.
            if (bCtrl1 == chkIsSpecialGoods.Checked && bCtrl2 == chkIsBreakablePlus.Checked && bCtrl3 == chkIsThreePassPlus.Checked)
            {
                MessageDxUtil.ShowTips("请对货物类型进行修改");
                return;
            }
            // A non-blank remark is required; it goes into both the parameters and the event
            // description.
            if (this.txtRemark.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入备注");
                this.txtRemark.Focus();
                return;
            }
            // Choosing No stops without saving.
            if (MessageDxUtil.ShowYesNoAndTips("您确定要执行当前操作吗？") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            // Stored-procedure-style parameters; each flag is sent as "1" or "0".
            Dictionary<string, string> di = new Dictionary<string, string>();
            di.Add("@UserName",base.LoginUserInfo.FullName);
            di.Add("@Remark", txtRemark.Text.Trim());
            di.Add("@IsSpecialGoods", (chkIsSpecialGoods.Checked ? "1" : "0"));
            di.Add("@IsBreakablePlus", (chkIsBreakablePlus.Checked ? "1" : "0"));
            di.Add("@IsThreePassPlus", (chkIsThreePassPlus.Checked ? "1" : "0"));
            // b lists the old flags and s the new ones, joined by the separator with the trailing
            // one trimmed. For example, old special-only and new special plus breakable give one
            // label and two labels. An empty list is written as the fixed "none" text.
            string b="";
            string s = "";
            if (bCtrl1) b += "异形、";
            if (bCtrl2) b += "易碎、";
            if (bCtrl3) b += "三超、";
            b = b.TrimEnd('、');

            if (chkIsSpecialGoods.Checked) s += "异形、";
            if (chkIsBreakablePlus.Checked) s += "易碎、";
            if (chkIsThreePassPlus.Checked) s += "三超、";
            s = s.TrimEnd('、');
            int result = 0;
            FreightEventInfo fei = new FreightEventInfo();
            fei.BillID = txtBillID.Text.Trim();
            // Operator name joins company, department, station and full name with hyphens.
            fei.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
            fei.OperStation = base.LoginUserInfo.StationID;
            fei.DirectName = "异形易碎修改";
            fei.Description = "货物类型由:" + (b == "" ? "无" : b) + "改为：" + (s == "" ? "无" : s) + "," + txtRemark.Text;
            // The form's ID is converted with ToInt32(0), so a non-numeric ID becomes 0. Any
            // result above 0 counts as success.
            result = CallerFactory<IFreightBillService>.Instance.FreightBillModifySpecial(this.ID.ToInt32(0), fei, di);
            if (result > 0)
            {
                btnSave.Enabled = false;
                // The Save button is disabled during AtOnceSynToFy and enabled again afterwards.
                // The form then closes with DialogResult.OK so the caller can react.
                CallerFactory<ICommonFunctionService>.Instance.AtOnceSynToFy(txtBillID.Text.Trim(), MELNEMEX.WareHouseMis.UI.Portal.gc.FYConnect, MELNEMEX.WareHouseMis.UI.Portal.gc.RemoteURL);
                btnSave.Enabled = true;
                MessageDxUtil.ShowTips("修改成功！");
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
                MessageDxUtil.ShowTips("修改失败！");
         
        }

        private void FrmBillModifyPayment_Load(object sender, EventArgs e)
        {
            // Locks the form size by hiding the maximize and minimize buttons and fixing the
            // border.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;

        }

        private void txtNewWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits, minus and backspace.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '-' && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void txtNewBulk_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as for weight, plus the decimal point.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }



        private void chkIsSpecialGoods_CheckedChanged(object sender, EventArgs e)
        {
            Recaculate();
        }

        private void chkIsThreePassPlus_CheckedChanged(object sender, EventArgs e)
        {
            Recaculate();
        }

        private void chkIsBreakablePlus_CheckedChanged(object sender, EventArgs e)
        {
            Recaculate();
        }

        private void Recaculate()
        {
            CostInfo CostInfoEntity = new CostInfo();
            // For fptype "1" or "4" nothing is recalculated, and the new-fee labels keep their
            // previous text.
            if (fptype != "1" && fptype != "4")
            {
                decimal d_weight = txtWeight.Text.ToDecimal(0);
                decimal d_bulk = txtBulk.Text.ToDecimal(0);
                string issg = chkIsSpecialGoods.Checked ? "1" : "0";
                string istp = chkIsThreePassPlus.Checked ? "1" : "0";
                string isbp = chkIsBreakablePlus.Checked ? "1" : "0";
                // The bill is fetched by its numeric ID. FillName goes to CalulateCost as staff,
                // and TransType and SpecialGoodsType are passed on as well.
                string staff = CallerFactory<IFreightBillService>.Instance.FindSingle("ID=" + ID.ToInt32(0)).FillName;
                FreightBillInfo bill_info = new FreightBillInfo();
                bill_info = CallerFactory<IFreightBillService>.Instance.FindSingle("ID=" + ID.ToInt32(0));
                // Weight and bulk come from the read-only editors, and a blank becomes 0. The
                // three flags reflect the current checkbox states.
                CostInfoEntity = CallerFactory<ICommonFunctionService>.Instance.CalulateCost(startstation, endstation, subcity, scardnum, d_weight, d_bulk, issg, fptype, freightnum, isbackTicket, staff, istp, isbp, bill_info.TransType, bill_info.SpecialGoodsType, "false");
                // A null cost result leaves both new-fee labels unchanged.
                if ((CostInfoEntity) != null)
                {
                    // New start profit comes from GetBackSFee and new end profit from GetEFee.
                    // Both receive the destination name and are shown with two decimals, next to
                    // the old values.
                    lblNewSFee.Text = CallerFactory<ICommonFunctionService>.Instance.GetBackSFee(CostInfoEntity, bill_info, txtEaddress.Text).ToString("f2");
                    lblNewEFee.Text = CallerFactory<ICommonFunctionService>.Instance.GetEFee(CostInfoEntity, bill_info, txtEaddress.Text).ToString("f2");
                }
            }
        }

    }
}
