/*
 * Prepares a freight bill entry form, can fill it from a stored order, and converts its controls
 * into a FreightBillInfo for saving. DisplayData first runs InitDictItem, which binds the lookups,
 * sets the start station from the logged-in user, and reads configuration into fields (StartCZLF,
 * dtTaxType, pointRate, billsavelocal) that later steps depend on. If ID is set, DisplayData then
 * copies a WX_OrderInfo into the controls. SetInfo reads the controls together with state held
 * elsewhere on the form (billType, isWeChat, dtMemberSend, costinfo) to fill a FreightBillInfo; it
 * shows a tip and returns false when a check fails. GetFreightType supplies the route code from
 * CityDT.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraEditors;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;
using System.Data;
using MELNEMEX.WareHouseMis.UI;
using System.Text.RegularExpressions;
using BMap.NET.WindowsForm;
using MELNEMEX.Framework.Commons;
using System.Web.Script.Serialization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using Newtonsoft.Json;


namespace Zendator.LMS.UI
{
    public partial class FrmLineOrderBillAdd2023 : BaseEditFormMY
    {
        /// <summary>
        /// 重置控件状态
        /// </summary>
        private void InitDictItem()
        {
            // The window cannot be minimised, maximised or resized.
            MinimizeBox = false;
            MaximizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;

            //取顶部横幅显示的信息
            SysConfigInfo mcInfo = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='AD' and IsUse='1'");
            if (mcInfo != null)
            {
                this.lblTitle.Text = mcInfo.ConValue;
                // Titles shorter than 47 characters use 15pt bold. Longer titles use 10pt bold and
                // move the label to (7,2), so a 50-character banner gets the smaller font.
                if (mcInfo.ConValue.Length < 47)
                {
                    lblTitle.Font = new Font("宋体", 15, FontStyle.Bold);
                }
                else
                {
                    lblTitle.Font = new Font("宋体", 10, FontStyle.Bold);
                    lblTitle.Location = new Point(7, 2);
                }
            }
            else
            {
                lblTitle.Text = "";
            }
            // The start station labels start blank and are filled below only for users whose SType
            // is neither -1 nor 2.
            labStartStation.Text = labStartStationID.Text = "";
            labStartStationIsOutside.Text = "";

            BindEndStation();
            txtEndStation_New.BindStationItems(base.CityListDropBindEAddrss, "");
            // Stations with stype '-1' become name/ID pairs for txtBelong, showing the name and
            // holding the station ID as the value.
            DataTable dtEndStation = CallerFactory<ICityListService>.Instance.SqlTable("select Stationid,stationname from tm_citylist where stype='-1'");
            List<CListItem> list = new List<CListItem>();
            for (int i = 0; i < dtEndStation.Rows.Count; i++)
            {
                list.Add(new CListItem(dtEndStation.Rows[i]["stationname"].ToString(), dtEndStation.Rows[i]["stationid"].ToString()));
            }
            txtBelong.BindStationItems(list, "");

            // 绑定数据源
            txtTransType.Properties.NullText = "";
            txtPayment.Properties.NullText = "";
            CListItem[] transitem = new CListItem[2];
            transitem[0] = new CListItem("普运", "普运");
            transitem[1] = new CListItem("快运", "快运");
            
            // SType -1 and 2 default to "普运" and get no start station. Every other user defaults
            // to their own TransType, gets their own station as start station, and loads StartCZLF
            // from that station's first citylist row; StartCZLF is left unchanged when no row
            // matches.
            if (LoginUserInfo.SType == -1||LoginUserInfo.SType==2)
            {
                txtTransType.BindLookUpEdit(transitem, "", false, "",true,"普运");
            }
            else
            {
                txtTransType.BindLookUpEdit(transitem, "", false, "", true, LoginUserInfo.TransType);
                labStartStationID.Text = LoginUserInfo.StationID;
                labStartStation.Text = LoginUserInfo.StationName;
                labStartStationIsOutside.Text = LoginUserInfo.IsOutSide;

                // Single quotes in the station ID are doubled before it is concatenated into the
                // SQL text.
                DataTable dtFeight = CallerFactory<ICityListService>.Instance.SqlTable("select StationID,StartCZLF,EndCZLF from tm_citylist where StationID in('"+labStartStationID.Text.Replace("'", "''")+"')");
                if (dtFeight.Rows.Count > 0)
                {
                    StartCZLF = dtFeight.Rows[0]["StartCZLF"].ToString();
                }
            }

            // Initial focus: billType "0" goes to the bill number. Otherwise isWeChat "1" goes to
            // the WeChat order box, and anything else goes to the transport type.
            if (billType == "0")
            {
                txtBillID.Focus();
            }
            else
            {
                if (isWeChat == "1")
                {
                    txtWeCharOrder.Focus();
                }
                else
                {
                    txtTransType.Focus();
                }
            }

             dtTaxType = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='TaxType' and IsUse='1'");//税金类型
             // A row with Memo "" and ConValue "0" is appended so the lookup offers a zero-rate
             // choice; SetInfo treats a zero EditValue as the no-invoice case.
             DataRow dr = dtTaxType.NewRow();
             dr["Memo"] = "";
             dr["ConValue"] = "0";
             dtTaxType.Rows.Add(dr);
            
            //税金类型改用选择方式，允许输入税率
            txtTaxType.Properties.NullText = "";
            txtTaxType.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtTaxType, "Memo", "ConValue", "", false, "", true, "");

            DataTable dtBFRate = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='bfrate' and IsUse='1'");
            // The first row is read directly, so at least one active bfrate config row must exist
            // for the form to load.
            txtBFRate.Text = dtBFRate.Rows[0]["ConValue"].ToString();
            
            // The local date is set first and then replaced by the database server's date whenever
            // the getdate query returns a row.
            txtSendDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            DataTable dt = DictItemUtil.GetDictByDictTypeDB("货物包装");
            foreach (System.Data.DataRow dr1 in dt.Rows)
            {
                txtPack.Properties.Items.Add(dr1["Name"]);
            }
            DataTable getdate = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
            if (getdate.Rows.Count > 0)
            {
                txtSendDate.Text = Convert.ToDateTime(getdate.Rows[0][0]).ToString("yyyy-MM-dd");
            }
            txtFillName.Text = LoginUserInfo.FullName;

            SysConfigInfo pointInfo = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='MemberPoints'");
            if (pointInfo != null)
            {
                // pointRate keeps its previous value when no MemberPoints row is found.
                pointRate = pointInfo.ConValue.ToString().ToInt32(0);
            }

            SysConfigInfo mcInfo1 = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='billsavelocal'");
            if (mcInfo1 != null)
            {
                billsavelocal = mcInfo1.ConValue.ToString();
            }

            txtCostFee.Text = "";
            txtDZJ.Text = "";
            
          
            //快运客户端
            if (LoginUserInfo.OnlySendSCard != "")
            {
                MemberSInfo mInfo = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + LoginUserInfo.OnlySendSCard.Replace("'", "''") + "'");
                if (mInfo != null)
                {
                    txtSCardNum.Text = mInfo.MemberID;
                    GetMemberInfo("", true);
                    txtSCardNum.Enabled = txtSName.Enabled = txtSPhone.Enabled = false;
                }
            }

            // This runs after the single-card block, so SType 3 users always end with the card box
            // disabled.
            if (LoginUserInfo.SType == 3)//客服开单不能输入网上会员卡号
            {
                txtSCardNum.Enabled = false;
            }

            bPlaceBox1.Leave += new EventHandler(this.bPlaceBox1_Leave);
            bPlaceBox1.ShowBPlacesBoard = false;

            // The map control gets the form's city table and the address text currently in
            // bPlaceBox1.
            gisControl1.SType = "5";
            gisControl1.SelectButtonVisbile = true;
            gisControl1.CustomIsKpStation = true;
            gisControl1.CityListDataTable = base.CityListDataTable;
            gisControl1.ButtonText = "地图(F3)";
            gisControl1.strAddress = bPlaceBox1.QueryText;
            gisControl1.bConfiged = false;

            
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        public override void DisplayData()
        {
            // Lookups and defaults must be bound before the order's values are assigned, because
            // several of them target lookup-bound editors.
            InitDictItem();

            if (!string.IsNullOrEmpty(ID))
            {
                WX_OrderInfo info = CallerFactory<IWX_OrderService>.Instance.FindByID(ID);
                if (info != null)
                {
                    // Copies the stored order into the entry controls. The sender's ID number
                    // comes from a separate query on the order's UserID, with quotes doubled.
                    this.txtWeCharOrder.Text = info.OrderNo;
                    this.txtSubCity_New.CustomStationValue = info.EndStation;
                    this.txtEndStation_New.EditValue = info.EndStationIDT;
                    this.txtSCardNum.Text = info.SCardNum;
                    this.txtSPhone.Text = info.SendUserPhone;
                    this.txtSName.Text = info.SendUserName;
                    this.txtIDCard.Text = CallerFactory<ICommonFunctionService>.Instance.SqlValueList("select IDNumber from t_wx_user where ID='"+info.UserID.ToString().Replace("'", "''")+"'");
                    this.txtEPhone.Text = info.ReceiveUserPhone;
                    this.txtEName.Text = info.ReceiveUserName;
                    this.bPlaceBox1.QueryText = info.ReceiveAddress;
                    this.txtPayment.Text = info.Payment;
                    this.txtFreightName.Text = info.GoodsName;
                    this.txtFreightNum.Text = info.GoodsNum.ToString();
                    this.txtPack.Text = info.PackType;
                    this.txtWeight.Text = info.GoodsWeight.ToString();
                    this.txtBulk.Text = info.GoodsVolume.ToString();
                    this.txtFreightValue.Text = info.FreightValue.ToString("f0");
                    this.labBFValue.Text = info.BFValue.ToString();
                    this.txtCommision.Text = info.Commision.ToString("f0");
                    // The commission change handler is invoked directly with null sender and args,
                    // so its effect applies to the loaded value.
                    txtCommision_EditValueChanged(null, null);
                    this.txtMemo.Text = info.Remark;
                    this.txtISBackTicket.Checked = info.ISBackTicket == "1" ? true : false;
                    this.ckbBTWF.Checked = info.IsBTWF == "1" ? true : false;

                    // SetCostValue runs only after weight, volume, stations and commission are in
                    // place.
                    SetCostValue();

                    // The insured value copied from the order a few lines above is overwritten
                    // here: "1" when the user must insure, otherwise "0".
                    if (this.LoginUserInfo.MustBF)
                    {
                        labBFValue.Text = "1";
                    }
                    else
                    {
                        labBFValue.Text = "0";
                    }

                    // Member card handling runs only when the loaded card number is not blank.
                    if (txtSCardNum.Text.Trim() != "")
                    {
                        DealScardNum("", true);
                    }

                }
            }
        }

        /// <summary>
        /// 清屏
        /// </summary>
        public override void ClearScreen()
        {
            // tempInfo is replaced with a fresh FreightBillInfo before the base class clears the
            // controls.
            tempInfo = new FreightBillInfo();
            base.ClearScreen();
        }

        private string ReplaceString(string oldval)
        {
            // Backslash and apostrophe are replaced with their full-width forms, so "O'Neil\A"
            // becomes "O＇Neil＼A"; other characters pass through unchanged.
            return oldval.Replace("\\","＼").Replace("'", "＇");
        }

        /// <summary>
        /// 检查姓名是否填写正确
        /// </summary>
        /// <param name="sname"></param>
        /// <param name="isename"></param>
        /// <returns></returns>
        private bool CheckSName(string sname, string isename = null)
        {
            // Rejects names of one character or fewer, two-character names starting with 老, names
            // containing 先生/小姐/女士/老板/经理, and names ending in 总. For example "王总" fails and "张三"
            // passes. When isename is null, the name must also consist only of U+4E00–U+9FA5
            // ideographs or ASCII letters, so "张三1" fails. SetInfo passes "1" for the receiver,
            // which skips the character check.
            bool result = true;

            if (sname.Length <= 1 || (sname.StartsWith("老") && sname.Length == 2)
                || sname.Contains("先生") || sname.Contains("小姐") || sname.Contains("女士")
                || sname.Contains("老板") || sname.Contains("经理")
                    || sname.EndsWith("总"))
                return false;

            if (isename == null)
            {
                if (!Regex.IsMatch(sname, "^[\\u4e00-\\u9fa5A-Za-z]+$"))
                    return false;
            }

            return result;
        }


        /// <summary>
        /// 设置信息属性
        /// </summary>
        /// <returns></returns>
        private bool SetInfo(FreightBillInfo info)
        {
            info.BillID = txtBillID.Text.Trim();

            //专线货件编号
            if (billType == "3")
            {
                // The piece code is the last four characters of the bill number plus the piece
                // count, e.g. "12345678" with 3 pieces gives "5678-3"; a bill number shorter than
                // four characters is rejected.
                if (txtBillID.Text.Trim().Length < 4)
                {
                    MessageDxUtil.ShowTips("需填写正确运单号！");
                    return false;
                }
                info.BillCode = txtBillID.Text.Trim().Substring(txtBillID.Text.Trim().Length - 4, 4) + "-" + txtFreightNum.Text;
            }

            // billType "0" gets WhiteAuditState "0", with Reviewed "0" for SType -1 or 2 and "1"
            // for everyone else. billType "1" is marked audited and reviewed outright.
            if (billType == "0")
            {
                info.BillType = "0";
                info.WhiteAuditState = "0";

                if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)
                {
                    info.Reviewed = "0";
                }
                else
                {
                    info.Reviewed = "1";
                }

            }
            else if (billType == "1")
            {
                info.BillType = "1";
                info.WhiteAuditState = "1";
                info.Reviewed = "1";
            }


            // Free-text fields are escaped through ReplaceString; the card number is only trimmed.
            info.ExtBillID = ReplaceString(txtRelationBillID.Text);
            info.StartStation = labStartStationID.Text;
            info.EndStation = txtEndStation_New.EditValue.ToString();
            info.SubCity = this.txtSubCity_New.Text;
            info.TransType = txtTransType.Text;
            info.SCardNum = txtSCardNum.Text.Trim();
            info.ISBackTicket = txtISBackTicket.Checked ? "1" : "0";
            info.ISWaitInform = txtISWaitInform.Checked ? "1" : "0";
            info.SName = ReplaceString(txtSName.Text);
            info.SPhone = ReplaceString(txtSPhone.Text);
            info.EName = ReplaceString(txtEName.Text);
            info.EPhone = ReplaceString(txtEPhone.Text);
            info.FreightName = ReplaceString(txtFreightName.Text);
            info.Pack = ReplaceString(txtPack.Text);
            info.FreightNum = txtFreightNum.Text.ToInt32(0);
            info.Weight = txtWeight.Text.ToDecimal(0);
            info.Bulk = txtBulk.Text.ToDecimal(0);
            info.GoodsType = "";
            info.OutSideFee = 0;
            // The memo prefix is built before the user's text. For example, a 提付 delivery fee of
            // 20 plus a signed return ticket gives "提付送货费20元。签回单。" followed by txtMemo.
            string memo = "";
            if (info.OutSideFee > 0)
            {
                memo += "省外运费" + info.OutSideFee + "元。";
            }
            if (cbxSHFType.Text == "提付")
            {
                memo += "提付送货费" + txtSHFValue.Text.ToInt32(0) + "元。";
            }
            if (info.ISBackTicket == "1")
            {
                memo += "签回单。";
            }
            info.Memo = ReplaceString(memo + txtMemo.Text);
            info.State = FreightState.GetDescription(FreightState.States.ReceiveGoods);
         

            // For billType "3" the BillType already carried by info is kept, since the branches
            // above set it only for "0" and "1". Other values take billType directly.
            if (billType == "3")
            {
                info.BillType = info.BillType;
            }
            else
                info.BillType = billType;
            
            info.BillProperty = "0";
            info.Carriage = txtCarriage.Text.ToDecimal(0);
            info.Payment = txtPayment.Text;
            info.CXPSFee = txtCXPSFee.Text.ToInt16(0);
            info.PSFee = txtPSFee.Text.ToDecimal(0);
            info.SHFPay = cbxSHFType.Text;
            // The delivery fee goes to SHFValue when the sender pays ("发付") and to TFSHF for any
            // other payer choice. The other field is zeroed either way.
            if (cbxSHFType.Text == "发付")
            {
                info.SHFValue = txtSHFValue.Text.ToDecimal(0);
                info.TFSHF = 0;
            }
            else
            {
                info.SHFValue = 0;
                info.TFSHF = txtSHFValue.Text.ToDecimal(0);
            }
            info.FreightValue = txtFreightValue.Text.ToDecimal(0);
            info.BFRate = txtBFRate.Text.ToDecimal(0);
            info.BFValue = labBFValue.Text.ToDecimal(0);
            info.Commision = txtCommision.Text.ToDecimal(0);
            info.PutCommsionType = "0";

            // The member lookup also runs when the card is empty. Any card without a matching row
            // clears memberPoint.Points.
            MemberSInfo mInfo = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + info.SCardNum.ToString().Replace("'", "''") + "'");
            // A card without a member row (one the white list lets through) earns no points.
            if (mInfo == null)
            {
                memberPoint.Points = 0;
            }
            // Exactly one of Xxfhy, XXFZB and XXFValue receives the short-distance fee. It goes to
            // Xxfhy for a discount member whose DiscountStationIDs text contains the start station
            // ID (a substring match). Otherwise it goes to XXFZB when the start station's
            // DiscountMoneyType is "总部", and to XXFValue in every remaining case.
            if (info.SCardNum != "" && mInfo != null && mInfo.IfDiscount == "1" && mInfo.DiscountStationIDs.IndexOf(info.StartStation) >= 0) //使用本线短途折让
            {
                info.Xxfhy = txtXXFValue.Text.ToDecimal(0);
                info.XXFValue = info.XXFZB = 0;
            }
            else
            {
                info.Xxfhy = 0;
                // ct is dereferenced without a check, so the start station must have a citylist
                // row on this path.
                CityListInfo ct = CallerFactory<ICityListService>.Instance.FindSingle("stationid='" + labStartStationID.Text.Replace("'", "''") + "'");
                if (ct.DiscountMoneyType == "总部") //总部返运费扣免到站短途费
                {
                    info.XXFZB = txtXXFValue.Text.ToDecimal(0);
                    info.XXFValue = 0;
                }
                else
                {
                    info.XXFZB = 0;
                    info.XXFValue = txtXXFValue.Text.ToDecimal(0);
                }
            }

            //税率
            if (txtTaxType.EditValue != null && txtTaxType.EditValue.ToString().ToDecimal(0) != 0)
            {
                // The tax type name is taken from dtTaxType only for billType "3" without sender
                // member rows; otherwise the first sender member row wins, and the edit box text
                // is used only when dtMemberSend is null or empty.
                if ((this.dtMemberSend == null || this.dtMemberSend.Rows.Count == 0) && billType == "3")
                {
                    // The filter compares ConValue with the decimal's string form, so a match
                    // needs the same text, for example "6" against "6".
                    DataRow[] dacr = dtTaxType.Select("ConValue='" + txtTaxType.EditValue.ToString().ToDecimal(0) + "'");
                    if (dacr.Length > 0)
                    {
                        info.TaxType = dacr[0]["Memo"].ToString();
                    }
                }
                else
                {
                    // An empty dtMemberSend falls back to the edit box text when billType is not
                    // "3".
                    if (this.dtMemberSend != null && this.dtMemberSend.Rows.Count > 0)
                        info.TaxType = this.dtMemberSend.Rows[0]["TaxType"].ToString();
                    else
                        info.TaxType = this.txtTaxType.Text;
                }
                
                info.TaxRate = txtTaxType.EditValue.ToString().ToDecimal(0);
            }
            else if (txtTaxType.EditValue != null && txtTaxType.EditValue.ToString().ToDecimal(0) == 0)
            {
                if(txtTransType.Text=="快运")
                {
                    SysConfigInfo sysInfo = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='FastFreightTaxRate'");//快运无票的税费
                    if (sysInfo != null)
                    {
                        info.TaxRate = sysInfo.ConValue.ToDecimal(0);
                    }
                    info.TaxType = "快运无票";
                }
                else
                {
                    info.TaxType = "普运无票";
                    info.TaxRate = 0;
                }
                
            }
            info.TaxValue = labTaxValue.Text.ToDecimal(0);
            // FillName is only set for billType values other than "3"; fill company, department
            // and station are always taken from the login.
            if (billType != "3")
            {
                info.FillName = LoginUserInfo.FullName;
            }
            info.FillCorp = LoginUserInfo.CompanyName;
            info.FillDept = LoginUserInfo.DeptName;
            info.FillStation = LoginUserInfo.StationName;

            // Settlement freight is carriage minus the three short-distance fields and tax. For
            // example, carriage 100, XXFValue 10 and tax 6 give 84. Zero or below blocks the save.
            info.BalanceCarriage = info.Carriage - info.XXFValue - info.XXFZB - info.Xxfhy - info.TaxValue;
            if (info.BalanceCarriage <= 0)
            {
                MessageDxUtil.ShowTips("结算运费小于0不能保存，请检查税金、短途费！");
                return false;
            }

            // The computed route code can be replaced twice, and the last match wins: "JDZD" for
            // billType "1" with isWeChat "2", then "ZXZD" whenever costinfo carries a FreightType.
            info.FreightType = this.GetFreightType();
            if (this.billType == "1" && this.isWeChat == "2")
            {
                info.FreightType = "JDZD";
            }

            if (this.costinfo.FreightType != "")
            {
                info.FreightType = "ZXZD";
            }

            info.CarriageTotal = txtCarriageTotal.Text.ToDecimal(0);
            // Sender-paid bills with a positive commission are forced to IsBTWF "0" whatever the
            // checkbox says.
            if (txtPayment.Text == "发付" && txtCommision.Text.ToDecimal(0) > 0)// 发付有佣金默认不按约返，可以修改默认值，所以放这儿
            {
                info.IsBTWF = "0";
            }
            else
            {
                info.IsBTWF = ckbBTWF.Checked ? "1" : "0";
            }

            // Transfer-to-transfer routes (SNZZ, SWZZ) check half the carriage, so 120 becomes 60;
            // other routes check the full amount.
            if (info.FreightType == "SNZZ" || info.FreightType == "SWZZ")
            {
                info.CheckCarriage = info.Carriage / 2;
            }
            else
            {
                info.CheckCarriage = info.Carriage;
            }

            info.ReceiverId = this.ReceiverID;
            info.SHRAddress = this.bPlaceBox1.QueryText;
            info.PLocation = this.bPlaceBox1.SelLocation;
            info.DeliverType = this.txtDeliverType.Text;
            info.IsSpecialGoods = this.chkIsSpecialGoods.Checked ? "1" : "0";
            info.IsThreePassPlus = this.chkIsThreePassPlus.Checked ? "1" : "0";
            info.IsBreakablePlus = this.chkIsBreakablePlus.Checked ? "1" : "0";
            // When both start and end stations have IsOutside "0", the bill is FP_Type "1" with no
            // outside short-distance fee or return state. Otherwise FP_Type comes from
            // StartStationCostFPType, BackSFeeState is 1 only for "现返", and BalanceWeight is set
            // only on this branch.
            if (labStartStationIsOutside.Text == "0" && labEndStationIsOutside.Text == "0")
            {
                info.FP_Type = "1";
                info.SWXXFPay = txtSWXXFPay.EditValue.ToString();
                info.BackSFeeState = 0;
                info.SWXXF = 0;
            }
            else
            {
                info.FP_Type = this.StartStationCostFPType;
                info.SWXXFPay = txtSWXXFPay.EditValue.ToString();
                info.BackSFeeState = (info.SWXXFPay == "现返") ? 1 : 0;
                info.SWXXF = txtSWXXF.Text.ToDecimal(0);
                info.BalanceWeight = txtBalanceWeight.Text.ToInt32(0);
            }
            info.SpecialGoodsType = this.txtSpecialGoodsType.EditValue.ToString();

            // The name checks run after info is filled, so a false return leaves info partly
            // populated.
            if (!CheckSName(info.SName))
            {
                MessageDxUtil.ShowTips("需填写正确发货人姓名！");
                return false;
            }
            if (!CheckSName(info.EName, "1"))
            {
                MessageDxUtil.ShowTips("需填写正确收货人姓名！");
                return false;
            }

            // FP_Type "1" zeroes the transfer fees. FP_Type "2", "3" or "4" require a package and
            // take fees from costinfo. Any other value leaves these four fields untouched.
            if (info.FP_Type == "1")
            {
                info.ZZCostValue = 0;
                info.HQMFeeValue = 0;
                info.OverPriceFee = 0;
                info.BackSFee = 0;
            }
            else if (info.FP_Type == "2" || info.FP_Type == "3" || info.FP_Type == "4")
            {
                if (this.ReplaceString(this.txtPack.Text) == "")
                {
                    MessageDxUtil.ShowTips("需填写包装！");
                    return false;
                }

                info.ZZCostValue = this.costinfo.ZZF;
                info.HQMFeeValue = this.costinfo.GLF;
                // This replaces the settlement freight computed earlier with the sum of costinfo
                // components, after the zero check, so the new value is not re-checked.
                info.BalanceCarriage = this.costinfo.ZZF + this.costinfo.DDZCB + this.costinfo.GSCB + this.costinfo.GLF + this.costinfo.XCF + this.costinfo.ZCF;
                if (info.FP_Type == "2")
                {
                    // OverPriceFee is carriage minus txtDZJ minus SWXXF, with a positive txtCKJ
                    // used in place of txtDZJ. For example, carriage 200, DZJ 150 and SWXXF 10
                    // give 40; with CKJ 170 the result is 20.
                    info.OverPriceFee = info.Carriage - this.txtDZJ.Text.ToDecimal(0) - info.SWXXF;
                    if (this.txtCKJ.Text.ToDecimal(0) > 0)
                    {
                        info.OverPriceFee = info.Carriage - this.txtCKJ.Text.ToDecimal(0) - info.SWXXF;
                    }
                }
                // BackSFee is whatever carriage remains above the cost-based settlement.
                info.BackSFee = info.Carriage - info.BalanceCarriage;
            }
            return true;
            
        }

        private string GetFreightType()
        {
            string freighttype = "";
            // Reads SType and BelongHQ for the start and end stations from CityDT. If both IDs are
            // the same, the if/else fills only the start values, leaving totype and tobelong
            // empty.
            DataRow[] arr = this.CityDT.Select("StationID='" + this.labStartStationID.Text + "' or StationID='" + this.txtEndStation_New.EditValue.ToString() + "'");
            string fromtype = "";
            string frombelong = "";
            string totype = "";
            string tobelong = "";
            for (int i = 0; i < arr.Length; i++)
            {
                if (arr[i]["StationID"].ToString() == this.labStartStationID.Text)
                {
                    fromtype = arr[i]["SType"].ToString();
                    frombelong = arr[i]["BelongHQ"].ToString();
                }
                else if (arr[i]["StationID"].ToString() == this.txtEndStation_New.EditValue.ToString())
                {
                    totype = arr[i]["SType"].ToString();
                    tobelong = arr[i]["BelongHQ"].ToString();
                }
            }
            // Matching BelongHQ gives an in-province code (SN), otherwise out-of-province (SW). A
            // start SType of "0" gives ZD. A start of "1" gives ZD when the end is "0" and ZZ when
            // the end is "1", so "1"→"1" under one HQ returns "SNZZ". Any other combination
            // returns "". When neither row is found, both belongs are "" and match, so the result
            // is "".
            if (frombelong == tobelong)//省内
            {
                if (fromtype == "0")
                {
                    freighttype = "SNZD";
                }
                else if (fromtype == "1")
                {
                    if (totype == "0")
                    {
                        freighttype = "SNZD";
                    }
                    else if (totype == "1")
                    {
                        freighttype = "SNZZ";
                    }
                }
            }
            else //省外
            {

                if (fromtype == "0")
                {
                    freighttype = "SWZD";
                }
                else if (fromtype == "1")
                {
                    if (totype == "0")
                    {
                        freighttype = "SWZD";
                    }
                    else if (totype == "1")
                    {
                        freighttype = "SWZZ";
                    }
                }
            }
            return freighttype;
        }
    }
}
