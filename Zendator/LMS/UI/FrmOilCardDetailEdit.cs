/*
 * Records a fuel-card refuelling entry and lets an existing one be reversed. For a new entry, the
 * typed card number is checked against the database by CheckOilCard, which fills the read-only
 * card, station, balance and monthly task fields and sets IsMileage; edits to the cost recompute
 * litres from the unit price through CountAmount. Saving runs CheckInput, SetInfo and
 * OilCardManage, then finds the new row again so a print dialog can be opened with its ID. When ID
 * is set, DisplayData loads that record, locks the inputs and leaves only the reversal button,
 * which calls OilCardCZ. Dates and creation times come from the database server's getdate() rather
 * than the client clock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using MELNEMEX.WareHouseMis.ClientDx.Client.StateReport;

namespace Zendator.LMS.UI
{
    public partial class FrmOilCardDetailEdit : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        //定义一个input变量，用于存储从数据库获取的该Forum所需要显示的数据
        Entity.OilCardDetailInfo tempInfo = new Entity.OilCardDetailInfo();

        /// <summary>
        /// Empty until CheckOilCard copies the card's IsMileage column into it; the value "0" makes
        /// mileage mandatory and enables txtMileage, any other value disables it and makes saving
        /// zero the mileage.
        /// </summary>
        private string IsMileage = "";//是否需要输入里程数
        /// <summary>
        /// Set by whoever opens the form; btnCZ_Click treats "1" as already reversed and does not
        /// call the reversal service.
        /// </summary>
        public string CZType = "0";

        /// <summary>
        /// Oil type rows loaded by InitDictItem; the lookup binds to it and
        /// txtOilType_EditValueChanged searches it for the price of the chosen type.
        /// </summary>
        private DataTable dtType = new DataTable();//获取油品
        private List<MELNEMEX.Framework.Commons.CListItem> citylist = new List<MELNEMEX.Framework.Commons.CListItem>();
        private List<MELNEMEX.Framework.Commons.CListItem> list_ou = new List<MELNEMEX.Framework.Commons.CListItem>();

        //构造函数
        public FrmOilCardDetailEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, focusing the field at fault.
        /// CheckOilCard is run here as well, so the station, balance and IsMileage values tested
        /// below are freshly loaded for the current card.
        /// </summary>
        public override bool CheckInput()
        {
            Boolean isReturn = true;
            if (txtOilCard.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入油卡编号");
                txtOilCard.Focus();
                return false;
            }
            else
            {
                if (!CheckOilCard(txtOilCard.Text.Trim()))
                {
                    txtOilCard.Focus();
                    return false;
                }
                else
                {
                    // labelControl1 holds the station ID written by CheckOilCard with leading
                    // spaces, so Trim is needed for this empty test.
                    if (labelControl1.Text.Trim() == "")
                    {
                        MessageDxUtil.ShowTips("请输入油卡编号");
                        txtOilCard.Focus();
                        return false;
                    }
                    else if (txtCostFee.Text.Trim().ToDecimal() == 0)
                    {
                        MessageDxUtil.ShowTips("请输入金额");
                        txtCostFee.Focus();
                        return false;
                    }
                    else
                    {
                        // Only this card type has a balance shown; with cost 500 and balance 300
                        // the entry is refused, while other card types skip the balance limit.
                        if (txtCardType.Text == "挂靠车辆")
                        {
                            if (txtCostFee.Text.Trim().ToDecimal() > txtOilCardBalance.Text.Trim().ToDecimal())
                            {
                                MessageDxUtil.ShowTips("加油金额不能大于卡内余额");
                                txtCostFee.Focus();
                                return false;
                            }
                        }
                        if (IsMileage == "0")
                        {
                            if (txtMileage.Text.Trim().Length == 0)
                            {
                                MessageDxUtil.ShowTips("请输入里程");
                                txtMileage.Focus();
                                return false;
                            }
                        }
                        return isReturn;
                    }
                }
            }
        }

        //加载油品类型及当前日期
        private void InitDictItem()
        {
            string strSql;

            strSql = "select * from TT_OilType";
            // A new record lists only types with state 0; an existing record lists every type, so
            // its stored type is still present in the lookup.
            if (string.IsNullOrEmpty(this.ID))
            {
                strSql += " where state=0 ";
            }

            dtType = CallerFactory<ICommonFunctionService>.Instance.SqlTable(strSql);
            // Both display and value members are the OilType column, so EditValue and Text of
            // txtOilType carry the same string.
            txtOilType.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtType, "OilType", "OilType", "名称", false);
            if (dtType != null && dtType.Rows.Count > 0)
            {
                // Preselects the first type and its price so a new entry starts with a usable
                // price for CountAmount.
                txtOilType.EditValue = dtType.Rows[0]["OilType"].ToString();
                txtPrice.Text = dtType.Rows[0]["Price"].ToString();
            }

            // The date is read from the database server, and the code relies on the query
            // returning one row with one column.
            DataTable sendDT = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
            EDate.Text = sendDT.Rows[0][0].ToString().ToDateTime().ToString("yyyy-MM-dd");
        }

        //显示从表的数据到界面
        public override void DisplayData()
        {
            // Called first so the lookup has its data source before the stored OilType is assigned
            // to EditValue below.
            InitDictItem();
            if (!string.IsNullOrEmpty(this.ID))
            {
                Entity.OilCardDetailInfo item = CallerFactory<IOilCardDetailService>.Instance.FindByID(this.ID);
                if (item != null)
                {
                    tempInfo = item;
                    txtOilCard.Text = item.OilCard.ToString();
                    txtOilType.EditValue = item.OilType.ToString();
                    txtAmount.Text = item.Amount.ToString();
                    txtPrice.Text = item.Price.ToString();
                    txtCostFee.Text = item.Cost.ToString();
                    EDate.Text = item.CreateTime.ToString("yyyy-MM-dd");
                    txtCostFee.Text = item.Cost.ToString();
                    txtMileage.Text = item.Mileage.ToString();
                    txtRemark.Text = item.Remark;
                }
                // An existing record is shown read-only and cannot be saved again; only the
                // reversal button stays usable.
                txtOilCard.Enabled = false;
                txtOilType.Enabled = false;
                txtAmount.Enabled = false;
                txtPrice.Enabled = false;
                txtCostFee.Enabled = false;
                txtMileage.Enabled = false;
                txtRemark.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // A new entry has nothing to reverse yet.
                btnCZ.Enabled = false;
            }
        }

        public override void ClearScreen()
        {
            // Gives SaveAddNew and btnSave_Click a fresh object, since both write into tempInfo
            // rather than creating their own.
            tempInfo = new Entity.OilCardDetailInfo();
            base.ClearScreen();
        }

        private void SetInfo(Entity.OilCardDetailInfo info)
        {
            info.OilCard = this.txtOilCard.Text.ToString();
            // CheckOilCard prefixes the labels with eight spaces for display, so TrimStart
            // restores the raw car code and station ID.
            info.CarCode = labelControl3.Text.TrimStart();
            info.StationId = labelControl1.Text.TrimStart();
            info.OilType = this.txtOilType.Text.ToString();
            info.Price = this.txtPrice.Text.ToString().Trim().ToDecimal();
            info.Amount = this.txtAmount.Text.ToString().Trim().ToDecimal();
            info.Cost = this.txtCostFee.Text.ToString().Trim().ToDecimal();

            // CreateTime is the server time at the moment of saving; the lookup after
            // OilCardManage matches rows whose CreateTime is at or after this value.
            DataTable sendDT = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
            info.CreateTime = sendDT.Rows[0][0].ToString().ToDateTime();

            info.Cost = txtCostFee.Text.Trim().ToDecimal();
            info.Remark = txtRemark.Text;
            info.Mileage = txtMileage.Text.Trim().ToInt32();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. A'B
            // becomes A''B; null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        //检查油卡状态
        private bool CheckOilCard(string card)
        {
            // Uses the trimmed text of txtOilCard, and finds a row only when the card has State 0
            // and its station in tm_citylist has IsValid 1.
            string sql = "select a.*,b.StationName from tt_oilcard a left join tm_citylist b on a.StationId=b.StationId where OilCard='" + SqlEscape(txtOilCard.Text.Trim()) + "' and a.State='0' and b.IsValid='1'";
            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
            if (dt.Rows.Count < 1)
            {
                // On failure every card-derived field is cleared, so a later SetInfo or CheckInput
                // sees no station ID.
                MessageDxUtil.ShowTips("油卡或网点处于停用状态，不能进行记录，请使用其它方式收款");
                txtOilCard.Text = "";
                txtOilCardID.Text = "";
                labelControl1.Text = "";
                labelControl2.Text = "";
                labelControl3.Text = "";
                txtCardType.Text = "";
                txtOilCardBalance.Text = "";
                return false;
            }
            else
            {
                txtOilCardID.Text = dt.Rows[0]["OilCardID"].ToString();
                txtCardType.Text = dt.Rows[0]["CardType"].ToString();
                // Balance is shown only for this card type, which is the same value CheckInput
                // uses to decide whether to compare cost with balance.
                if (txtCardType.Text == "挂靠车辆")
                {
                    txtOilCardBalance.Text = dt.Rows[0]["OilCardBalance"].ToString();
                }
                else
                {
                    txtOilCardBalance.Text = "";
                }
                labelControl1.Text = "        " + dt.Rows[0]["StationId"].ToString();
                labelControl2.Text = "        " + dt.Rows[0]["StationName"].ToString();
                labelControl3.Text = "        " + dt.Rows[0]["TruckCard"].ToString();
                // This assignment is what later steps read to decide whether mileage is required,
                // so CheckOilCard has to run before those checks.
                IsMileage = dt.Rows[0]["IsMileage"].ToString();
                if (IsMileage == "0")
                {
                    txtMileage.Enabled = true;
                }
                else
                {
                    txtMileage.Enabled = false;
                }
                decimal taskSum = 0, taskSum_use = 0;
                //获取任务量
                sql = "select Lnumber from TT_OilTask where stationid='" + SqlEscape(dt.Rows[0]["StationId"].ToString()) + "' and convert(varchar(7),MonthDate,121)=convert(varchar(7),getdate(),121) ";
                DataTable dtTask = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dtTask.Rows.Count > 0)
                {
                    // With no task row the total stays 0.
                    taskSum = dtTask.Rows[0]["Lnumber"].ToString().ToDecimal();
                }
                txtTaskSum.Text = taskSum.ToString();
                //获取已用任务量
                sql = "select isnull(sum(Amount),0) Amount from TT_OilCardDetail where StationId='" + SqlEscape(dt.Rows[0]["StationId"].ToString()) + "' and convert(varchar(7),CreateTime,121)=convert(varchar(7),getdate(),121) and State='0'";
                DataTable dtTaskUse = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dtTaskUse.Rows.Count > 0)
                {
                    taskSum_use = dtTaskUse.Rows[0]["Amount"].ToString().ToDecimal();
                }

                // Remaining task is the monthly total minus litres already recorded, e.g. 5000
                // minus 1200 gives 3800; it goes negative when usage exceeds the task.
                txtTaskCe.Text = (taskSum - taskSum_use).ToString();

                return true;
            }
        }
        
        //保存的时候如果出现异常会提示异常信息，否则退出界面
        public override bool SaveAddNew()
        {
            // Writes into tempInfo, which is either the loaded record or the fresh object set by
            // ClearScreen.
            Entity.OilCardDetailInfo info = tempInfo;//从界面上获取需要保存的数据
            SetInfo(info);
            if (txtOilCard.Text.Trim() != "")
            {
                // Runs after SetInfo, so the info already holds the values read from the form
                // before this check refreshes them.
                bool isCheck = CheckOilCard(txtOilCard.Text.Trim());
                if (!isCheck)
                {
                    return false;
                }
                if (IsMileage == "0")
                {
                    if (txtMileage.Text.Trim() == "")
                    {
                        MessageDxUtil.ShowTips("请输入里程数");
                        txtMileage.Focus();
                        return false;
                    }
                }
                else
                {
                    // SetInfo has already copied the mileage text, so it is reset on the entity
                    // too when the card does not need mileage.
                    txtMileage.Text = "";
                    info.Mileage = 0;
                }
                
            }
            //设置录入人名称
            info.Recorder = this.LoginUserInfo.FullName;
            try
            {
                // Mode 1 is passed to OilCardManage, and a result above 0 is taken as success.
                int saveResult = CallerFactory<IOilCardDetailService>.Instance.OilCardManage(info, 1);//保存info中的数据
                if (saveResult > 0)
                {
                    // The service result is not used as the new ID, so the row is found again by
                    // its saved values and a CreateTime at or after the one set in SetInfo; if
                    // nothing matches, printing is skipped but the save still counts as done.
                    Zendator.LMS.Entity.OilCardDetailInfo infotemp = CallerFactory<IOilCardDetailService>.Instance.FindSingle("OilCard='" + SqlEscape(info.OilCard) + "' and StationId='" + SqlEscape(info.StationId) + "' and CarCode='" + SqlEscape(info.CarCode) + "' and OilType='" + SqlEscape(info.OilType) + "' and Cost='" + info.Cost + "' and Amount='" + info.Amount + "' and Remark='" + SqlEscape(info.Remark) + "' and CreateTime>='" + info.CreateTime.ToString("yyyy-MM-dd'T'HH:mm:ss") + "'");
                    if (infotemp != null)
                    {
                        //打印油卡加油清单
                        OilCardPrint frmGather = new OilCardPrint()
                        {
                            oilcardID = infotemp.ID.ToString()
                        };
                        frmGather.ShowDialog();
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }

            return false;
        }

        //保存的时候如果出现异常会提示异常信息，否则退出界面
        public override bool SaveUpdated()
        {

            // Loads a fresh copy from the service and overlays the form values on it, so fields
            // that SetInfo does not set keep their stored values.
            Entity.OilCardDetailInfo info = CallerFactory<IOilCardDetailService>.Instance.FindByID(this.ID);
            if (info != null)
            {
                SetInfo(info);//从界面上获取需要保存的数据
                if (txtOilCard.Text.Trim() != "")
                {
                    bool isCheck = CheckOilCard(txtOilCard.Text.Trim());
                    if (!isCheck)
                    {
                        return false;
                    }
                }

                try
                {
                    // Update returning false falls through to the final return false without a
                    // message.
                    bool updated = CallerFactory<IOilCardDetailService>.Instance.Update(info, info.ID);//保存info中的数据
                    if (updated)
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

        #region 状态改变时触发事件

        private void txtOilType_EditValueChanged(object sender, EventArgs e)
        {
            if (txtOilType.EditValue != null && txtOilType.EditValue.ToString() != "")
            {
                // DataTable.Select takes a filter expression, so the type name is quoted and
                // escaped; without a match the old price stays but the amount is still recomputed.
                DataRow[] dr = dtType.Select("oilType='" + SqlEscape(txtOilType.EditValue.ToString()) + "'");
                if (dr.Length > 0)
                {
                    txtPrice.Text = dr[0]["Price"].ToString();
                }
                CountAmount();

            }
        }

        #region 油卡编号离开

        private void txtOilCard_Leave(object sender, EventArgs e)
        {
        }

        #endregion

        #region 回车跳转Tab

        /// <summary>
        /// Enter validates the card first and moves on to the cost only when CheckOilCard succeeds,
        /// so the card details are shown before a cost is typed.
        /// </summary>
        private void txtOilCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtOilCard.Text.Trim() != "")
                {
                    bool isCheck = CheckOilCard(txtOilCard.Text.Trim());
                    if (isCheck)
                    {
                        txtCostFee.Focus();
                    }
                    else
                    {
                        txtOilCard.Focus();
                    }
                }
            }
        }

        private void txtCarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtOilType.Focus();
            }
        }

        private void txtOilType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtCostFee.Focus();
            }
        }

        private void txtCostFee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtCostFee.Text.Trim() != "")
                {
                    // Recomputes litres before leaving the cost field, then skips the mileage
                    // field when IsMileage says it is not needed.
                    CountAmount();
                    if (IsMileage == "0")
                    {
                        txtMileage.Focus();
                    }
                    else
                    {
                        txtRemark.Focus();
                    }
                }
            }
        }

        private void EDate_KeyDown(object sender, KeyEventArgs e)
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
                btnSave.Focus();
            }
        }
        /// <summary>
        /// Fires on every change, so the litres shown follow the cost as it is typed.
        /// </summary>
        private void txtCostFee_EditValueChanged(object sender, EventArgs e)
        {
            if (txtCostFee.Text.Trim() != "")
            {
                CountAmount();

            }

        }
        private void txtMileage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtRemark.Focus();
            }
        }
        private void FrmOilCardDetailEdit_Activated(object sender, EventArgs e)
        {
            // An existing record can only be reversed, so focus goes to that button; a new entry
            // starts at the card number.
            if (!string.IsNullOrEmpty(this.ID))
            {
                btnCZ.Focus();
            }
            else
            {
                txtOilCard.Focus();
            }

        }
        #endregion

        #endregion

        private void txtCostFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A second decimal point is rejected, e.g. with 12.5 already typed another '.' is
            // dropped.
            if (e.KeyChar == '.' && txtCostFee.Text.IndexOf(".") != -1)
            {
                e.Handled = true;
            }

            // Only digits, '.' and backspace (character 8) get through; every other key is
            // swallowed.
            if (((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // CheckInput already ran CheckOilCard; the card is checked again below after SetInfo.
            if (!CheckInput())
            {
                return;
            }

            Entity.OilCardDetailInfo info = tempInfo;//从界面上获取需要保存的数据
            SetInfo(info);
            bool isCheck;
            if (txtOilCard.Text.Trim() != "")
            {
                isCheck = CheckOilCard(txtOilCard.Text.Trim());
                if (!isCheck)
                {
                    return;
                }
                if (IsMileage == "0")
                {
                    if (txtMileage.Text.Trim() == "")
                    {
                        MessageDxUtil.ShowTips("请输入里程数");
                        txtMileage.Focus();
                        return;
                    }
                }
                else
                {
                    txtMileage.Text = "";
                    info.Mileage = 0;
                }
            }
            //设置录入人名称
            info.Recorder = this.LoginUserInfo.FullName;
            // Disabled while saving so a second click cannot submit the same entry twice, and
            // enabled again on both outcomes.
            btnSave.Enabled = false;
            int saveResult = CallerFactory<IOilCardDetailService>.Instance.OilCardManage(info, 1);//保存info中的数据
            if (saveResult > 0)
            {
                Zendator.LMS.Entity.OilCardDetailInfo infotemp = CallerFactory<IOilCardDetailService>.Instance.FindSingle("OilCard='" + SqlEscape(info.OilCard) + "' and StationId='" + SqlEscape(info.StationId) + "' and CarCode='" + SqlEscape(info.CarCode) + "' and OilType='" + SqlEscape(info.OilType) + "' and Cost='" + info.Cost + "' and Amount='" + info.Amount + "' and Remark='" + SqlEscape(info.Remark) + "' and CreateTime>='" + info.CreateTime.ToString("yyyy-MM-dd'T'HH:mm:ss") + "'");
                if (infotemp != null)
                {
                    //打印油卡加油清单
                    OilCardPrint frmGather = new OilCardPrint()
                    {
                        oilcardID = infotemp.ID.ToString()
                    };
                    frmGather.ShowDialog();
                }
                btnSave.Enabled = true;
                // Setting DialogResult to OK tells the caller a record was added before the form
                // closes.
                this.DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                btnSave.Enabled = true;
                MessageDxUtil.ShowError("保存失败");
            }

        }
        /// <summary>
        /// 计算加油数量
        /// </summary>
        private void CountAmount()
        {
            decimal sumCost = txtCostFee.Text.Trim().ToDecimal();
            decimal price = txtPrice.Text.Trim().ToDecimal();
            // Litres are cost divided by unit price, rounded to two places for display, e.g. 300 /
            // 7.5 gives 40.00; a price of 0 gives 0.00 instead of dividing by zero.
            decimal amount = price != 0 ? sumCost / price : 0;
            txtAmount.Text = amount.ToString("f2");
        }

        private void btnCZ_Click(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(this.ID))
            {
                if (CZType == "1")
                {
                    MessageDxUtil.ShowTips("该记录已冲正");
                }
                else
                {
                    // Disabled during the call so the record cannot be reversed twice, and enabled
                    // again only if the reversal fails.
                    btnCZ.Enabled = false;

                    // Reversal is done by the service from the record ID alone; the form's field
                    // values are not sent.
                    bool reversed = CallerFactory<IOilCardDetailService>.Instance.OilCardCZ(this.ID);
                    if (reversed)
                    {
                        MessageDxUtil.ShowTips("冲正成功");
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageDxUtil.ShowTips("冲正失败");
                        btnCZ.Enabled = true;
                    }
                }
            }
        }

        private void FrmOilCardDetailEdit_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // Fixed border with no maximise or minimise keeps the layout at its designed size.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            //获取加油日期
            DataTable sendDT = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
            // Sets the date from the server time again; for an existing record DisplayData's
            // stored creation date is the one that should stay visible.
            EDate.Text = sendDT.Rows[0][0].ToString().ToDateTime().ToString("yyyy-MM-dd");
        }
    }
}
