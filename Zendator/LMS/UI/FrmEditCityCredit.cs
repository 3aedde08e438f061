/*
 * Backs a dialog for editing a station's record: its identity, its sorting-centre link, its trunk
 * line, rebate and deposit figures, and the payment methods it allows. DisplayData always calls
 * InitDictItem first, which fills every lookup and caches the valid trunk lines in linedt. It then
 * loads the record by ID and copies each field into the controls. CheckInput enforces the required
 * fields and the rate limits before the base edit form saves. ClearScreen resets the cached record
 * held in tempInfo so the next entry starts from an empty CityListInfo.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using MELNEMEX.WareHouseMis.UI;
using System.Data;

namespace Zendator.LMS.UI
{
    public partial class FrmEditCityCredit : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the record loaded by DisplayData, or a fresh CityListInfo before any load and
        /// after ClearScreen.
        /// </summary>
        CityListInfo tempInfo = new CityListInfo();
        /// <summary>
        /// Cache of the valid trunk lines (ID, LineName, PlatCode), filled by InitDictItem.
        /// DisplayData reads it to recover the platform of a record's line, so InitDictItem must
        /// run first.
        /// </summary>
        System.Data.DataTable linedt = new System.Data.DataTable();
        public FrmEditCityCredit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks fields in a fixed order and stops at the first failure, showing a tip and
        /// focusing that control, so only one problem is reported per attempt.
        /// </summary>
        public override bool CheckInput()
        {
            bool isok = true;       
            if (txtStationID.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入网点编码");
                txtStationID.Focus();
                return false;
            }
            if (txtFinCode.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入财务编码");
                txtFinCode.Focus();
                return false;
            }
            if (txtStationName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入网点名称");
                txtStationName.Focus();
                return false;
            }
            if (txtProvinceID.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入所属省份");
                txtProvinceID.Focus();
                return false;
            }
            if (txtSType.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入网点类型");
                txtSType.Focus();
                return false;
            }
            // A lookup counts as unset when EditValue is null or its text is empty.
            if (txtBelongHQ.EditValue == null || (txtBelongHQ.EditValue != null && txtBelongHQ.EditValue.ToString().Length == 0))
            {
                MessageDxUtil.ShowTips("请输入所属分拣中心");
                txtBelongHQ.Focus();
                return false;
            }
            if (txtArea.EditValue == null || (txtArea.EditValue != null && txtArea.EditValue.ToString().Length == 0))
            {
                MessageDxUtil.ShowTips("请输入所属地区");
                txtArea.Focus();
                return false;
            }
            // Rejects the form when the text of the checked payment items is empty, meaning no
            // payment method is ticked.
            if (radPayment.Properties.GetCheckedItems().ToString() == "")
            {
                MessageDxUtil.ShowTips("请选择结算方式");
                radPayment.Focus();
                return false;
            }
            if (txtPrincipal.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入负责人");
                txtPrincipal.Focus();
                return false;
            }
            if (txtCostFPType.EditValue == null || txtCostFPType.EditValue.ToString() == "")
            {
                MessageDxUtil.ShowTips("请选择省外票分配模式!");
                txtCostFPType.Focus();
                return false;
            }
 
            // The rate limits apply only while the field is enabled. A value of exactly 1 passes
            // and 1.01 fails, because the test is strictly greater than 1.
            if (txtDiscountRate.Enabled)
            {
                if (txtDiscountRate.EditValue.ToString().ToDecimal() > 1)
                {
                    MessageDxUtil.ShowTips("回扣比率必须小于1");
                    txtDiscountRate.Focus();
                    return false;
                }
            }

            if (txtDiscountPriceRate.Enabled)
            {
                if (txtDiscountPriceRate.EditValue.ToString().ToDecimal() > 1)
                {
                    MessageDxUtil.ShowTips("回扣单价比率必须小于1");
                    txtDiscountPriceRate.Focus();
                    return false;
                }
            }
            // The insurance ratio is required and must be below 0.1: 0.09 passes, while 0.1 itself
            // fails because the comparison is >=.
            if (txtKCarriageInsuranceRatio.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("货物预约险不能为空");
                txtKCarriageInsuranceRatio.Focus();
                return false;
            }

            if (txtKCarriageInsuranceRatio.Text.Trim().ToDecimal() >= 0.1m)
            {
                MessageDxUtil.ShowTips("货物预约险必须小于0.1");
                txtKCarriageInsuranceRatio.Focus();
                return false;
            }

            // isok is never changed, so reaching this line means every check passed.
            return isok;
        }

        /// <summary>
        /// Fills each lookup and list from fixed items, dictionary tables, system config and the
        /// line table. It also caches the valid trunk lines in linedt for DisplayData.
        /// </summary>
        private void InitDictItem()
        {
            // Station types carry their numeric code as the value. The sorting-centre entry uses
            // -1, the same code the belong-HQ query below filters on.
            CListItem[] items = new CListItem[5];
            items[0] = new CListItem("分理处", "0");
            items[1] = new CListItem("分公司", "1");
            items[2] = new CListItem("返货处", "2");
            items[3] = new CListItem("分拣中心", "-1");
            items[4] = new CListItem("落货开发", "3");
            txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "网点类型", false, "", false, "", null);//网点


            items = new CListItem[4];
            items[0] = new CListItem("按件", "1");
            items[1] = new CListItem("手工", "2");
            items[2] = new CListItem("百分比", "3");
            items[3] = new CListItem("无", "0");
            // Discount type defaults to "0", the entry listed last.
            txtDiscountType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "回扣方式", false, "", true, "0", null);

            // Only one cost-allocation mode exists, so the lookup is preset to "2" and disabled;
            // users cannot change it here.
            items = new CListItem[1];
            items[0] = new CListItem("省外成本", "2");
            txtCostFPType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "省外票运费模式", false, "", true, "2", null);
            txtCostFPType.Enabled = false;
            DataTable provincedt = CallerFactory<IProvinceService>.Instance.GetSpecialFieldsData("provinceID as 省份编码,province as 名称", "");
            txtProvinceID.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, provincedt, "名称", "省份编码", "省份名称", false, "", true, "410000", null);

            //分拣中心
            DataTable dt2 = CallerFactory<ICityListService>.Instance.GetSpecialFieldsData("StationID as 站点ID,StationName as 站点名称", " SType=-1 and IsValid='1'");
            txtBelongHQ.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dt2, "站点名称", "站点ID", "所属分拣中心", false, "", false, "", null);

            CListItem[] _DictList = DictItemUtil.GetDictByDictType("网点属性自定义2");
            txtProperty2.BindCustomGridLookUpEdit(_DictList);
            _DictList = DictItemUtil.GetDictByDictType("网点属性自定义3");
            txtProperty3.BindCustomGridLookUpEdit(_DictList);
            _DictList = DictItemUtil.GetDictByDictType("网点属性自定义4");
            txtProperty4.BindCustomGridLookUpEdit(_DictList);
            //省外纯分成提成类型
            DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select a.Name,a.Value from TB_DictData a left join TB_DictType b on a.DictType_ID=b.ID where b.name='省外纯分成提成类型' order by a.Seq");
            List<CListItem> list = new List<CListItem>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new CListItem(dt.Rows[i]["Name"].ToString(), dt.Rows[i]["Value"].ToString()));
            }
            // A blank entry is appended, and selected on the next line, so the commission type can
            // be left empty.
            list.Add(new CListItem("", ""));
            txtSWCostType.BindDictItems(list);
            txtSWCostType.EditValue = "";

            //干线平台
            DataTable platdt = CallerFactory<ILineMainService>.Instance.SqlTable("select distinct platcode from tt_linemain");
            // The platform box lists every distinct platcode in the line table, with no filter on
            // validity.
            txtPlatCode.Properties.Items.Clear();
            foreach (DataRow dr in platdt.Rows)
            {
                txtPlatCode.Properties.Items.Add(dr[0]);
            }
            // Only lines marked valid are cached. A record whose line is no longer valid gets no
            // platform filled in DisplayData.
            linedt = CallerFactory<ILineMainService>.Instance.SqlTable("select ID,LineName,PlatCode from TT_LineMain where IsValid='1'");
            
            items = new CListItem[linedt.Rows.Count];
            for (int i = 0; i < linedt.Rows.Count; i++)
            {
                // The line lookup shows LineName and stores the line id as text, matching the
                // string DisplayData assigns.
                items[i] = new CListItem(linedt.Rows[i]["LineName"].ToString(), linedt.Rows[i]["id"].ToString());
            }
            txtline.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "", false, "", false, "", null);


            //结算方式
            radPayment.Properties.Items.Clear();
            List<SysConfigInfo> list2 = CallerFactory<ISysConfigService>.Instance.Find("ConName='Payment'");
            radPayment.Properties.ValueMember = "Value";
            radPayment.Properties.DisplayMember = "Text";
            foreach (SysConfigInfo info2 in list2)
            {
                // Each configured payment method starts ticked unless its Default flag is "0".
                // DisplayData overrides these states when a record is loaded.
                radPayment.Properties.Items.Add(info2.ConValue, info2.Default == "0" ? false : true);
            }

            // DisplayData calls this method before it sets txtSType from the record, so this check
            // sees whatever station type the control held beforehand. When that value is set and
            // is not "1", only the first item with this payment value is removed.
            if (txtSType.EditValue != null)
            {
                if (txtSType.EditValue.ToString() != "1")
                {
                    int radCount = radPayment.Properties.Items.Count;
                    for (int i = 0; i < radCount; i++)
                    {
                        if (radPayment.Properties.Items[i].Value.ToString() == "代扣")
                        {
                            radPayment.Properties.Items.RemoveAt(i);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds all lookups on every call, then fills the controls only when an ID is given.
        /// With no ID the form stays in its initialised state for a new entry.
        /// </summary>
        public override void DisplayData()
        {
            InitDictItem();

            if (!string.IsNullOrEmpty(this.ID))
            {
                CityListInfo info = CallerFactory<ICityListService>.Instance.FindByID(this.ID);
                // If no record matches the ID, the fields keep their initial values, but the
                // identity controls below are still locked.
                if (info != null)
                {
                    tempInfo = info;
                    txtStationID.Text = info.StationID;
                    txtStationName.Text = info.StationName;
                    txtProvinceID.EditValue = info.ProvinceID;
                    txtArea.Text = info.AreaName;
                    txtSType.EditValue = info.SType.ToString();
                    txtBelongHQ.EditValue = info.BelongHQ;
                    txtPrincipal.Text = info.Principal;
                    txtPOSCode.Text = info.POSCode;
                    txtBankName.Text = info.BankName;
                    txtBankCard.Text = info.BankCard;
                    txtAccountName.Text = info.AccountName;
                    txtCardRemark.Text = info.CardRemark;
                    txtDiscountType.EditValue = info.DiscountType;
                    txtDiscountPrice.Text = info.DiscountPrice.ToString();
                    txtDiscountRate.Text = info.DiscountRate.ToString();
                    txtFinCode.Text = info.FinCode;

                    // Finds the record's line in the cached valid lines to recover its platform.
                    // If the line is absent, txtPlatCode keeps its earlier text.
                    DataRow[] r = linedt.Select("ID=" + info.LineID);
                    if (r.Length > 0)
                    {
                        txtPlatCode.Text = r[0]["PlatCode"].ToString();
                    }
                    txtline.EditValue = info.LineID.ToString();

                    txtStationJoinFee.Text = info.StationJoinFee.ToString();
                    txtStationDeposit.Text = info.StationDeposit.ToString();
                    txtPOSDeposit.Text = info.POSDeposit.ToString();
                    txtBillDeposit.Text = info.BillDeposit.ToString();
                    txtCloseMoney.Text = info.CloseMoney.ToString();
                    txtCloseAddBillMoney.Text = info.CloseAddBillMoney.ToString();
                    txtAlterMoney.Text = info.AlterMoney.ToString();
                    txtFeeName.Text = info.FeeName;
                    txtFeeCard.Text = info.FeeCard;
                    txtFeeBankName.Text = info.FeeBankName;
                    txtDiscountMoneyType.Text = info.DiscountMoneyType;
                    txtMinTakeDays.Text = info.MinTakeDays.ToString();
                    
                    // The 1900-01-01 00:00:00 timestamp marks a record never updated and is shown
                    // as blank.
                    if (info.LastUpdateTime.ToString("yyyy-MM-dd HH:mm:ss") != "1900-01-01 00:00:00")
                        this.labLastUpdateTime.Text = info.LastUpdateTime.ToString("yyyy-MM-dd HH:mm:ss");
                    else
                        this.labLastUpdateTime.Text = ""; 
                    this.labLastUpdatePerson.Text = info.LastUpdatePerson;
                    txtDiscountPriceRate.Text = info.DiscountPriceRate.ToString();
                    txtProperty1.Text = info.Property1;
                    txtProperty2.EditValue = info.Property2;
                    txtProperty3.EditValue = info.Property3;
                    txtProperty4.EditValue = info.Property4;
                    // An empty stored mode falls back to "2", the only item in that lookup.
                    txtCostFPType.EditValue = info.CostFPType == "" ? "2" : info.CostFPType;
                    txtSWCostType.EditValue = info.SWCostType;
                    //结算方式
                    DataTable dt = CallerFactory<ICityPaymentService>.Instance.FindToDataTable("StationID='" + (info.StationID ?? "").Replace("'", "''") + "'");
                    int radPayCount = radPayment.Properties.Items.Count;
                    // Each payment item is first unchecked, clearing the config defaults, then
                    // checked if any payment row for this station has the same value. Items with
                    // no matching row end up unchecked.
                    for (int i = 0; i < radPayCount; i++)
                    {
                        radPayment.Properties.Items[i].CheckState = CheckState.Unchecked;
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            if (radPayment.Properties.Items[i].Value.ToString() == dt.Rows[j]["Payment"].ToString())
                            {
                                radPayment.Properties.Items[i].CheckState = CheckState.Checked;
                                break;
                            }
                        }
                    }

                    // Only the stored value "1" ticks the box; any other value leaves it unticked.
                    txtIsKOfficeCost.Checked = info.IsKOfficeCost == "1" ? true : false;
                    txtKCarriageInsuranceRatio.Text = info.KCarriageInsuranceRatio.ToString();
                    txtSupportEndDate.Text = info.SupportEndDate;
                    txtManager.Text = info.Manager;
                    txtDiscountPriceNew.Text = info.DiscountPriceNew.ToString();
                    txtDiscountRateNew.Text = info.DiscountRateNew.ToString();
                }
                // When editing an existing record, the station identity, hierarchy and line fields
                // are locked. Only the financial and property fields remain editable.
                txtStationID.Enabled = false;
                txtSType.Enabled = false;
                txtStationName.Enabled = false;
                txtPrincipal.Enabled = false;
                txtProvinceID.Enabled = false;
                txtArea.Enabled = false;

                txtBelongHQ.Enabled = false;
                txtPlatCode.Enabled = false;
                txtline.Enabled = false;
            }
        }
        /// <summary>
        /// Replaces the cached record before the base form clears the controls, so a following save
        /// does not carry over the previous record.
        /// </summary>
        public override void ClearScreen()
        {
            tempInfo = new CityListInfo();
            base.ClearScreen();
        }
    }
}
