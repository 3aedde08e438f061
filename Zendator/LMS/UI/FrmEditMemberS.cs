/*
 * Runs the edit form for a customer (member) record: loading an existing record, filling the
 * drop-downs and checking the input before the base edit form saves. DisplayData calls
 * InitDictItem first so every lookup has its items before the record's values are put into the
 * controls. It then either loads the record for a non-empty ID, with its sender names and its
 * discount and fastest station lists, or prepares an empty new record. CheckInput runs its checks
 * in a fixed order and stops at the first failure, focusing the field concerned. tempInfo holds
 * the record loaded by DisplayData, and ClearScreen replaces it with a fresh instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.WareHouseMis.UI;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 客户资料编辑
    /// </summary>
    public partial class FrmEditMemberS : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtMemberID;
        private DevExpress.XtraEditors.TextEdit txtMemberName;
        private DevExpress.XtraEditors.TextEdit txtCompany;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LookUpEdit txtSex;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit txtCardName;
        private DevExpress.XtraEditors.TextEdit txtkhh;
        private DevExpress.XtraEditors.TextEdit txtBankCard;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private CustomGridLookUpEdit txtBankName;
        private CustomGridView customGridView1;
        private DevExpress.XtraEditors.LookUpEdit txtTransType;
        private DevExpress.XtraEditors.DateEdit txtbirthday;
        private DevExpress.XtraEditors.CheckEdit ckbIsBlackList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.TextEdit txtdh;
        private DevExpress.XtraEditors.TextEdit txtfhr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit txtIDCard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.SimpleButton btnCreate;
        private MELNEMEX.WareHouseMis.UI.Controls.SortableListView lvwDetail;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private CustomGridLookUpEdit txtstationId;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraEditors.CheckEdit chkIsSMSSend;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit ckbIsValid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.TextEdit txtSumLineGoodsName;
        private DevExpress.XtraEditors.CheckEdit cheIsVIP;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.CheckEdit chkOnline;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.CheckEdit ckbAllowInform;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton btnSelStation;
        private DevExpress.XtraEditors.MemoEdit txtDiscountStationIDs;
        private DevExpress.XtraEditors.ComboBoxEdit txtMemberTakeDays;
        private DevExpress.XtraEditors.ComboBoxEdit txtTransLB;
        private DevExpress.XtraEditors.TextEdit txtDiscountRate;
        private DevExpress.XtraEditors.TextEdit txtDiscountPrice;
        private System.Windows.Forms.CheckBox chkHD;
        /// <summary>
        /// CheckInput treats an empty CustomStationValue as no balance station chosen; InitDictItem
        /// disables this control after binding it.
        /// </summary>
        private UserStation userStation1;
        private DevExpress.XtraEditors.ComboBoxEdit txtTaxType;
        private DevExpress.XtraEditors.LookUpEdit txtPayType;
        /// <summary>
        /// Holds the discount type codes set by InitDictItem, where "0" means no discount and any
        /// other code brings in the balance station and discount station checks in CheckInput.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit txtDiscountType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        /// <summary>
        /// Holds the raw comma-separated discount station IDs, while txtDiscountStationIDs shows
        /// the matching names; CheckInput reads an empty text here as no discount station chosen.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblStationIDs;
        private CustomGridLookUpEdit txtHKBankName;
        private CustomGridView customGridView2;
        private DevExpress.XtraEditors.TextEdit txtHKBankCard;
        private DevExpress.XtraEditors.TextEdit txtHKCardName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.SimpleButton btnSelSupportFastestStationIDs;
        private DevExpress.XtraEditors.MemoEdit txtSupportFastestStationIDs;
        private System.Windows.Forms.CheckBox txtIsSupportFastest;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        /// <summary>
        /// Holds the raw comma-separated IDs for the fastest-goods stations, shown by name in
        /// txtSupportFastestStationIDs; an empty text fails CheckInput when txtIsSupportFastest is
        /// ticked.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblSupportFastestStationIDs;
        private DevExpress.XtraEditors.CheckEdit txtMustBF;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.TextEdit txtPoundageLimit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;

        /// <summary>
        /// Record loaded by DisplayData for an existing ID; it starts as an empty instance and
        /// ClearScreen swaps in a new one so old values don't carry over.
        /// </summary>
        MemberSInfo tempInfo = new MemberSInfo();


        /// <summary>
        /// Sender entries keyed by SendName, filled together with lvwDetail in DisplayData;
        /// Dictionary.Add throws ArgumentException if two loaded rows share the same SendName.
        /// </summary>
        public Dictionary<string, Entity.MemberSNameInfo> detailDict = new Dictionary<string, Entity.MemberSNameInfo>();

        public string memberID = "";

        private System.ComponentModel.IContainer components = null;

 

        public FrmEditMemberS()
        {
            InitializeComponent();
            // The handler is attached only after InitializeComponent has created cheIsVIP,
            // otherwise the subscription would hit a null field.
            cheIsVIP.CheckedChanged += cheIsVIP_CheckedChanged;
           
        }

        /// <summary>
        /// 检查输入合法性
        /// </summary>
        public override bool CheckInput()
        {
            // Stays true throughout; each failed check returns false directly, so reaching the end
            // means every check passed.
            bool blnRel = true;

            // The required-field checks run first, in this order, so an empty member code is
            // reported before an empty name, ID card number or phone.
            if (txtMemberID.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入会员编码");
                txtMemberID.Focus();
                return false;
            }

            if (txtMemberName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入会员名称");
                txtMemberName.Focus();
                return false;
            }

            if (txtIDCard.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入身份证号");
                txtIDCard.Focus();
                return false;
            }

            if (txtTel.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入联系电话");
                txtTel.Focus();
                return false;
            }

            // The ID card format is checked only after the field is known to be non-empty; a bad
            // format stops the check before the manager-name lookup below runs.
            if (txtIDCard.Text.Trim() != "")
            {
                if (!MELNEMEX.Framework.Commons.ValidateUtil.IsIdCard(txtIDCard.Text.Trim()))
                {
                    MessageDxUtil.ShowTips("身份证号格式不正确！");
                    txtIDCard.Focus();
                    return false;
                }

                

                // Each name has its single quotes doubled so it stays inside its SQL literal, e.g.
                // ab'c becomes ab''c; the clause matches a station whose Manager equals either the
                // member name or the bank account name.
                string strWhere = "(Manager='" + txtMemberName.Text.Trim().Replace("'", "''") + "' or Manager='" + txtCardName.Text.Trim().Replace("'", "''") + "')";
                // With no account name the clause is cut down to the member name alone, e.g.
                // member name A and empty account name give Manager='A', so no blank manager value
                // is ever searched for.
                if (txtCardName.Text.Trim() =="")
                {
                    strWhere = "Manager='" + txtMemberName.Text.Trim().Replace("'", "''") + "'";
                }

                var list = CallerFactory<ICityListService>.Instance.Find(strWhere);
                if (list.Count > 0)
                {
                    
                    // Only the first matching station's name is shown; answering No aborts the
                    // save, while Yes goes on to the remaining checks.
                    if (MessageDxUtil.ShowYesNoAndWarning("该会员名或户名为[" + list[0].StationName + "]经理姓名同名！是否继续") ==
                        DialogResult.No)
                    {
                        return false;
                    }
                }

            }


            // Any non-empty pay type (the two choices bound in InitDictItem) needs a balance
            // station; the blank entry means no default pay type and skips this check.
            if (txtPayType.EditValue != null && txtPayType.EditValue.ToString() != "")
            {
                if (userStation1.CustomStationValue == "")
                {
                    MessageDxUtil.ShowTips("月结、回单付结算方式必需选择结算网点");
                    userStation1.Focus();
                    return false;
                }
            }

            // Every discount type other than "0" needs a balance station first, and then, in the
            // next check, at least one station in lblStationIDs.
            if (txtDiscountType.EditValue.ToString() != "0")
            {
                if (userStation1.CustomStationValue == "")
                {
                    MessageDxUtil.ShowTips("有回扣方式必需选择结算网点");
                    userStation1.Focus();
                    return false;
                }
            }

            if (txtDiscountType.EditValue.ToString() != "0")
            {
                if (lblStationIDs.Text == "")
                {
                    MessageDxUtil.ShowWarning("有回扣方式必需选择可开回扣网点!");
                    return false;
                }
            }

            // Bank name, card number and account name are required for every transfer type except
            // "2", the cash entry bound in InitDictItem; with the default "0" all three must be
            // filled.
            if (txtTransType.EditValue != null && txtTransType.EditValue.ToString() != "2")//银行转账）
            {
                if (txtBankName.EditValue == null || txtBankName.EditValue.ToString() == "")
                {
                    MessageDxUtil.ShowTips("请选择银行名称");
                    txtBankName.Focus();
                    return false;
                }

                if (txtBankCard.Text.Trim().Length == 0)
                {
                    MessageDxUtil.ShowTips("请输入银行卡号");
                    txtBankCard.Focus();
                    return false;
                }

                if (txtCardName.Text.Trim().Length == 0)
                {
                    MessageDxUtil.ShowTips("请输入银行户名");
                    txtCardName.Focus();
                    return false;
                }
            }

            // The rate is checked only while the field is enabled; the test is strictly greater
            // than, so 2 passes while 2.5 is rejected.
            if (txtDiscountRate.Enabled)
            {
                if (txtDiscountRate.EditValue.ToString().ToDecimal() > 2)
                {
                    MessageDxUtil.ShowTips("回扣比率必须小于2");
                    txtDiscountRate.Focus();
                    return false;
                }
            }

            // An enabled common goods name field must not be blank; a disabled one is not checked
            // at all.
            if (txtSumLineGoodsName.Enabled)
            {
                if (txtSumLineGoodsName.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("常用货物名称不能为空");
                    txtSumLineGoodsName.Focus();
                    return false;
                }
            }
            // A VIP customer must have a default pay type, so the blank pay type entry is rejected
            // once cheIsVIP is ticked.
            if (cheIsVIP.Checked)
            {
                if (txtPayType.EditValue == null || txtPayType.EditValue.ToString() == "")
                {
                    MessageDxUtil.ShowTips("大客户必须选择默认结算方式");
                    txtPayType.Focus();
                    return false;
                }
            }
            // Ticking support for fastest goods needs at least one station ID in
            // lblSupportFastestStationIDs, which is cleared in InitDictItem and filled in
            // DisplayData.
            if (txtIsSupportFastest.Checked)
            {
                if (lblSupportFastestStationIDs.Text == "")
                {
                    MessageDxUtil.ShowWarning("请选择可发重点单品网点!");
                    return false;
                }
            }
            return blnRel;
        }


        /// <summary>
        /// 初始化所有下拉框的可选项
        /// </summary>
        private void InitDictItem()
        {
            // Each CListItem pairs a display text with a value; for sex both are the same text,
            // and the bound default is the second entry.
            MELNEMEX.Framework.Commons.CListItem[] li = new MELNEMEX.Framework.Commons.CListItem[2];
            li[0] = new MELNEMEX.Framework.Commons.CListItem("女", "女");
            li[1] = new MELNEMEX.Framework.Commons.CListItem("男", "男");
            txtSex.BindLookUpEdit(li, "性别", false, "", true, "男");

            li = new MELNEMEX.Framework.Commons.CListItem[2];
            // Transfer type values are "0" for bank transfer and "2" for cash; setting EditValue
            // to "0" makes bank transfer the default, so CheckInput asks for bank details unless
            // cash is picked.
            li[0] = new MELNEMEX.Framework.Commons.CListItem("银行转账", "0");
            li[1] = new MELNEMEX.Framework.Commons.CListItem("现金", "2");
            txtTransType.BindLookUpEdit(li, "转款类型", false, "", true, "0");
            txtTransType.EditValue = "0";

            

            //填充支点代码
            var list = CallerFactory<ICityListService>.Instance.Find("SType in(0,1) and IsValid = '1' ");
            // Each station is shown by StationName but stored by StationID, so
            // txtstationId.EditValue holds the ID that DisplayData later sets from OpeningStation.
            List<CListItem> lis = new List<CListItem>();
            for (int i = 0; i < list.Count; i++)
            {
                lis.Add(new CListItem(list[i].StationName, list[i].StationID));
            }

            txtstationId.BindDictItems(lis);



            // The same bank dictionary feeds both the account bank and the HK bank lookups, so
            // both offer identical choices.
            MELNEMEX.Framework.Commons.CListItem[] liBankName = DictItemUtil.GetDictByDictType("银行名称");
            txtBankName.BindCustomGridLookUpEdit(liBankName);
            txtHKBankName.BindCustomGridLookUpEdit(liBankName);

            // Discount type codes run from "0" to "3", with "0" listed last and bound as the
            // default.
            li = new MELNEMEX.Framework.Commons.CListItem[4];
            li[0] = new MELNEMEX.Framework.Commons.CListItem("按件", "1");
            li[1] = new MELNEMEX.Framework.Commons.CListItem("手工", "2");
            li[2] = new MELNEMEX.Framework.Commons.CListItem("百分比", "3");
            li[3] = new MELNEMEX.Framework.Commons.CListItem("无", "0");
            txtDiscountType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, li, null, "", "", "回扣方式", false, "", true, "0", null);

            // The leading blank item lets the pay type stay empty, which CheckInput reads as no
            // default pay type.
            MELNEMEX.Framework.Commons.CListItem[] li2 = new CListItem[] { new CListItem("", ""), new CListItem("月结", "月结"), new CListItem("回单付", "回单付") };
            txtPayType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, li2, null, "", "", "", false, "", true, "", null);

            //税率
            var tax = CallerFactory<ISysConfigService>.Instance.Find("ConName='TaxType' and IsUse='1'");
            // A blank entry comes first, then one entry per active TaxType config row by its Memo;
            // setting Text to "" leaves the blank entry showing.
            txtTaxType.Properties.Items.Add("");
            for (int i = 0; i < tax.Count; i++)
            {
                txtTaxType.Properties.Items.Add(tax[i].Memo);
            }
            txtTaxType.Text = "";
            //管理部门
            userStation1.BindData();
            // The balance station control is bound and then disabled; DisplayData can still set
            // its value for an existing record.
            userStation1.Enabled = false;

            txtMemberTakeDays.Text = "1";

            // Both station ID labels start empty, so a new record reads as having no stations
            // chosen until some are selected.
            lblStationIDs.Text = "";

            lblSupportFastestStationIDs.Text = "";
        }

        /// <summary>
        /// 将数据显示到界面上
        /// </summary>
        public override void DisplayData()
        {
            // The drop-downs are filled before any EditValue is assigned, so the loaded values can
            // match an item in each lookup.
            InitDictItem();

            // A non-empty ID takes the load branch, where the member code is locked and the
            // blacklist box is enabled; otherwise the new-record branch below runs.
            if (!string.IsNullOrEmpty(ID))
            {
                ckbIsBlackList.Enabled = true;
                txtMemberID.Enabled = false;
                MemberSInfo entity = CallerFactory<IMemberSService>.Instance.FindByID(ID);
                if (entity != null)
                {
                    tempInfo = entity;
                    txtMemberID.Text = entity.MemberID;
                    txtMemberName.Text = entity.MemberName;

                    txtBankName.EditValue = entity.BankName;
                    // The birthday goes through string, then date, then a date-only format, so a
                    // value read as 3 May 1990 at midnight is shown as 1990-05-03.
                    txtbirthday.Text = entity.Birthday.ToString().ToDateTime().ToString("yyyy-MM-dd");
                    txtBankCard.Text = entity.BankCard;
                    txtCardName.Text = entity.CardName;

                    txtTransType.EditValue = entity.TransType;
                    txtSex.EditValue = entity.Sex;
                    txtCompany.Text = entity.Company;
                    txtTel.Text = entity.Tel;
                    txtAddress.Text = entity.Address;

                    txtIDCard.Text = entity.IDCard;
                    txtPayType.EditValue = entity.PayType;
                    // Flag fields are stored as strings; only "1" ticks a box, and null or any
                    // other value leaves it unticked.
                    if (entity.IsBlackList == "1")
                        ckbIsBlackList.Checked = true;
                    else
                        ckbIsBlackList.Checked = false;

                    if (entity.AllowInform == "1")
                        ckbAllowInform.Checked = true;
                    else
                        ckbAllowInform.Checked = false;

                    if (entity.IsValid == "1")
                        ckbIsValid.Checked = true;
                    else
                        ckbIsValid.Checked = false;

                    txtstationId.EditValue = entity.OpeningStation;
                    txtRemark.Text = entity.Remark;
                    txtkhh.Text = entity.OpeningBank;
                    txtTaxType.Text = entity.TaxType;
                    userStation1.CustomStationValue = entity.BalanceStation;
                    if (entity.IsBack == "1")
                        chkHD.Checked = true;
                    else
                        chkHD.Checked = false;
                    chkIsSMSSend.Checked = (entity.IsSMSSend == "1" ? true : false);

                    cheIsVIP.Checked = (entity.IsVIP == "1" ? true : false);

                    txtMemberTakeDays.Text = entity.MemberTakeDays.ToString();

                    SetControl();
                    txtSumLineGoodsName.Text = entity.SumLineGoodsName;

                    // An empty stored discount type leaves the "0" default set in InitDictItem in
                    // place instead of clearing the lookup.
                    if (!string.IsNullOrEmpty(entity.DiscountType))
                        txtDiscountType.EditValue = entity.DiscountType;
                    txtDiscountPrice.Text = entity.DiscountPrice.ToString();
                    txtDiscountRate.Text = entity.DiscountRate.ToString();

                    // Only the exact stored value 快运 shows that option; null or any other value
                    // shows 普运.
                    txtTransLB.Text = (entity.TransLB == "快运" ? "快运" : "普运");

                    chkOnline.Checked = (entity.IsOnline == "1" ? true : false);

                    txtHKBankCard.Text = entity.HKBankCard;
                    txtHKCardName.Text = entity.HKCardName;
                    txtHKBankName.EditValue = entity.HKBankName;

                    // Here the test is reversed: only "0" unticks the box, so null or any other
                    // value leaves it ticked.
                    txtMustBF.Checked = entity.MustBF == "0" ? false : true;

                    //再显示其他的发货人信息
                    var result = CallerFactory<IMemberSNameService>.Instance.FindToDataTable("MemberID='" + (entity.MemberID ?? "").Replace("'", "''") + "'");

                    // The list and dictionary are cleared only when rows come back; with zero
                    // rows, their current contents stay as they are.
                    if (result.Rows.Count > 0)
                    {
                        lvwDetail.Items.Clear();
                        detailDict.Clear();

                        //加发货人信息 编辑界面
                        for (int i = 0; i < result.Rows.Count; i++)
                        {
                            var entity2 = new MemberSNameInfo();
                            entity2.SendName = result.Rows[i]["SendName"].ToString();
                            entity2.SendPhone = result.Rows[i]["SendPhone"].ToString();

                            detailDict.Add(entity2.SendName, entity2);


                            var item = new ListViewItem(entity2.SendName);
                            item.SubItems.Add(entity2.SendPhone);

                            // The Tag and the dictionary entry refer to the same MemberSNameInfo
                            // object, so a change through one shows through the other.
                            item.Tag = entity2;

                            lvwDetail.Items.Add(item);
                        }
                    }
                    btnSelStation.Enabled = true;
                    // The raw ID list goes into the label, which CheckInput tests, while the memo
                    // below gets the readable names.
                    lblStationIDs.Text = entity.DiscountStationIDs;

                    string strSelStations = "";
                    if (!string.IsNullOrEmpty(entity.DiscountStationIDs))
                    {
                        // The comma list is turned into an IN list after doubling any quotes, e.g.
                        // S01,S02 becomes ('S01','S02'); the names are joined in whatever order
                        // the query returns the rows.
                        var dt =
                            CallerFactory<IStationRelationService>.Instance.SqlTable("select StationID,StationName from TM_CityList where StationID in ('" + entity.DiscountStationIDs.Replace("'", "''").Replace(",", "','") + "')");
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            strSelStations += dt.Rows[i]["StationName"].ToString() + ",";
                        }
                        // Each name is added with a trailing comma, which TrimEnd removes, e.g.
                        // North,South, becomes North,South; IDs with no matching station simply
                        // add nothing.
                        txtDiscountStationIDs.Text = strSelStations.TrimEnd(',');

                    }

                    txtIsSupportFastest.Checked = entity.IsSupportFastest == "1" ? true : false;
                    btnSelSupportFastestStationIDs.Enabled = true;
                    lblSupportFastestStationIDs.Text = entity.SupportFastestStationIDs;

                    // The same buffer is reset before it is reused, so discount station names
                    // don't leak into the fastest station text.
                    strSelStations = "";
                    // The fastest-goods station IDs are turned into names the same way as the
                    // discount stations above, and an empty or null list leaves the memo
                    // untouched.
                    if (entity.SupportFastestStationIDs != null && entity.SupportFastestStationIDs != "")
                    {
                        var dt =
                            CallerFactory<IStationRelationService>.Instance.SqlTable("select StationID,StationName from TM_CityList where StationID in ('" + entity.SupportFastestStationIDs.Replace("'", "''").Replace(",", "','") + "')");
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            strSelStations += dt.Rows[i]["StationName"].ToString() + ",";
                        }
                        txtSupportFastestStationIDs.Text = strSelStations.TrimEnd(',');
                    }
                }
                // PoundageLimit is set outside the loaded block but under the same null test, so a
                // FindByID that returns nothing leaves the field as it was.
                if (entity != null)
                    txtPoundageLimit.Text = entity.PoundageLimit.ToString();
            }
            else
            {
                // A new record gets an editable member code, a disabled blacklist box and the
                // valid box ticked, and the discount station button stays disabled.
                btnSelStation.Enabled = false;
                txtMemberID.Enabled = true;
                ckbIsBlackList.Enabled = false;
                ckbIsValid.Checked = true;
                SetControl();
            }


        }
        /// <summary>
        /// 清空界面信息
        /// </summary>
        public override void ClearScreen()
        {
            // tempInfo is replaced before the base class clears the controls, so a record loaded
            // earlier is not reused after clearing.
            tempInfo = new MemberSInfo();
            base.ClearScreen();
        }
    }
}
