/*
 * Edits one pricing record per user: a starting price, a per-piece price, eleven weight-band
 * prices, ten volume-band prices and two yes/no flags stored as "1" or "0". DisplayData looks up
 * the user's full name in t_acl_user and, when ID is set, fills the editors from the record
 * fetched by that ID. On save, btnSaveData_Click calls SaveUpdated when ID is set and SaveAddNew
 * otherwise. Both paths go through SetInfo, which copies the editor values, plus the userid and
 * accounttype passed to the constructor, into the record. The volume-band boxes filter keystrokes
 * to digits, one decimal point and backspace.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using System.Linq;

namespace Zendator.LMS.UI
{
    public partial class FrmEditStationFillManPrice2023 : BaseEditForm
    {
        #region 定义变量

        /// <summary>
        /// Record used by SaveAddNew; DisplayData replaces it with the loaded record and
        /// ClearScreen swaps in a fresh one, so SaveAddNew fills and inserts this same object
        /// rather than a copy.
        /// </summary>
        StationFillManPrice2023Info tempInfo = new StationFillManPrice2023Info();
        /// <summary>
        /// Set only by the constructor; userid is matched against the Name column to find the
        /// display name and is written to UserID on save, so the stored key is this value, not the
        /// full name shown in txtUserID.
        /// </summary>
        private string userid = "", accounttype = "";
        public FrmEditStationFillManPrice2023(string UserID, string AccountType)
        {
            InitializeComponent();
            userid = UserID;
            accounttype = AccountType;
        }

        #endregion

        #region 函数
        /// <summary>
        /// 判断输入
        /// </summary>
        /// <returns>true:通过检查</returns>
        public override bool CheckInput()
        {
            bool Result = true;
            // txtUserID is disabled and filled by DisplayData, so this check fails only when the
            // looked-up full name is blank.
            if (txtUserID.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入用户登录ID");
                txtUserID.Focus();
                return false;
            }
            return Result;
        }
        void InitDictItem()
        {

        }

        /// <summary> 显示明细数据 </summary>
        public override void DisplayData()
        {
            //初始化数据字典项
            InitDictItem();

            // Single quotes are doubled before the value is spliced into the SQL literal (a'b
            // becomes a''b), and a null userid becomes an empty string; both branches below read
            // Rows[0], so the query must return at least one row.
            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select * from t_acl_user where Name='" + (userid ?? "").Replace("'", "''") + "'");
            // A non-empty ID means an existing record is being edited; with no ID only the name is
            // filled and the other editors keep their designer defaults (0 for the two price
            // boxes, "1" for both flags).
            if (!string.IsNullOrEmpty(ID))
            {
                StationFillManPrice2023Info info = CallerFactory<IStationFillManPrice2023Service>.Instance.FindByID(ID);
                // When FindByID returns null nothing is filled, not even the name box.
                if (info != null)
                {
                    tempInfo = info;
                    txtUserID.Text = dt.Rows[0]["FullName"].ToString();
                    txtStartPrice.Text = info.StartPrice.ToString();
                    txtFreightNumPrice.Text = info.FreightNumPrice.ToString();
                    // The stored "1" or "0" string selects the matching radio item by value.
                    txtIsPriceLimit.EditValue = info.IsPriceLimit;
                    txtIsEnableCost.EditValue = info.IsEnableCost;
                    txtWeightPrice_100.Text = info.WeightPrice_100;
                    txtWeightPrice_200.Text = info.WeightPrice_200;
                    txtWeightPrice_300.Text = info.WeightPrice_300;
                    txtWeightPrice_400.Text = info.WeightPrice_400;
                    txtWeightPrice_500.Text = info.WeightPrice_500;
                    txtWeightPrice_600.Text = info.WeightPrice_600;
                    txtWeightPrice_700.Text = info.WeightPrice_700;
                    txtWeightPrice_800.Text = info.WeightPrice_800;
                    txtWeightPrice_900.Text = info.WeightPrice_900;
                    txtWeightPrice_1000.Text = info.WeightPrice_1000;
                    txtWeightPrice_1001.Text = info.WeightPrice_1001;


                    txtBulkPrice_1.Text = info.BulkPrice_1;
                    txtBulkPrice_2.Text = info.BulkPrice_2;
                    txtBulkPrice_3.Text = info.BulkPrice_3;
                    txtBulkPrice_4.Text = info.BulkPrice_4;
                    txtBulkPrice_5.Text = info.BulkPrice_5;
                    txtBulkPrice_6.Text = info.BulkPrice_6;
                    txtBulkPrice_7.Text = info.BulkPrice_7;
                    txtBulkPrice_8.Text = info.BulkPrice_8;
                    txtBulkPrice_9.Text = info.BulkPrice_9;
                    txtBulkPrice_10.Text = info.BulkPrice_10;
                }
            }
            else
            {
                txtUserID.Text = dt.Rows[0]["FullName"].ToString();
            }
        }

        public override void ClearScreen()
        {
            // Reset before the base clear so the next SaveAddNew starts from an empty record
            // instead of the one last loaded.
            tempInfo = new StationFillManPrice2023Info();
            base.ClearScreen();
        }

        /// <summary>
        /// Writes into the passed object in place; both save paths rely on this, so any field not
        /// set here keeps whatever the object already held.
        /// </summary>
        void SetInfo(StationFillManPrice2023Info info)
        {
            info.UserID = userid;
            info.AccountType = accounttype;
            // StartPrice goes through the Int32 conversion while FreightNumPrice goes through the
            // decimal one, each with 0 as the default argument.
            info.StartPrice = txtStartPrice.Text.ToInt32(0);
            info.FreightNumPrice = txtFreightNumPrice.Text.ToDecimal(0);
            info.IsPriceLimit = txtIsPriceLimit.EditValue.ToString();
            info.IsEnableCost = txtIsEnableCost.EditValue.ToString();
            // Weight-band prices are stored as the raw editor text, with no parsing, unlike the
            // volume-band prices below.
            info.WeightPrice_100 = txtWeightPrice_100.Text;
            info.WeightPrice_200 = txtWeightPrice_200.Text;
            info.WeightPrice_300 = txtWeightPrice_300.Text;
            info.WeightPrice_400 = txtWeightPrice_400.Text;
            info.WeightPrice_500 = txtWeightPrice_500.Text;
            info.WeightPrice_600 = txtWeightPrice_600.Text;
            info.WeightPrice_700 = txtWeightPrice_700.Text;
            info.WeightPrice_800 = txtWeightPrice_800.Text;
            info.WeightPrice_900 = txtWeightPrice_900.Text;
            info.WeightPrice_1000 = txtWeightPrice_1000.Text;
            info.WeightPrice_1001 = txtWeightPrice_1001.Text;
            info.OperName = this.LoginUserInfo.FullName;
            // The timestamp comes from the database server via select getdate(), passed through a
            // string and parsed back, so it follows the server clock, not the client's.
            info.OperDate = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();


            // Each volume-band price is parsed as a decimal with default 0 and turned back into a
            // string before storing.
            info.BulkPrice_1 = txtBulkPrice_1.Text.ToDecimal(0).ToString();
            info.BulkPrice_2 = txtBulkPrice_2.Text.ToDecimal(0).ToString();
            info.BulkPrice_3 = txtBulkPrice_3.Text.ToDecimal(0).ToString();
            info.BulkPrice_4 = txtBulkPrice_4.Text.ToDecimal(0).ToString();
            info.BulkPrice_5 = txtBulkPrice_5.Text.ToDecimal(0).ToString();
            info.BulkPrice_6 = txtBulkPrice_6.Text.ToDecimal(0).ToString();
            info.BulkPrice_7 = txtBulkPrice_7.Text.ToDecimal(0).ToString();
            info.BulkPrice_8 = txtBulkPrice_8.Text.ToDecimal(0).ToString();
            info.BulkPrice_9 = txtBulkPrice_9.Text.ToDecimal(0).ToString();
            info.BulkPrice_10 = txtBulkPrice_10.Text.ToDecimal(0).ToString();
        }

        public override bool SaveAddNew()
        {
            // tempInfo itself is filled here, so the form's field and the inserted record are the
            // same object.
            StationFillManPrice2023Info info = tempInfo;
            SetInfo(info);
            try
            {
                //检查ID值是否已经存在
                bool IsExist = CallerFactory<IStationFillManPrice2023Service>.Instance.IsExistKey("UserID", info.UserID);
                // Only one record is allowed per UserID; a match shows a tip and stops before
                // Insert.
                if (IsExist)
                {
                    MessageDxUtil.ShowTips("指定的【用户登录ID】已经存在，不能重复添加，请修改");
                    return false;
                }

                // A false result from Insert falls through to return false; the caller then shows
                // the failure tip.
                if (CallerFactory<IStationFillManPrice2023Service>.Instance.Insert(info))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and shown, then the method returns false, so the form
                // stays open.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }

        public override bool SaveUpdated()
        {
            // The ID <> clause keeps the record being edited from matching itself; quotes are
            // doubled in both values and a null ID becomes an empty string.
            string Where = string.Format("UserID ='{0}' and ID <> '{1}' ", this.txtUserID.Text.Replace("'", "''"), (this.ID ?? "").Replace("'", "''"));
            //检查是否有重复记录
            bool IsExist = CallerFactory<IStationFillManPrice2023Service>.Instance.IsExistRecord(Where);
            if (IsExist)
            {
                MessageDxUtil.ShowTips("指定的【用户登录ID】已经存在，不能重复添加，请修改");
                return false;
            }
            // The record is fetched again instead of using tempInfo, so fields SetInfo does not
            // touch keep their stored values; if it is gone the method returns false.
            StationFillManPrice2023Info info = CallerFactory<IStationFillManPrice2023Service>.Instance.FindByID(this.ID);
            if (info != null)
            {
                SetInfo(info);
                try
                {
                    // The update is keyed by the ID of the fetched record.
                    if (CallerFactory<IStationFillManPrice2023Service>.Instance.Update(info, info.ID))//如果更新成功
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
            return false;
        }
        #endregion

        #region 事件
        private void btnSaveData_Click(object sender, EventArgs e)
        {
            // The presence of ID picks update or insert; on success the form closes with
            // DialogResult.OK, and on failure it stays open after the tip.
            if (!string.IsNullOrEmpty(this.ID))
            {
                if (this.SaveUpdated())
                {
                    MessageDxUtil.ShowTips("保存成功!");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("保存失败!");
                }
            }
            else
            {
                if (this.SaveAddNew())
                {
                    MessageDxUtil.ShowTips("保存成功!");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("保存失败!");
                }
            }
        }

        private void txtBulkPrice_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A dot is refused when the box already holds one; since e.Handled is only ever set to
            // true, the two checks can run in either order. Example: with text "1.5", typing '.'
            // is refused while typing '7' passes.
            if (e.KeyChar == '.' && txtBulkPrice_1.Text.IndexOf(".") != -1)
            {
                //输入小数时，输入位与已有小数点重合时，不允许输入
                e.Handled = true;
            }

            //e.Handled==true的时候，说明输入的当前字符不符合要求
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '.') && (e.KeyChar != 8))
            {
                e.Handled = true;//不允许输入当前字符，已有字符一直存在
            }

        }

        /// <summary>
        /// Same filter as txtBulkPrice_1_KeyPress, but it tests txtBulkPrice_2's own text for an
        /// existing dot.
        /// </summary>
        private void txtBulkPrice_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtBulkPrice_2.Text.IndexOf(".") != -1)
            {
                //输入小数时，输入位与已有小数点重合时，不允许输入
                e.Handled = true;
            }

            //e.Handled==true的时候，说明输入的当前字符不符合要求
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '.') && (e.KeyChar != 8))
            {
                e.Handled = true;//不允许输入当前字符，已有字符一直存在
            }

        }

        /// <summary>
        /// Same filter, checked against txtBulkPrice_3's text.
        /// </summary>
        private void txtBulkPrice_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtBulkPrice_3.Text.IndexOf(".") != -1)
            {
                //输入小数时，输入位与已有小数点重合时，不允许输入
                e.Handled = true;
            }

            //e.Handled==true的时候，说明输入的当前字符不符合要求
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '.') && (e.KeyChar != 8))
            {
                e.Handled = true;//不允许输入当前字符，已有字符一直存在
            }

        }

        /// <summary>
        /// Same filter, checked against txtBulkPrice_4's text.
        /// </summary>
        private void txtBulkPrice_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtBulkPrice_4.Text.IndexOf(".") != -1)
            {
                //输入小数时，输入位与已有小数点重合时，不允许输入
                e.Handled = true;
            }

            //e.Handled==true的时候，说明输入的当前字符不符合要求
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '.') && (e.KeyChar != 8))
            {
                e.Handled = true;//不允许输入当前字符，已有字符一直存在
            }

        }

        /// <summary>
        /// Same filter, checked against txtBulkPrice_5's text.
        /// </summary>
        private void txtBulkPrice_5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtBulkPrice_5.Text.IndexOf(".") != -1)
            {
                //输入小数时，输入位与已有小数点重合时，不允许输入
                e.Handled = true;
            }

            //e.Handled==true的时候，说明输入的当前字符不符合要求
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '.') && (e.KeyChar != 8))
            {
                e.Handled = true;//不允许输入当前字符，已有字符一直存在
            }

        }

        /// <summary>
        /// Same filter, checked against txtBulkPrice_6's text.
        /// </summary>
        private void txtBulkPrice_6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtBulkPrice_6.Text.IndexOf(".") != -1)
            {
                //输入小数时，输入位与已有小数点重合时，不允许输入
                e.Handled = true;
            }

            //e.Handled==true的时候，说明输入的当前字符不符合要求
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '.') && (e.KeyChar != 8))
            {
                e.Handled = true;//不允许输入当前字符，已有字符一直存在
            }

        }

        /// <summary>
        /// Same filter, checked against txtBulkPrice_7's text.
        /// </summary>
        private void txtBulkPrice_7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtBulkPrice_7.Text.IndexOf(".") != -1)
            {
                //输入小数时，输入位与已有小数点重合时，不允许输入
                e.Handled = true;
            }

            //e.Handled==true的时候，说明输入的当前字符不符合要求
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '.') && (e.KeyChar != 8))
            {
                e.Handled = true;//不允许输入当前字符，已有字符一直存在
            }

        }

        /// <summary>
        /// Same filter, checked against txtBulkPrice_8's text.
        /// </summary>
        private void txtBulkPrice_8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtBulkPrice_8.Text.IndexOf(".") != -1)
            {
                //输入小数时，输入位与已有小数点重合时，不允许输入
                e.Handled = true;
            }

            //e.Handled==true的时候，说明输入的当前字符不符合要求
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '.') && (e.KeyChar != 8))
            {
                e.Handled = true;//不允许输入当前字符，已有字符一直存在
            }

        }

        /// <summary>
        /// Same filter, checked against txtBulkPrice_9's text.
        /// </summary>
        private void txtBulkPrice_9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtBulkPrice_9.Text.IndexOf(".") != -1)
            {
                //输入小数时，输入位与已有小数点重合时，不允许输入
                e.Handled = true;
            }

            //e.Handled==true的时候，说明输入的当前字符不符合要求
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '.') && (e.KeyChar != 8))
            {
                e.Handled = true;//不允许输入当前字符，已有字符一直存在
            }

        }

        /// <summary>
        /// Same filter for the last volume band; each handler names its own box, so a copied
        /// handler must name its box in the dot check too.
        /// </summary>
        private void txtBulkPrice_10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtBulkPrice_10.Text.IndexOf(".") != -1)
            {
                //输入小数时，输入位与已有小数点重合时，不允许输入
                e.Handled = true;
            }

            //e.Handled==true的时候，说明输入的当前字符不符合要求
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '.') && (e.KeyChar != 8))
            {
                e.Handled = true;//不允许输入当前字符，已有字符一直存在
            }

        }
        #endregion
    }
}
