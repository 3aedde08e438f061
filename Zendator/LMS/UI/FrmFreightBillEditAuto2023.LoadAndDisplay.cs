/*
 * Prepares and fills the freight bill edit form. InitDictItem fixes the window style, loads the
 * title, station lists, lookups and defaults that depend on the logged-in user's SType, then sets
 * up the map control. DisplayData always calls InitDictItem first. When ID is set, it loads that
 * bill and copies its fields into the controls, overriding those defaults. It also keeps copies of
 * the old payment, FP_Type, carriage, wait-inform flag and card number in fields. ClearScreen
 * resets tempInfo, and the small helpers rewrite quote characters or validate a sender name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BMap.NET.WindowsForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.UI;
using MELNEMEX.Framework.BaseUIDx;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 运单新增，修改界面
    /// </summary>
    public partial class FrmFreightBillEditAuto2023 : BaseEditFormMY
    {
        #region 公共方法
        /// <summary>
        /// 初始化字典项
        /// </summary>
        private void InitDictItem()
        {
            // Fixes the window size: it cannot be minimized, maximized or resized.
            MinimizeBox = false;
            MaximizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            //获取打印标题
            SysConfigInfo conf = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='AD' and IsUse='1'");
            // The title font depends on the length of the configured text: 46 characters keeps
            // 15pt, while 47 or more drops to 10pt and moves the label to (7,2). With no active AD
            // row, the title is blank.
            if (conf != null)
            {
                lblTitle.Text = conf.ConValue;
                if (conf.ConValue.Length < 47)
                    lblTitle.Font = new Font("宋体", 15, FontStyle.Bold);
                else
                {
                    //宋体10号加粗可以容纳95个汉字，标题宽度674
                    lblTitle.Font = new Font("宋体", 10, FontStyle.Bold);
                    lblTitle.Location = new Point(7, 2);
                }
            }
            else
            {
                lblTitle.Text = "";
            }

            // The start station labels are filled below only for users whose SType is not -1 or 2,
            // so those users keep them empty.
            labStartStation.Text = labStartStationID.Text = "";  //保存始发站ID
            labStartStationIsOutside.Text = "";

            //绑定目的站下拉列表
            BindEndStation();
            //绑定付款方式下拉列表
            txtCommsionType.Checked = false;
            txtEndStation_New.BindStationItems(CityListDropBindEAddrss); //目的站

            // Every tm_citylist row with stype '-1' becomes an item whose text is stationname and
            // whose value is stationid.
            DataTable dtBelongStation = CallerFactory<ICityListService>.Instance.SqlTable("select Stationid,stationname from tm_citylist where stype='-1'");  //挂靠站
            List<CListItem> belongStationAddress = new List<CListItem>();
            for (int i = 0; i < dtBelongStation.Rows.Count; i++)
            {
                belongStationAddress.Add(new CListItem(dtBelongStation.Rows[i]["stationname"].ToString(), dtBelongStation.Rows[i]["stationid"].ToString()));
            }
            txtBelong.BindStationItems(belongStationAddress);
            txtTransType.Properties.NullText = "";
            txtPayment.Properties.NullText = "";
            //绑定运费货物运输方式
            CListItem[] dropTransType = new CListItem[] { 
                new CListItem("普运", "普运"),
                new CListItem("快运", "快运")
            };
            // SType -1 and 2 default the transport type to "普运". Other users default to their own
            // TransType and get their own station as the start station. StartCZLF comes from the
            // first matching tm_citylist row; with no row, StartCZLF keeps its previous value.
            if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)
            {
                txtTransType.BindLookUpEdit(dropTransType, "", false, "", true, "普运");
            }
            else
            {
                txtTransType.BindLookUpEdit(dropTransType, "", false, "", true, LoginUserInfo.TransType);
                labStartStationID.Text = LoginUserInfo.StationID;
                labStartStation.Text = LoginUserInfo.StationName;
                labStartStationIsOutside.Text = LoginUserInfo.IsOutSide;
                DataTable dt2 = CallerFactory<ICityListService>.Instance.SqlTable("select StationID,StartCZLF,EndCZLF from tm_citylist where StationID in('" + SqlValue(labStartStationID.Text) + "')");
                if (dt2.Rows.Count > 0)
                {
                    StartCZLF = dt2.Rows[0]["StartCZLF"].ToString();
                }
            }
            // Initial focus: billType "0" goes to the bill number. Otherwise a WeChat bill ("1")
            // goes to the WeChat order box and any other bill goes to the transport type.
            if (billType == "0")  //运单新增
            {
                this.txtBillID.Focus();
            }
            else
            {
                if (isWeChat == "1")
                {
                    this.txtWeCharOrder.Focus(); //微信单定位到单号
                }
                else
                {
                    this.txtTransType.Focus();
                }
            }
            //绑定税费
            dtTaxType = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='TaxType' and IsUse='1'");

            // Appends a blank choice with Memo "" and ConValue "0" after the configured tax rows,
            // so it is listed last in the tax lookup.
            DataRow row = dtTaxType.NewRow();
            row["Memo"] = "";
            row["ConValue"] = "0";
            dtTaxType.Rows.Add(row);
            row = null;

            txtTaxType.Properties.NullText = "";
            txtTaxType.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtTaxType, "Memo", "ConValue", "", false, "", true, "");
            //绑定保费比例参数
            DataTable dtBFRate = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='bfrate' and IsUse='1'");
            // Takes the first active bfrate row, so at least one such config row must exist.
            txtBFRate.Text = dtBFRate.Rows[0]["ConValue"].ToString();


            //绑定日期和开单人
            txtSendDate.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // Each Name in the "货物包装" dictionary becomes a choice in the package combo.
            DataTable dt = DictItemUtil.GetDictByDictTypeDB("货物包装");

            foreach (DataRow dr in dt.Rows)
            {
                txtPack.Properties.Items.Add(dr["Name"]);
            }

            // The local date set above is replaced by the database server's getdate() whenever
            // that query returns a row.
            DataTable dsbillfree = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");

            if (dsbillfree.Rows.Count > 0)
            {
                txtSendDate.Text = Convert.ToDateTime(dsbillfree.Rows[0][0]).ToString("yyyy-MM-dd");
            }
            txtFillName.Text = LoginUserInfo.FullName;
            //绑定积分比例系数
            SysConfigInfo sInfo = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='MemberPoints'");
            if (sInfo != null)
            {
                // ToInt32(0) is given 0 as its fallback value for the MemberPoints config value.
                pointRate = sInfo.ConValue.ToString().ToInt32(0);
            }
            sInfo = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='billsavelocal'");
            if (sInfo != null)
            {
                this.billsavelocal = sInfo.ConValue.ToString();
            }
            this.txtCostFee.Text = "";
            txtDZJ.Text = "";
            // An account tied to one sender card gets that member loaded through GetMemberInfo.
            // The card, name and phone boxes are then locked. If no member matches, the fields
            // stay editable.
            if (LoginUserInfo.OnlySendSCard != "")
            {
                MemberSInfo sType = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + SqlValue(LoginUserInfo.OnlySendSCard) + "'");

                if (sType != null)
                {
                    txtSCardNum.Text = sType.MemberID;
                    GetMemberInfo("", true);
                    txtSCardNum.Enabled = txtSName.Enabled = txtSPhone.Enabled = false;
                }
            }
            //判断是否为代收点帐号，如果是只能开代收点科技，否则不能修改
            if (LoginUserInfo.SType == 3)
            {
                // SType 3 accounts cannot change the sender card number.
                txtSCardNum.Enabled = false;
            }
            // 插入地图对象
            bPlaceBox1.Leave += new EventHandler(bPlaceBox1_Leave);
            // 是否为站点
            this.bPlaceBox1.ShowBPlacesBoard = true;

            // 展示类型
            this.gisControl1.SType = "5";
            // strAddress is copied from bPlaceBox1 at this point. On an edit, DisplayData sets
            // QueryText only later, so the map control receives the text that was there before the
            // bill loaded.
            this.gisControl1.SelectButtonVisbile = true;
            this.gisControl1.CustomIsKpStation = true;
            this.gisControl1.CityListDataTable = this.CityListDataTable;
            this.gisControl1.ButtonText = "地图(F3)";
            this.gisControl1.strAddress = this.bPlaceBox1.QueryText;
            this.gisControl1.bConfiged = false;
        }
        /// <summary>
        /// 显示数据
        /// </summary>
        public override void DisplayData()
        {
            // Runs first so lookups are bound before the bill's values are assigned. For an edit,
            // values such as the send date, fill name and BFRate default are then overwritten from
            // the record.
            this.InitDictItem();
            // An empty ID means a new bill: only IsScardLoad is cleared and the commission type is
            // disabled.
            if (!string.IsNullOrEmpty(this.ID))
            {
                FreightBillInfo info = null;
                info = CallerFactory<IFreightBillService>.Instance.FindByID(this.ID);
                if (info != null)
                {
                    this.tempInfo = info;
                    this.txtBillID.Text = info.BillID;
                    this.txtBillID.Enabled = false;

                    this.txtRelationBillID.Text = info.ExtBillID;
                    txtSendDate.Text = info.SendDate.ToString().ToDateTime().ToString("yyyy-MM-dd");

                    endsta = info.EndStation;
                    CityListInfo city = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + SqlValue(info.EndStation) + "'");

                    // The destination's IsDHDS decides the label: "1" shows "代收款" in black,
                    // anything else shows "不代收" in red.
                    if (city.IsDHDS == "1")  //代收款
                    {
                        lblDSKTitle.ForeColor = Color.Black;
                        lblDSKTitle.Text = "代收款";
                    }
                    else
                    {
                        lblDSKTitle.ForeColor = Color.Red;
                        lblDSKTitle.Text = "不代收";
                    }

                    txtEndStation_New.EditValue = info.EndStation;
                    SetEndStationValue(info.SubCity);
                    labStartStationID.Text = info.StartStation;
                    labStartStationIsOutside.Text = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + SqlValue(info.StartStation) + "'").IsOutSide;
                    labEndStationIsOutside.Text = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + SqlValue(info.EndStation) + "'").IsOutSide;

                    // Finds the start station name by value in the base list and stops at the
                    // first match. If nothing matches, the label keeps its earlier text.
                    foreach (CListItem item in base.CityListDropBind)
                    {
                        if (item.Value == info.StartStation)
                        {
                            labStartStation.Text = item.Text;
                            break;
                        }
                    }


                    // Payment choices come from the bill's start station, with "提付" as the lookup
                    // default. The bill's own payment is put into the box further down.
                    dtPayment = CallerFactory<ICityPaymentService>.Instance.FindByView2("TM_CityPayment", "StationId='" + SqlValue(info.StartStation) + "'", "ID", false);
                    txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false, "", true, "提付");

                    txtTransType.EditValue = info.TransType;

                    txtSCardNum.Text = info.SCardNum;
                    OldCardNum = info.SCardNum;
                    txtSName.Text = info.SName;
                    txtSPhone.Text = info.SPhone;
                    txtEName.Text = info.EName;

                    txtEPhone.Text = info.EPhone;
                    txtFreightName.Text = info.FreightName;

                    txtPack.Text = info.Pack;
                    txtFreightNum.Text = info.FreightNum.ToString("f0");
                    txtSWXXFPay.EditValue = info.SWXXFPay;
                    txtSWXXF.Text = info.SWXXF.ToString("f0");
                    txtBackSFee.Text = info.BackSFee.ToString("f0");
                    if (info.Weight != 0)
                        txtWeight.Text = info.Weight.ToString();
                    if (info.Bulk != 0)
                        txtBulk.Text = info.Bulk.ToString();

                    if (info.BalanceWeight != 0)
                        txtBalanceWeight.Text = info.BalanceWeight.ToString();
                    txtGoodsType.Text = info.GoodsType;


                    // Changes State on the same object stored in tempInfo, not on a copy.
                    info.State = FreightState.GetDescription(FreightState.States.开单);

                    this.txtISBackTicket.Checked = (info.ISBackTicket == "1" ? true : false);
                    this.txtISWaitInform.Checked = (info.ISWaitInform == "1" ? true : false);
                    this.strOldISWaitInform = info.ISWaitInform;
                    // For wait-inform bills, the receiver name and phone come from the WaitInform
                    // record when one exists. Otherwise the bill's own values are set again
                    // further down.
                    if (info.ISWaitInform == "1")
                    {
                        WaitInformInfo winfo = CallerFactory<IWaitInformService>.Instance.FindSingle("BillID='" + SqlValue(info.BillID) + "'");
                        if (winfo != null)
                        {
                            txtEName.Text = winfo.EName;
                            txtEPhone.Text = winfo.EPhone;
                        }
                    }

                    if (info.FP_Type == "1")  //票结件
                        txtCarriage.Text = info.Carriage.ToString("f2");
                    else
                    {
                        txtCarriage.Text = info.Carriage.ToString("f2");
                    }
                    this.strOldFPType = info.FP_Type;
                    // PreCarriage goes through a two-decimal string, so a carriage of 12.3456 is
                    // held as 12.35.
                    this.PreCarriage = info.Carriage.ToString("f2").ToDecimal(0);

                    txtPayment.Text = info.Payment;
                    this.strOldPayment = txtPayment.Text.ToString();

                    // Stored-value ("储值") bills lock both the delivery fee and the declared value
                    // boxes.
                    if (info.Payment == "储值")
                    {
                        txtSHFValue.Enabled = false;
                        this.txtFreightValue.Enabled = false;
                    }

                    cbxSHFType.Text = info.SHFPay;

                    // "发付" shows SHFValue; any other delivery-fee payment shows TFSHF.
                    if (info.SHFPay == "发付")
                    {
                        txtSHFValue.Text = info.SHFValue.ToString("f0");
                    }
                    else
                    {
                        txtSHFValue.Text = info.TFSHF.ToString("f0");
                    }

                    // Removes phrases that are recognised automatically from the saved memo.
                    // "签回单。" is removed when a back ticket is set. For "提付", the phrase built from
                    // the delivery fee box is removed: a TFSHF of 30 removes "提付送货费30元。". This
                    // relies on txtSHFValue having been filled just above.
                    string memo = info.Memo;
                    if (info.ISBackTicket == "1") //包含回单
                    {
                        memo = memo.Replace("签回单。", "");
                    }
                    if (info.SHFPay == "提付")
                    {

                        memo =
                        memo.Replace("提付送货费" + txtSHFValue.Text.ToInt32(0) + "元。", "");
                    }

                    txtMemo.Text = memo;
                    txtCommision.Text = info.Commision.ToString("f0");
                    // The commission type checkbox is usable only for a positive commission.
                    if (info.Commision > 0)
                    {
                        txtCommsionType.Enabled = true;
                    }
                    else
                    {
                        txtCommsionType.Enabled = false;
                    }
                    txtCommsionType.Checked = (info.PutCommsionType == "1" ? true : false);
                    txtFreightValue.Text = info.FreightValue.ToString("f0");
                    txtBFRate.Text = info.BFRate.ToString("f0");
                    txtSpecialGoodsType.EditValue = info.SpecialGoodsType;

                    labBFValue.Text = info.BFValue.ToString("f0");
                    // Shows the three parts as one sum, for example 5 + 3 + 2 displays "10".
                    txtXXFValue.Text = (info.XXFValue + info.XXFZB + info.Xxfhy).ToString();
                    // The tax lookup is keyed on ConValue, so the rate is given as a two-decimal
                    // string, for example 0.06 becomes "0.06".
                    txtTaxType.EditValue = info.TaxRate.ToString("f2");
                    labTaxValue.Text = info.TaxValue.ToString();
                    txtPSFee.Text = info.PSFee.ToString();
                    txtCXPSFee.Text = info.CXPSFee.ToString();
                    txtFillName.Text = info.FillName;
                    txtCarriageTotal.Text = info.CarriageTotal.ToString("f0");
                    ckbBTWF.Checked = info.IsBTWF == "1" ? true : false;
                    ReceiverID = info.ReceiverId;
                    txtPrintNum.Text = info.FreightNum.ToString();
                    if (info.ISWaitInform != "1")
                    {
                        txtEName.Text = info.EName;
                        txtEPhone.Text = info.EPhone;
                    }

                    this.oldCarriage = info.Carriage;

                    // Runs after the bill's fields are in the controls, so it works from the
                    // loaded values.
                    SetXXFValue();
                    chkIsSpecialGoods.Checked = (info.IsSpecialGoods == "1" ? true : false);
                    chkIsThreePassPlus.Checked = (info.IsThreePassPlus == "1" ? true : false);
                    chkIsBreakablePlus.Checked = (info.IsBreakablePlus == "1" ? true : false);

                    // 收货人的收货地址
                    this.bPlaceBox1.QueryText = info.SHRAddress;
                    this.txtDeliverType.Text = info.DeliverType;



                    // Bills with FP_Type "1" skip SetCostValue; all others recompute cost from the
                    // loaded fields.
                    if (info.FP_Type == "1")  //票结件
                    { }
                    else
                    {
                        SetCostValue();
                    }

                    this.IsScardLoad = false;
                }
                // These run whenever an ID was given, even if no bill was found: bill printing is
                // off, the card number is read-only and focus moves to the receiver phone.
                this.chkPrintbill.Checked = false;
                this.chkPrintbill.Enabled = false;
                this.txtSCardNum.Properties.ReadOnly = true;
                this.txtEPhone.Focus();

                if (LoginUserInfo.IsNoFHDS == "1")
                {
                    this.txtSCardNum.Properties.ReadOnly = true;
                }
                // Quick send is checked only when the bill was found and its IsQuickSend is "2".
                txtIsQuickSend.Checked = (info != null && info.IsQuickSend == "2") ? true : false;
            }
            else
            {
                this.IsScardLoad = false;
                txtCommsionType.Enabled = false;
            }
        }
        /// <summary>
        /// 清除文本框方法
        /// </summary>
        public override void ClearScreen()
        {
            // Gives the form a new empty bill object before the base class clears the controls.
            this.tempInfo = new FreightBillInfo();
            base.ClearScreen();
        }

        /// <summary>
        /// 重点字符串方法
        /// </summary>
        /// <param name="oldval"></param>
        /// <returns></returns>
        private string ReplaceString(string oldval)
        {
            // Turns a backslash into "＼" and an apostrophe into "＇", then trims: " O'Neil "
            // becomes "O＇Neil".
            return oldval.Replace("\\", "＼").Replace(@"'", "＇").Trim();
        }

        /// <summary>
        /// 转义SQL条件中的单引号
        /// </summary>
        private static string SqlValue(string value)
        {
            // Doubles each single quote, so "A'B" becomes "A''B", and passes null through
            // unchanged. Every SQL condition string built in this file wraps its values with this.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Rejects names of one character or less, "老" plus one character, names containing "先生",
        /// "小姐", "女士", "老板" or "经理", and names ending in "总". For example "王", "老王" and "张总" all
        /// fail. When isename is null, the name must also be only Chinese characters or Latin
        /// letters, so "张三1" fails. Passing any non-null isename skips that check.
        /// </summary>
        private bool CheckSName(string sname, string isename = null)
        {
            bool isRight = true;
            //长度验证
            if (sname.Length <= 1 || (sname.StartsWith("老") && sname.Length == 2) || sname.Contains("先生") || sname.Contains("小姐") || sname.Contains("女士")
                || sname.Contains("老板")
                || sname.Contains("经理")
                || sname.EndsWith("总")
                )
                return false;
            //中英文验证，收场时不需要验证
            if (isename == null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(sname, @"^[\u4e00-\u9fa5A-Za-z]+$"))
                    return false;
            }
            return isRight;


        }
        #endregion
    }
}
