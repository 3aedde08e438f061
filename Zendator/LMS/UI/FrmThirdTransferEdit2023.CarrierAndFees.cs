/*
 * Drives the carrier-and-fee part of the transfer edit form. It looks up the chosen transfer
 * company's phone and address for the selected sub-city, and resolves a sub-city name or ID into
 * its name and code. When the transfer fee is edited it recomputes the fee percentage and the
 * receivable amounts. It also saves communication memos, reloads the company list after one is
 * added, and moves focus along the inputs on Enter. Lookups build SQL text whose quoted values
 * first pass through EscapeSql. The shared bnIsLoad flag makes the first fee change after loading
 * skip the recalculation.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System.ServiceModel;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 更多的费用录入
    /// </summary>
    public partial class FrmThirdTransferEdit2023 : BaseEditFormMY
    {
        #region 自写方法
        /// <summary>
        /// 自动带出列表
        /// </summary>
        private void DisplayZZGSInfo()
        {
            // The lookup runs only while State is not "已中转"; otherwise the phone and address
            // fields are left as they are.
            if (State != "已中转")
            {
                // A company and a sub-city code are both required; if either is missing, both
                // contact fields are cleared so details from an earlier company do not stay on
                // screen.
                if (txtZZCompany.EditValue != null && txtZZCompany.EditValue.ToString() != "" && txtSubCityCode.Text != "")
                {
                    // The company is matched by its displayed name through the enterprise table
                    // and limited to the current user's station and the sub-city code.
                    string strSql = "select a.* from TM_SubTransferCompany a left join TM_LogisticsEnterprise b on a.EnterpriseCode=b.EnterpriseCode where EnterpriseName='" + EscapeSql(txtZZCompany.Text) + "' and a.BelongStationID='" + EscapeSql(LoginUserInfo.StationID) + "' and SubCity='" + EscapeSql(txtSubCityCode.Text) + "'";

                    DataTable dtSource = CallerFactory<ICommonFunctionService>.Instance.SqlTable(strSql);
                    if (dtSource.Rows.Count > 0)
                    {
                        // Only the first matching row is used, and Phone wins over Tel unless it
                        // is an empty string: Phone "" and Tel "X" gives "X".
                        txtZZPhone.Text = dtSource.Rows[0]["Phone"].ToString() != "" ? dtSource.Rows[0]["Phone"].ToString() : dtSource.Rows[0]["Tel"].ToString();
                        txtZZStationAddr.Text = dtSource.Rows[0]["Address"].ToString();
                    }
                    else
                    {
                        txtZZPhone.Text = "";
                        txtZZStationAddr.Text = "";
                    }
                }
                else
                {
                    txtZZPhone.Text = "";
                    txtZZStationAddr.Text = "";
                }
            }
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps the value inside its quoted literal, e.g. O'Neil
            // becomes O''Neil; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        #region 自动完成中转费

        private void txtZZCarriage_Enter(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// 中转费改变事件
        /// </summary>
        private void txtZZSHF_EditValueChanged(object sender, EventArgs e)
        {
            // Both recalculations run on every change, with SumZZCom before CalDDZLR.
            SumZZCom();
            CalDDZLR();
        }
        #region 增加中转公司

        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            FrmEditLogisticsEnterprise frm = new FrmEditLogisticsEnterprise();
            frm.InitFunction(LoginUserInfo, this.FunctionDict);
            // The list is reloaded only when the add dialog returns OK; it then holds the valid
            // (IsValid='1') enterprises of the current station, with the name as display text and
            // the code as value, and it overwrites Belong.
            if (DialogResult.OK == frm.ShowDialog())
            {
                Belong = CallerFactory<ICityListService>.Instance.SqlTable("select EnterpriseName,EnterpriseCode from dbo.TM_LogisticsEnterprise where BelongStationID='" + EscapeSql(LoginUserInfo.StationID) + "' and IsValid='1' ");
                CListItem[] Items = new CListItem[Belong.Rows.Count];
                for (int i = 0; i < Belong.Rows.Count; i++)
                {
                    Items[i] = new CListItem(Belong.Rows[i]["EnterpriseName"].ToString(), Belong.Rows[i]["EnterpriseCode"].ToString());
                }

                txtZZCompany.BindCustomGridLookUpEdit(Items);
            }
        }

        private void txtZZCompany_TextChanged(object sender, EventArgs e)
        {
            // Every text change triggers a fresh database lookup through DisplayZZGSInfo.
            DisplayZZGSInfo();
        }
        #endregion


        #region 沟通记录

        private void btnTelInForm_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only memo is rejected before any service call is made.
            if (txtMemo.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入沟通记录!");
                return;
            }
            else
            {
                FreightAddMemoInfo info = new FreightAddMemoInfo();
                info.BillID = lblBillID.Text;
                info.MemoType = "沟通记录";
                info.Memo = txtMemo.Text;
                info.AddUserName = LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                info.OperStation = LoginUserInfo.StationID;

                // The service gets the trimmed memo as a separate argument, while info.Memo holds
                // the untrimmed text. Setting DialogResult to OK on success ends the modal dialog.
                if (CallerFactory<IFreightTakeBalanceService>.Instance.SetTelInForm(lblbillpkid.Text, txtMemo.Text.Trim(), info))
                {
                    MessageDxUtil.ShowTips("保存沟通记录成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageDxUtil.ShowTips("保存沟通记录失败");
                }
            }
        }
        #endregion

        /// <summary>
        /// 查看运单详情
        /// </summary>
        private void btn_LookBill_Click(object sender, EventArgs e)
        {            
            // An empty strBill means there is no bill to open, so nothing happens.
            if (strBill!="")
            {
                var fbf = new FrmFreightBillDirects();
                fbf.billid = strBill;
                fbf.ShowDialog();
            }
        }

        #region 输入检查
        /// <summary>
        /// 中转提成只能输入数字
        /// </summary>
        private void txtzhys_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) pass; any other key is swallowed by setting
            // Handled.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void txtSubCity_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus along a fixed chain: sub-city to phone, address to bill ID, fee to
            // memo, and memo to the input button.
            if (e.KeyCode == Keys.Return)
            {
                txtZZPhone.Focus();
            }
        }

        private void txtZZStationAddr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtZZBillID.Focus();
            }
        }

        private void txtZCCarriage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtZZMemo.Focus();
            }
        }

        private void txtZZMemo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnInputBill.Focus();
            }
        }
        #endregion

        /// <summary>
        /// 编辑中转费
        /// </summary>
        private void txtZCCarriage_EditValueChanged(object sender, EventArgs e)
        {
            // The first value change after loading is consumed and the flag is reset, so the value
            // set while loading does not overwrite the derived fields.
            if (bnIsLoad)
            {
                bnIsLoad = false;
                return;
            }
            if (lblEFee.Text.ToDecimal() > 0)
            {
                // The fee is taken as a whole-number percentage of lblEFee, rounded half away from
                // zero: 125 of 500 gives 25, and 1 of 8 gives 12.5, which becomes 13. The check
                // above it avoids dividing by zero.
                txtZB.Text = Math.Round(txtZCCarriage.Text.ToDecimal() / lblEFee.Text.ToDecimal() * 100, 0, MidpointRounding.AwayFromZero).ToString();
            }
            else
            {
                txtZB.Text = "0";
            }
            decimal zhys;
            zhys = 0;
            // With payment "提付", zhys is carriage minus fee, so 800 and 300 give 500. With any
            // other payment, zhys is the fee itself, 300.
            if (lblPayment.Text == "提付")
            {
                zhys = lblCarriage.Text.ToDecimal() - txtZCCarriage.Text.ToDecimal();
            }
            else
            {
                zhys = txtZCCarriage.Text.ToDecimal();
            }
            // The balance is always carriage minus fee, whatever the payment type, and it can be
            // negative.
            txtBalance.Text = (lblCarriage.Text.ToDecimal() - txtZCCarriage.Text.ToDecimal()).ToString();
            txtYS.Text = zhys.ToString();
            txtzhws.Text = zhys.ToString();
            // llYS adds llTFBFValue to zhys: 500 plus 20 gives 520.
            llYS.Text = (zhys + llTFBFValue.Text.ToDecimal()).ToString();
        }

        /// <summary>
        /// 得到子城市代码
        /// </summary>
        public void GetSubCityCode(string subcityName)
        { 
            //查询中转库里有没有此站点
            string sql = "SELECT  StationID,SubCityName FROM TM_SubCity where SubCityName='" + EscapeSql(subcityName) + "' or StationID='" + EscapeSql(subcityName) + "'";
            // The sub-city is matched by either its name or its station ID, and only the first row
            // is used. With no match, both fields keep their values.
            DataTable dt = CallerFactory<IFreightTakeBalanceService>.Instance.SqlTable(sql);

            if (dt.Rows.Count > 0)
            {
                txtSubCity.Text = dt.Rows[0]["SubCityName"].ToString();
                txtSubCityCode.Text = dt.Rows[0]["StationID"].ToString();
            }
        }

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        private void btnCloseWin_Click(object sender, EventArgs e)
        {
            // This button reports OK to the caller, while bntClose_Click reports Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 关闭window
        /// </summary>
        private void bntClose_Click(object sender, EventArgs e)
        {
            this.Close();
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 打开修改货物名称界面
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            FrmModifyItem f = new FrmModifyItem(txtBillID.Text.Trim());
            f.ShowDialog();
            // The bill is reloaded after the modify dialog closes, whatever its result, using the
            // untrimmed bill ID text.
            DisplayInfo(txtBillID.Text);
        }

        #region 发货地址录入
        private void llEAddr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtZZPhone.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
