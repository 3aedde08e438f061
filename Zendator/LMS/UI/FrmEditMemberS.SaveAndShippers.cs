/*
 * Saves a member record from the edit form and manages the list of shippers attached to that
 * member. SaveAddNew and SaveUpdated both copy the form's controls into a MemberSInfo through
 * SetInfo. They then collect the shipper entries kept as Tags on lvwDetail's items, stamp each
 * with the member ID and hand both to the member service; SaveAddNew first picks a default level
 * and rejects a duplicate member ID or a duplicate bank and phone pair. Shippers live in
 * detailDict, keyed by sender name: the create and delete handlers change that dictionary, and
 * BindData then rebuilds the list view from it. Change handlers on pay type, pricing type,
 * discount type and the VIP box enable, disable and reset the controls that depend on them, and a
 * chain of KeyDown handlers moves focus from field to field on Enter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.SysUserControl;
using MELNEMEX.Framework.SysFrame;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseBll;
using MELNEMEX.Framework.CE;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Context;
namespace Zendator.LMS.UI
{
    /// <summary>
    /// 客户编辑窗口
    /// </summary>
    public partial class FrmEditMemberS : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        /// <summary>
        /// Returns true only after AddMembers completes. Each failed check shows a tip and returns
        /// false, and an exception inside the try is logged, shown and also ends in false.
        /// </summary>
        public override bool SaveAddNew()
        {
            //获取并转换信息
            MemberSInfo info = tempInfo;
            // The entity is filled from the form before any check, because the duplicate queries
            // below read the trimmed MemberID and the BankName and Tel that SetInfo wrote.
            SetInfo(info);
            #region
            //级别

            DataTable dtMemberLevel =
                CallerFactory<IMemberLevelService>.Instance.SqlTable
                ("select top 1 Code from TC_MemberLevel where IsValid='1' order by BaseLine ");
            if (dtMemberLevel.Rows.Count > 0)
            {
                info.LevelCode = dtMemberLevel.Rows[0][0].ToString();
            }
            else
            {
                MessageDxUtil.ShowTips("没有可用的会员级别，请先添加会员级别");
                return false;
            }
            #endregion
            try
            {
                //判断客户编码
                bool result = CallerFactory<IMemberSService>.Instance.IsExistKey("MemberID", info.MemberID);
                if (result)
                {
                    MessageDxUtil.ShowTips("指定的【会员编码】已经存在，不能重复添加，请修改");
                    return false;
                }
                //判断同一银行下的电话是否重复
                string sql = "select * from TC_MemberS where BankName='" + EscapeSqlValue(info.BankName) + "' and Tel='" + EscapeSqlValue(info.Tel) + "'";
                DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dt.Rows.Count > 0)
                {
                    MessageDxUtil.ShowTips(info.BankName + "下已经存在电话" + info.Tel + "，不能重复添加，请修改");
                    return false;
                }

                //列表明细
                List<MemberSNameInfo> shipperList = new List<MemberSNameInfo>();
                // Each item's Tag is the same MemberSNameInfo object BindData took from
                // detailDict, so setting MemberID here also changes the dictionary entry.
                for (int i = 0; i < lvwDetail.Items.Count; i++)
                {
                    MemberSNameInfo infoDetail = lvwDetail.Items[i].Tag as MemberSNameInfo;
                    infoDetail.MemberID = info.MemberID;
                    shipperList.Add(infoDetail);
                }
                //保存
                CallerFactory<IMemberSService>.Instance.AddMembers(info, shipperList);
                // On success the saved code is kept in memberID, where the rest of the form can
                // read it.
                memberID = info.MemberID;
                return true;
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, for example
        /// O'Brien becomes O''Brien. A null input comes back as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 把界面上的值写入实体对象
        /// </summary>
        private void SetInfo(MemberSInfo info)
        {
            // Lookup fields are assigned only when their EditValue is non-null, so otherwise the
            // entity keeps whatever it already held; this matters on update, where info comes from
            // the database.
            info.MemberID = txtMemberID.Text.Trim();
            info.MemberName = txtMemberName.Text.Trim();
            if (txtBankName.EditValue != null) info.BankName = txtBankName.EditValue.ToString();
            info.BankCard = txtBankCard.Text.Trim();
            info.CardName = txtCardName.Text.Trim();
            info.TransType = txtTransType.EditValue.ToString();
            if (txtSex.EditValue != null) info.Sex = txtSex.EditValue.ToString();
            info.Company = txtCompany.Text;
            info.Tel = txtTel.Text;
            info.Address = txtAddress.Text;
            info.IDCard = txtIDCard.Text;
            if (txtPayType.EditValue != null) info.PayType = txtPayType.EditValue.ToString();
            // Boolean options are stored as the strings "1" and "0", not as bool.
            if (ckbIsBlackList.Checked) info.IsBlackList = "1"; else info.IsBlackList = "0";
            if (ckbAllowInform.Checked) info.AllowInform = "1"; else info.AllowInform = "0";
            if (ckbIsValid.Checked) info.IsValid = "1"; else info.IsValid = "0";
            // Birthday is converted only when the box has text; an empty box leaves the existing
            // Birthday untouched.
            if (txtbirthday.Text != "") info.Birthday = Convert.ToDateTime(txtbirthday.Text);
            if (txtstationId.EditValue != null) info.OpeningStation = txtstationId.EditValue.ToString();
            info.Remark = txtRemark.Text;
            info.OpeningBank = txtkhh.Text;
            info.TaxType = txtTaxType.Text;
            info.BalanceStation = userStation1.CustomStationValue;
            if (chkHD.Checked) info.IsBack = "1"; else info.IsBack = "0";
            info.IsSMSSend = chkIsSMSSend.Checked ? "1" : "0";
            // Numeric text goes through the ToInt32 and ToDecimal extensions, with 0 passed as the
            // fallback argument.
            info.MemberTakeDays = txtMemberTakeDays.Text.ToInt32(0);
            info.IsVIP = cheIsVIP.Checked ? "1" : "0";
            info.SumLineGoodsName = txtSumLineGoodsName.Text.Trim();

            // IfDiscount is derived from the discount type: type "0" gives "0", and any other
            // type, such as "3", gives "1".
            info.IfDiscount = txtDiscountType.EditValue.ToString() == "0" ? "0" : "1";
            info.DiscountType = txtDiscountType.EditValue.ToString();
            info.DiscountPrice = txtDiscountPrice.Text.ToDecimal(0M);
            info.DiscountRate = txtDiscountRate.Text.ToDecimal(0M);
            info.TransLB = txtTransLB.Text;
            info.IsOnline = chkOnline.Checked ? "1" : "0";
            info.MustBF = txtMustBF.Checked ? "1" : "0";
            info.HKBankCard = txtHKBankCard.Text;
            info.HKCardName = txtHKCardName.Text;
            if (txtHKBankName.EditValue != null) {
                info.HKBankName = txtHKBankName.EditValue.ToString();
            }
            // The station ID lists come from hidden labels that the station selection dialogs
            // fill, not from the visible name boxes.
            info.DiscountStationIDs = lblStationIDs.Text;
            info.IsSupportFastest = txtIsSupportFastest.Checked ? "1" : "0";
            info.SupportFastestStationIDs = lblSupportFastestStationIDs.Text;
            info.PoundageLimit = txtPoundageLimit.Text.ToInt32(0);

            // The modification time comes from the database server's getdate rather than the local
            // clock. If no row returns, LastMDate and LastMOper both keep their previous values.
            var dtdate = CallerFactory<IMemberSService>.Instance.SqlTable("select getdate()");
            if (dtdate.Rows.Count > 0)
            {
                info.LastMDate = Convert.ToDateTime(dtdate.Rows[0][0]);
                info.LastMOper = this.LoginUserInfo.FullName;
            }
        }

        /// <summary>
        /// Reloads the stored record by ID and overlays the form values on it, so fields the form
        /// does not touch keep their stored values. A missing record returns false with no message,
        /// and none of the duplicate checks from SaveAddNew run here.
        /// </summary>
        public override bool SaveUpdated()
        {
            MemberSInfo info = CallerFactory<IMemberSService>.Instance.FindByID(ID);
            if (info != null)
            {
                SetInfo(info);
                try
                {
                    //列表明细
                    List<MemberSNameInfo> shipperList = new List<MemberSNameInfo>();
                    for (int i = 0; i < lvwDetail.Items.Count; i++)
                    {
                        MemberSNameInfo infoDetail = lvwDetail.Items[i].Tag as MemberSNameInfo;
                        // As in SaveAddNew, every shipper is re-stamped with the possibly edited
                        // MemberID before EditMembers receives the whole list.
                        infoDetail.MemberID = info.MemberID;
                        shipperList.Add(infoDetail);
                    }
                    //保存
                    CallerFactory<IMemberSService>.Instance.EditMembers(info, shipperList);
                    memberID = info.MemberID;
                    return true;
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
            return false;
        }


        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Name and phone are both required, and only an empty box is rejected; text of only
            // spaces passes.
            if (txtfhr.Text.Length == 0)
            {
                MessageDxUtil.ShowTips("请输入发货人姓名");
                txtfhr.Focus();
                return;
            }
            if (txtdh.Text.Length == 0)
            {
                MessageDxUtil.ShowTips("请输入发货人电话");
                txtdh.Focus();
                return;
            }
            MemberSNameInfo shipper = new MemberSNameInfo();
            shipper.SendName = txtfhr.Text;
            shipper.SendPhone = txtdh.Text;
            // Entries are keyed by sender name, so adding an existing name replaces its phone. For
            // example, sender "A" with "111" followed by "A" with "222" leaves one entry holding
            // "222".
            if (detailDict.ContainsKey(shipper.SendName))
                detailDict.Remove(shipper.SendName);
            detailDict.Add(shipper.SendName, shipper);
            // Rebuilding the list keeps lvwDetail in step with detailDict, and it also clears the
            // two input boxes.
            BindData();
            btnOK.Focus();
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {

            // Rebuilds the list view from scratch, so deletions and replacements in detailDict
            // show without tracking individual items. Each item's Tag holds the dictionary's own
            // object.
            lvwDetail.Items.Clear();
            foreach (MemberSNameInfo info in detailDict.Values)
            {
                ListViewItem item = new ListViewItem(info.SendName);
                item.SubItems.Add(info.SendPhone);
                item.Tag = info;
                lvwDetail.Items.Add(item);
            }
            txtfhr.Text = "";
            txtdh.Text = "";

        }

        private void lvwDetail_MouseClick(object sender, MouseEventArgs e)
        {
            // Copies the clicked shipper back into the input boxes; pressing create then replaces
            // it under the same name. If the name is changed, a new entry is added and the old one
            // stays.
            ListViewItem item = lvwDetail.SelectedItems[0];
            if (item != null)
            {
                MemberSNameInfo info = item.Tag as MemberSNameInfo;
                txtfhr.Text = info.SendName;
                txtdh.Text = info.SendPhone;
            }

        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no selection the handler returns before indexing SelectedItems.
            if (lvwDetail.SelectedItems.Count == 0) return;
            ListViewItem item = lvwDetail.SelectedItems[0];
            MemberSNameInfo info = item.Tag as MemberSNameInfo;

            if (info != null)
            {
                // Removes by SendName, the same key btnCreate_Click used, then rebuilds the list.
                if (detailDict.ContainsKey(info.SendName))
                {
                    detailDict.Remove(info.SendName);
                }
                BindData();
            }

        }

        private void txtMemberID_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus through the fields in a fixed chain: member ID, name, sex,
            // birthday, ID card, phone, company, address, station, remark, bank fields, pay and
            // tax type, shipper name, shipper phone, and finally the create button.
            if (e.KeyCode == Keys.Return)
            {
                txtMemberName.Focus();
            }

        }

        private void txtMemberName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSex.Focus();
            }
        }

        private void txtSex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtbirthday.Focus();
            }
        }

        private void txtbirthday_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtIDCard.Focus();
            }
        }

        private void txtIDCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtTel.Focus();
            }
        }

        private void txtTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtCompany.Focus();
            }
        }

        private void txtCompany_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtAddress.Focus();
            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtstationId.Focus();
            }
        }

        private void txtstationId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtRemark.Focus();
            }
        }

        private void txtRemark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtBankName.Focus();
            }
        }

        private void txtBankName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtBankCard.Focus();
            }
        }

        private void txtBankCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtkhh.Focus();
            }
        }

        private void txtkhh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtCardName.Focus();
            }
        }

        private void txtCardName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtPayType.Focus();
            }
        }

        private void txtPayType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtTaxType.Focus();
            }
        }

        private void txtTaxType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtfhr.Focus();
            }
        }

        private void txtfhr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtdh.Focus();
            }
        }

        private void txtdh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnCreate.Focus();
            }
        }

        private void FrmEditMemberS_Load(object sender, EventArgs e)
        {
            // Keeps the window at a fixed size, with no maximize or minimize buttons.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void txtPayType_EditValueChanged(object sender, EventArgs e)
        {


            // Any non-empty pay type enables the balance station picker. Pay type 回单付 forces chkHD
            // checked and locks it, while every other non-empty pay type unchecks it and unlocks
            // it.
            if (txtPayType.EditValue != null && txtPayType.EditValue.ToString() != "")
            {
                userStation1.Enabled = true;
                if (txtPayType.EditValue.ToString() == "回单付")
                {
                    chkHD.Checked = true;
                    chkHD.Enabled = false;
                }
                else
                {
                    chkHD.Checked = false;
                    chkHD.Enabled = true;
                }
            }
            else
            {
                // With no pay type, the station value is cleared, and the picker stays enabled
                // only when the discount type is not "0". This is the same rule
                // txtDiscountType_EditValueChanged applies, so the two handlers must change
                // together.
                userStation1.CustomStationValue = "";
                if (txtDiscountType.EditValue.ToString() != "0")
                {
                    userStation1.Enabled = true;
                }
                else
                {
                    userStation1.Enabled = false;

                }

                chkHD.Checked = false;
                chkHD.Enabled = false;
            }
        }
        /// <summary>
        /// 计价方式改变时
        /// </summary>
        private void txtTransType_EditValueChanged(object sender, EventArgs e)
        {
            if (txtTransType.EditValue != null)
            {
                // SMS sending is allowed only for pricing type "0"; any other type unchecks the
                // box and disables it.
                if (txtTransType.EditValue.ToString() == "0")
                {
                    chkIsSMSSend.Enabled = true;
                }
                else
                {
                    chkIsSMSSend.Enabled = false;
                    chkIsSMSSend.Checked = false;
                }
                //禁用并清空银行信息
                if (txtTransType.EditValue.ToString() == "2")
                {
                    // Pricing type "2" disables the bank fields and clears them. Switching to
                    // another type re-enables them but does not restore the cleared values.
                    txtBankName.Enabled = false;
                    txtBankCard.Enabled = false;
                    txtCardName.Enabled = false;

                    txtBankName.EditValue = null;
                    txtBankCard.Text = "";
                    txtCardName.Text = "";
                }
                else
                {
                    txtBankName.Enabled = true;
                    txtBankCard.Enabled = true;
                    txtCardName.Enabled = true;
                }
            }

        }

        private void txtDiscountType_EditValueChanged(object sender, EventArgs e)
        {
            if (txtDiscountType.EditValue != null)
            {
                // Every change of discount type resets both amounts to "0" and disables both
                // boxes, and the branches below re-enable only the box that applies.
                txtDiscountPrice.Text = "0";
                txtDiscountRate.Text = "0";

                txtDiscountPrice.Enabled = false;
                txtDiscountRate.Enabled = false;

                if (txtDiscountType.EditValue.ToString() != "0")
                {
                    userStation1.Enabled = true;
                }
                else
                {
                    //如果已选付款方式则强制有效
                    if (txtPayType.EditValue != null && txtPayType.EditValue.ToString() != "")
                    {
                        userStation1.Enabled = true;
                    }
                    else
                    {
                        userStation1.Enabled = false;
                    }
                }

                // Types "1" and "4" use the price box, with the label set to per-piece or
                // per-ticket. Type "3" uses the rate box, and any other type leaves both at 0,
                // which SetInfo saves as 0.
                if (txtDiscountType.EditValue.ToString() == "1")
                {
                    txtDiscountPrice.Enabled = true;
                    layoutControlItem25.Text = "单件(元)";
                }
                else if (txtDiscountType.EditValue.ToString() == "4")
                {
                    txtDiscountPrice.Enabled = true;
                    layoutControlItem25.Text = "单票(元)";
                }
                else if (txtDiscountType.EditValue.ToString() == "3")
                {
                    txtDiscountRate.Enabled = true;
                }
            }
        }

        private void txtDiscountPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, backspace (char 8) and a single decimal point. Once the text holds a
            // dot, for example "1.5", a second '.' is swallowed.
            if (e.KeyChar == '.' && txtDiscountPrice.Text.IndexOf(".") != -1)
            {
                e.Handled = true;
            }
            else if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void txtDiscountRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same digit, single-dot and backspace filter as the price box.
            if (e.KeyChar == '.' && txtDiscountRate.Text.IndexOf(".") != -1)
            {
                e.Handled = true;
            }
            else if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void cheIsVIP_CheckedChanged(object sender, EventArgs e)
        {
            SetControl();
        }

        private void SetControl()
        {
            // Unchecking VIP clears the goods name and the online flag, so SetInfo then saves an
            // empty name and "0".
            if (cheIsVIP.Checked)
            {
                txtSumLineGoodsName.Enabled = true;
                chkOnline.Enabled = true;
            }
            else
            {
                txtSumLineGoodsName.Enabled = false;
                chkOnline.Enabled = false;
                txtSumLineGoodsName.Text = "";
                chkOnline.Checked = false;
            }
        }

        private void btnSelStation_Click(object sender, EventArgs e)
        {
            // Mode "0" selects the discount stations. Results are copied only when the dialog
            // returns OK: the IDs go to the hidden label that SetInfo saves, and the names go to
            // the visible box.
            FrmSelStation frm = new FrmSelStation("0");
            frm.memberid = txtMemberID.Text;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                lblStationIDs.Text = frm.stationids;
                txtDiscountStationIDs.Text = frm.stationnames;
            }
        }

        private void xtraTabPage1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnSelSupportFastestStationIDs_Click(object sender, EventArgs e)
        {
            // Mode "1" selects the stations for the fastest service, following the same OK-only
            // copy into the hidden ID label and the visible name box.
            FrmSelStation frm = new FrmSelStation("1");
            frm.memberid = txtMemberID.Text;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                lblSupportFastestStationIDs.Text = frm.stationids;
                txtSupportFastestStationIDs.Text = frm.stationnames;
            }
        }

        private void txtPoundageLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            //1.只允许输入数字、负号
            if ((e.KeyChar < '0'
                    || e.KeyChar > '9')
                    && e.KeyChar != '-' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on an explicit dispose, not from a
            // finalizer, and the base class disposal always runs afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
