/*
 * Builds a freight bill from the edit form's controls, checks it, and inserts it through the
 * freight bill service. SaveAddNew creates a fresh FreightBillInfo and hands it to SetInfo, which
 * copies control values and works out the fee splits, tax, freight type and settlement amounts.
 * SetInfo calls GetFreightType to classify the route from the start and end stations' rows in
 * CityDT. SetInfo returns false after showing a tip when a check fails. SaveAddNew then checks the
 * bill ID, stamps the server time, finds the revenue ratio, builds the tracking records, calls
 * BillInsert, and on success prints and clears the form. Both methods read form state such as
 * billType, isWeChat, costinfo and dtMemberSend.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;


namespace Zendator.LMS.UI
{
    public partial class FrmFreightBillEditAuto2023 : BaseEditFormMY
    {
        /// <summary>
        /// Fills info from the controls and derived rules; returns false, after showing a tip, when
        /// the settlement amount is not positive, a name check fails or a cost-routed bill has no
        /// packing. Later steps overwrite earlier ones, for example BalanceCarriage and
        /// FreightType, so the order of assignments matters.
        /// </summary>
        private bool SetInfo(FreightBillInfo info)
        {
            info.BillID = txtBillID.Text.Trim();
            if (this.billType == "3")
            {
                // Bill code is the last four characters of the trimmed bill ID, a dash and the
                // piece count, e.g. ID "A00123456" with 5 pieces gives "3456-5"; Substring needs
                // the trimmed ID to be at least four characters long.
                info.BillCode = txtBillID.Text.Trim().Substring(txtBillID.Text.Trim().Length - 4, 4) + "-" + txtFreightNum.Text;
            }
            //审核及账务审核状态
            if (this.billType == "0")
            {
                info.BillType = "0";
                info.WhiteAuditState = "0";

                //是否为总部自主结算班线
                if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)
                {
                    info.Reviewed = "0";
                }
                else
                {
                    info.Reviewed = "1";
                }
            }
            else if (this.billType == "1")
            {
                info.BillType = "1";
                info.WhiteAuditState = "1";
                info.Reviewed = "1";//网点开的票不用审核，
            }
            info.ExtBillID = ReplaceString(txtRelationBillID.Text);
        
            info.StartStation = labStartStationID.Text;
            info.EndStation =  this.txtEndStation_New.EditValue.ToString();//已经连接了CityList表,可以确认Station存在
            info.SubCity = txtSubCity_New.Text;
          
            info.TransType = txtTransType.Text;
            info.SCardNum = this.txtSCardNum.Text.Trim();

            info.ISBackTicket = txtISBackTicket.Checked ? "1" : "0";
            info.ISWaitInform = txtISWaitInform.Checked ? "1" : "0";

            info.SName = ReplaceString(this.txtSName.Text);
            info.SPhone = ReplaceString(this.txtSPhone.Text);
            info.EName = ReplaceString(this.txtEName.Text);
            info.EPhone = ReplaceString(this.txtEPhone.Text);
            info.FreightName = ReplaceString(this.txtFreightName.Text);
            info.Pack = ReplaceString(this.txtPack.Text);
            info.FreightNum = this.txtFreightNum.Text.ToInt32();
            info.Weight = this.txtWeight.Text.ToDecimal();
            info.Bulk = this.txtBulk.Text.ToDecimal();
            info.GoodsType = this.txtGoodsType.Text;
            // The memo gets generated notes prepended to the user's text in a fixed order: outside
            // fee, then pay-on-pickup delivery fee, then the signed-receipt note.
            string strMemo = "";
            if (info.OutSideFee > 0)
            {
                strMemo += "省外运费" + info.OutSideFee + "元。";
            }
          
            if (cbxSHFType.Text == "提付")
            {
                strMemo += "提付送货费" + this.txtSHFValue.Text.ToInt32(0) + "元。";
            }
            if (info.ISBackTicket == "1")
            {
                strMemo += "签回单。";
            }

            info.Memo = ReplaceString(strMemo + this.txtMemo.Text);
            info.State = FreightState.GetDescription(DALSQL.FreightState.States.INSTOCK);         
            if (this.billType == "3")
            {
                // For billType "3" the value already on info is kept, so the caller's object
                // decides it.
                info.BillType = info.BillType;//转货的票的类型根据原单而定
            }
            else
            {
                info.BillType = billType;
            }
            
            info.BillProperty = "0";

            info.Carriage = this.txtCarriage.Text.ToDecimal();
            info.Payment = this.txtPayment.Text;
            info.CXPSFee = txtCXPSFee.Text.ToInt16(0);
            info.PSFee = txtPSFee.Text.ToDecimal();        
            info.SHFPay = this.cbxSHFType.Text;

            // The entered delivery fee lands in exactly one of two fields: SHFValue for "发付",
            // TFSHF for every other type, with the other field set to 0.
            if (this.cbxSHFType.Text == "发付")
            {
                info.SHFValue = this.txtSHFValue.Text.ToDecimal();
                info.TFSHF = 0;//如果是发付的地址送货费直接去送货费
            }
            else
            { 
                info.SHFValue = 0;
                info.TFSHF = this.txtSHFValue.Text.ToDecimal();
            }

            info.FreightValue = this.txtFreightValue.Text.ToDecimal();

            info.BFRate = this.txtBFRate.Text.ToDecimal();
            info.BFValue = this.labBFValue.Text.ToDecimal();
          
            info.Commision = this.txtCommision.Text.ToDecimal();
            info.PutCommsionType = txtCommsionType.Checked ? "1" : "0";
            // The card number is quote-escaped before it goes into the filter; the member row
            // drives the discount choice below.
            MemberSInfo serderMember = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + info.SCardNum.ToString().Replace("'", "''") + "'");
            // Discount goes to Xxfhy only when the card is set, the member exists with IfDiscount
            // "1", and DiscountStationIDs contains the start station ID as a substring; otherwise
            // the start city's DiscountMoneyType decides between XXFZB and XXFValue, so only one
            // of the three fields holds the amount.
            if (info.SCardNum != "" && serderMember != null && serderMember.IfDiscount == "1" && serderMember.DiscountStationIDs.IndexOf(info.StartStation) >= 0)
            {
                info.Xxfhy = this.txtXXFValue.Text.ToDecimal();
                info.XXFValue = info.XXFZB = 0;
            }
            else
            {
                info.Xxfhy = 0;
                // Assumes the start station has a CityList row, since DiscountMoneyType is read
                // without a null check.
                CityListInfo startCityInfo = CallerFactory<ICityListService>.Instance.FindSingle("stationid='" + this.labStartStationID.Text.Replace("'", "''") + "'");

                if (startCityInfo.DiscountMoneyType == "总部")
                {
                    info.XXFZB = this.txtXXFValue.Text.ToDecimal();//到站折扣(总部代付)
                    info.XXFValue = 0;
                }
                else
                {
                    info.XXFZB = 0;
                    info.XXFValue = this.txtXXFValue.Text.ToDecimal();
                }
            }

            // Tax type and rate are set only when EditValue is non-null; a non-zero rate takes its
            // type from dtTaxType (transfer bills with no member rows), from dtMemberSend (member
            // rows present) or from the control text.
            if (this.txtTaxType.EditValue != null&&this.txtTaxType.EditValue.ToString().ToDecimal()!=0)
            {
                if ((dtMemberSend == null || dtMemberSend.Rows.Count <= 0) && billType == "3")//如果该单是转单,并且客户不满足享受折扣的情况
                {
                    // The rate is formatted back into text for the filter, so the match depends on
                    // ConValue being stored in the same textual form.
                    DataRow[] rows = this.dtTaxType.Select("ConValue='" + this.txtTaxType.EditValue.ToString().ToDecimal() + "'");

                    if (rows.Length > 0)
                    {
                        info.TaxType = rows[0]["Memo"].ToString();
                    }
                }
                else
                {
                    if ((dtMemberSend != null && dtMemberSend.Rows.Count > 0))//如果该单是客户免税单据                    
                    {
                        info.TaxType = dtMemberSend.Rows[0]["TaxType"].ToString();                                        
                    }
                    else//正常单据
                    {
                        info.TaxType = this.txtTaxType.Text;
                    }
                }

                info.TaxRate = this.txtTaxType.EditValue.ToString().ToDecimal();
            }
            else if (this.txtTaxType.EditValue != null && this.txtTaxType.EditValue.ToString().ToDecimal() == 0)
            {
                // With a zero rate, fast freight ("快运") takes its rate from the FastFreightTaxRate
                // config row when one exists, and keeps any earlier rate when it does not.
                if (this.txtTransType.Text == "快运")
                {
                    SysConfigInfo scInfo = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='FastFreightTaxRate'");

                    if (scInfo != null)
                    {
                        info.TaxRate = scInfo.ConValue.ToDecimal(0);
                    }
                    info.TaxType = "快运无票";//快运发票为无票
                }
                else
                {
                    info.TaxType = "普运无票";
                    info.TaxRate = 0;
                }
            }
            
            info.TaxValue = this.labTaxValue.Text.ToDecimal();
            // Transfer bills keep the FillName already on info; only corp, department and station
            // always come from the logged-in user.
            if (this.billType != "3")//如果是普通开单，就按操作员开单，否则按传入的UserINfo的名称计算
            {
                info.FillName = LoginUserInfo.FullName;
            }
            info.FillCorp = LoginUserInfo.CompanyName;
            info.FillDept = LoginUserInfo.DeptName;
            info.FillStation = LoginUserInfo.StationName;

            // Net carriage after discounts and tax, e.g. carriage 100, XXFValue 10, tax 6 gives
            // 84; zero or less stops the save. Cost-routed bills recompute it later, after this
            // check.
            info.BalanceCarriage = info.Carriage - info.XXFValue - info.XXFZB - info.Xxfhy - info.TaxValue;

            if (info.BalanceCarriage <= 0)
            {
                MessageDxUtil.ShowTips("结算运费小于0不能保存，请检查税金、短途费！");
                return false;
            }
            // Priority runs from route-based type, to "JDZD" for branch bills with isWeChat "2",
            // to "ZXZD" whenever costinfo has a FreightType, which overrides both; costinfo must
            // be non-null here.
            info.FreightType = GetFreightType();
            if (billType == "1"&&isWeChat=="2")
            {
                info.FreightType = "JDZD";
            }
            if (costinfo.FreightType != "") info.FreightType = "ZXZD";

            info.CarriageTotal = this.txtCarriageTotal.Text.ToDecimal();          

            // With "发付" payment and a positive commission, IsBTWF is forced to "0" whatever the
            // checkbox says.
            if (txtPayment.Text == "发付" && this.txtCommision.Text.ToDecimal() > 0)
            {
                info.IsBTWF = "0";
            }
            else
            {
                info.IsBTWF = ckbBTWF.Checked ? "1" : "0";
            }
            
            // Transfer-type routes check half the carriage, e.g. 120 becomes 60.
            if (info.FreightType == "SNZZ" || info.FreightType == "SWZZ")//SType的站是中转站
            {
                info.CheckCarriage = info.Carriage / 2;
            }
            else
            {
                info.CheckCarriage = info.Carriage;
            }
            info.ReceiverId = ReceiverID;
            info.SHRAddress = bPlaceBox1.QueryText;
            info.PLocation = bPlaceBox1.SelLocation;
            info.DeliverType = txtDeliverType.Text;
          
            info.IsSpecialGoods = chkIsSpecialGoods.Checked ? "1" : "0";
            info.IsThreePassPlus = chkIsThreePassPlus.Checked ? "1" : "0";
            info.IsBreakablePlus = chkIsBreakablePlus.Checked ? "1" : "0";
            // Both stations flagged "0" means a local route settled directly (FP_Type "1", no
            // outside fee); otherwise FP_Type comes from StartStationCostFPType, a back-fee state
            // of 1 is set only for "现返", and BalanceWeight is set only on this path.
            if (this.labStartStationIsOutside.Text == "0" && this.labEndStationIsOutside.Text == "0")
            {
                info.FP_Type = "1";//不是省际快递，统一来源，运费在本地网点，直接结算
                info.SWXXFPay = this.txtSWXXFPay.EditValue.ToString();
                info.BackSFeeState = 0;
                info.SWXXF = 0;
            }
            else
            {
                info.FP_Type = StartStationCostFPType;
                info.SWXXFPay = this.txtSWXXFPay.EditValue.ToString();
                info.BackSFeeState = info.SWXXFPay == "现返" ? 1 : 0;
                info.SWXXF = this.txtSWXXF.Text.ToDecimal();
                info.BalanceWeight = this.txtBalanceWeight.Text.ToInt32();
            }
            info.SpecialGoodsType = this.txtSpecialGoodsType.EditValue.ToString();
            // Sender and receiver names are checked only after every field is filled, so a failed
            // check leaves info partly set.
            if (!CheckSName(info.SName, null))
            {
                MessageDxUtil.ShowTips("需填写正确发货人姓名！");
                return false;
            }
            else if (!CheckSName(info.EName, "1"))
            {
                MessageDxUtil.ShowTips("需填写正确收货人姓名！");
                return false;
            }
            // FP_Type "1" zeroes all cost fields; "2", "3" and "4" require packing, take the
            // transfer and management costs from costinfo, and replace BalanceCarriage with the
            // sum of six cost parts.
            if (info.FP_Type == "1")//1.直接结算--2.中转成本计算--3.汇清明成本计算
            {
                info.ZZCostValue = 0;
                info.HQMFeeValue = 0;
                info.OverPriceFee = 0;
                info.BackSFee = 0;
            }
            else if (info.FP_Type == "2" || info.FP_Type == "3" || info.FP_Type == "4")
            {
                if (this.ReplaceString(this.txtPack.Text)=="")
                {
                    MessageDxUtil.ShowTips("需填写包装！");
                    return false;
                }

                info.ZZCostValue = this.costinfo.ZZF;
                info.HQMFeeValue = this.costinfo.GLF;
                info.BalanceCarriage = costinfo.ZZF + costinfo.DDZCB + costinfo.GSCB + costinfo.GLF + costinfo.XCF + costinfo.ZCF;
                if (info.FP_Type == "2")
                {
                    // Over-price fee is carriage minus the reference price minus the outside fee;
                    // a positive CKJ replaces DZJ, e.g. carriage 200, DZJ 150, SWXXF 10 gives 40,
                    // but CKJ 170 gives 20. Types "3" and "4" leave it unchanged.
                    info.OverPriceFee = info.Carriage - this.txtDZJ.Text.ToDecimal(0) - info.SWXXF;
                    if (this.txtCKJ.Text.ToDecimal(0) > 0)
                    {
                        info.OverPriceFee = info.Carriage - this.txtCKJ.Text.ToDecimal(0) - info.SWXXF;
                    }
                    
                }
               
                // Back fee is whatever carriage remains after the summed costs, e.g. 200 minus 150
                // gives 50.
                info.BackSFee = info.Carriage - info.BalanceCarriage;

            

            }
            // Checked means "2"; unchecked transfer bills keep an existing "1", and every other
            // case becomes "0".
            info.IsQuickSend = this.txtIsQuickSend.Checked ? "2" : (this.billType == "3" ? (info.IsQuickSend == "1" ? "1" : "0") : "0");
          

            return true;

          
        }

        /// <summary>
        /// 根据条件获取箱式类型
        /// </summary>
        /// <returns></returns>
        private string GetFreightType()
        {
            // Fetches the start and end station rows in one query, with quotes escaped, and
            // classifies the route by their SType and BelongHQ values.
            string strFreightType = "";
            DataRow[] rows = base.CityDT.Select("StationID='" + labStartStationID.Text.Replace("'", "''") + "' or StationID='" + txtEndStation_New.EditValue.ToString().Replace("'", "''") + "'");            
            string lsStype = "",lsBelongHQ="",leStype="",leBelongHQ="";

            // The start station is matched first, so when start and end are the same station only
            // the start values are filled and the end SType stays empty.
            for (int i = 0; i < rows.Length; i++)
            {
                if (rows[i]["StationID"].ToString() == labStartStationID.Text)
                {
                    lsStype = rows[i]["SType"].ToString();
                    lsBelongHQ = rows[i]["BelongHQ"].ToString();
                }
                else if(rows[i]["StationID"].ToString() == this.txtEndStation_New.EditValue.ToString())
                {
                    leStype = rows[i]["SType"].ToString();
                    leBelongHQ = rows[i]["BelongHQ"].ToString();
                }
           } 

            // Same BelongHQ gives an "SN" code, a different one gives "SW"; a start SType of "0"
            // or an end SType of "0" gives the "ZD" suffix, both "1" gives "ZZ", and any other
            // combination returns an empty string.
            if (lsBelongHQ == leBelongHQ)
            {                
                if (lsStype == "0")//判断是不是总部内部单位
                {
                    strFreightType = "SNZD";
                }
                else if (lsStype == "1")
                {
                    if (leStype == "0")
                    {
                        strFreightType = "SNZD";
                    }
                    else if (leStype == "1")
                    {
                        strFreightType = "SNZZ";
                    }
                }
            }
            else
            {
                if (lsStype == "0")//判断是不是总部内部单位
                {
                    strFreightType = "SWZD";
                }
                else if (lsStype == "1")
                {
                    if (leStype == "0")
                    {
                        strFreightType = "SWZD";
                    }
                    else if (leStype == "1")
                    {
                        strFreightType = "SWZZ";
                    }
                }            
            } 
            return strFreightType;
        }

        /// <summary>
        /// Uses tempInfo as a new bill object, lets SetInfo fill it, then validates the route and
        /// inserts. Every return in this method is false, so success shows only through the tip and
        /// the cleared form.
        /// </summary>
        public override bool SaveAddNew()
        {
            tempInfo = new FreightBillInfo();
            FreightBillInfo asInfo=tempInfo;

            if (!SetInfo(asInfo))//正确性验证1
            {
                return false;
            }
            // SetInfo can return true with an empty end station, so it is checked again here.
            if (asInfo.EndStation == "")
                {
                  
                    MessageDxUtil.ShowTips("到达站无效");
                    return false;
                }
            try
            {
                // The duplicate bill ID check runs only for billType "0".
                if (this.billType == "0")//不是重置操作，并且票号已存在，提示已经存在
                {
                    bool exists = CallerFactory<IFreightBillService>.Instance.IsExistKey("BillID", asInfo.BillID);
                    if (exists)
                    {
                        MessageDxUtil.ShowTips("指定的【票号】已经存在，不能重复添加，请修改");
                        return false;   
                    }
                }

                CorpRatioInfo cInfo = null;
                SWCorpRatioInfo swInfo = null;

                // Fill and send dates come from the database clock; if no row returns they keep
                // their default, and SendDate is still formatted for the ratio lookup.
                DataTable dtServerTime = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
                if (dtServerTime.Rows.Count > 0)
                {
                    asInfo.FillDate=asInfo.SendDate= dtServerTime.Rows[0][0].ToString().ToDateTime();
                }

                if (this.labStartStationIsOutside.Text == "0" && this.labEndStationIsOutside.Text == "0")
                {
                    // Local routes need a ratio valid on the send date (yyyy-MM-dd); a missing
                    // ratio stops the save.
                    cInfo = CallerFactory<ICommonFunctionService>.Instance.IsExistsCorpRatio(asInfo.StartStation, asInfo.EndStation, asInfo.SendDate.ToString("yyyy-MM-dd"));
                    if (cInfo == null)
                    {
                        MessageDxUtil.ShowTips(labStartStation.Text + "到" + txtEndStation_New.Text + "，未设置分成比例");
                        return false;
                    }
                }
                else
                {
                    // FP_Type "4" looks up no ratio, so cInfo stays null; "3" looks up an
                    // SWCorpRatio row.
                    if (asInfo.FP_Type == "3" || asInfo.FP_Type == "4")//中转计算
                    {
                        if (asInfo.FP_Type == "4")//到达站点计算
                        { 
                        
                        }
                        else
                        {
                            // With no sub-city, or a sub-city equal to the end station's text, the
                            // ratio is keyed on the end station; otherwise the valid sub-city
                            // row's own StationID becomes the key.
                            if (string.IsNullOrEmpty(asInfo.SubCity) || asInfo.SubCity == txtEndStation_New.Text)
                            {
                               
                                swInfo = SWCorpRatio.Instance.FindSingle("StartStation='" + asInfo.StartStation.Replace("'", "''") + "' and EndStation='" + asInfo.EndStation.Replace("'", "''") + "'");
                            }
                            else
                            {
                               
                                 SubCityInfo sInfo=SubCity.Instance.FindSingle("BelongStationID='" + asInfo.EndStation.Replace("'", "''") + "' and SubCityName='" + asInfo.SubCity.Replace("'", "''")+"' and IsValid='1'");
                                 if (sInfo != null)
                                 {
                                    swInfo = SWCorpRatio.Instance.FindSingle("StartStation='" + asInfo.StartStation.Replace("'", "''") + "' and EndStation='" + (sInfo.StationID ?? "").Replace("'", "''") + "'");
                                 }
                            }

                            if (swInfo == null)
                            {
                                MessageDxUtil.ShowTips(labStartStation.Text + "到" + txtEndStation_New.Text + "，未设置分成比例");
                                return false;
                            }                     
                            // The SWCorpRatio values are copied into a CorpRatioInfo because
                            // BillInsert takes that type.
                            cInfo = new CorpRatioInfo();
                            cInfo.ERatio = swInfo.ERatio;
                            cInfo.SRatio = swInfo.SRatio;
                            cInfo.EndStation = swInfo.EndStation;
                            cInfo.StartStation = swInfo.StartStation;
                            cInfo.ID = swInfo.ID;
                        }
                    }
                    else//省际成本计算
                    {
                        {
                            // Other FP_Types need non-zero cost settings: the distribution parts
                            // together, the arrival station share, and the transfer station share
                            // when the sub-city differs from the end station. cInfo stays null for
                            // them.
                            if ((costinfo.GLF+costinfo.XCF+costinfo.ZCF+ costinfo.GSCB) == 0)
                            {
                                MessageDxUtil.ShowTips("请联系总部检查分拨成本设置!");
                                return false;
                            }

                            if (costinfo.DDZCB == 0)//如果到达站成本分成有，表示sType不是-1
                            {
                                MessageDxUtil.ShowTips("请联系总部检查到达网点成本设置!");
                                return false;
                            }

                            if (this.txtEndStation_New.Text!=this.txtSubCity_New.Text)
                            {
                                if (costinfo.CB_DDZCB == 0)
                                {
                                    MessageDxUtil.ShowTips("请联系总部检查中转站成本设置!");
                                    return false;
                                }
                            }
                        }

                    }
                }

                // The tracking record and the event record share operator text
                // "Company-Dept-Station-Name", station and IP/MAC description; they differ only in
                // DirectName.
                FreightDirectsInfo diInfo = new FreightDirectsInfo();
                     diInfo.BillID=asInfo.BillID;
                     diInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                     diInfo.OperStation = LoginUserInfo.StationID;
                     diInfo.DirectName = "揽货成功";
                     diInfo.Description = "IP:" + NetworkUtil.GetLocalIP() + "  MAC:" + NetworkUtil.GetMacAddress();
                     diInfo.OperType = "系统";

                FreightEventInfo feInfo = new FreightEventInfo();
                     feInfo.BillID = asInfo.BillID;
                     feInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                     feInfo.OperStation = LoginUserInfo.StationID;
                     feInfo.DirectName = "揽货开票成功";
                     feInfo.Description = "IP:" + NetworkUtil.GetLocalIP() + "  MAC:" + NetworkUtil.GetMacAddress();

                // Stored-value payment prepares this.consume with the local clock before the
                // insert, and BillInsert receives it.
                if (txtPayment.EditValue.ToString() == "储值")//在储值开单时插入记录
                {
                    SetConsume("add", DateTime.Now);                  
                }
                if (isWeChat == "1")
                {
                    diInfo.DirectName = "揽货成功(微信)";
                    feInfo.DirectName = "揽货开票成功(微信)";
                }

                // The ID card number is passed to BillInsert as a named parameter.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("@IDNumber", txtIDCard.Text.Trim());//身份证号码

                // BillInsert returns the new bill ID, or text starting with "error" on failure.
                string retID = CallerFactory<IFreightBillService>.Instance.BillInsert(asInfo, diInfo, feInfo, cInfo, this.consume, memberPoint
                    , "0", LoginUserInfo.SType, dic,null,null);
                // Substring(0, 5) needs at least five characters; a shorter result throws and is
                // caught below.
                if (retID.Substring(0, 5) != "error")
                {
                    asInfo.BillID= txtBillID.Text = retID;
                    MessageDxUtil.ShowTips("开票成功");

                    if(billType=="1")//如果是网点开单
                    {
                        // The form is disabled while printing; the catch block also re-enables it.
                        this.Enabled = false;
                        // Station codes are swapped for display names after the insert, only for
                        // printing.
                        asInfo.StartStation = this.labStartStation.Text;
                        asInfo.EndStation = this.txtEndStation_New.Text;
                        if (isWeChat != "2")
                        {
                            if (chkPrintbill.Checked)
                            {
                                print.PrintBill(asInfo, "", LoginUserInfo, null, null, null);
                            }
                        
                        }
                        this.Enabled = true;

                        txtBillID.Text = "";

                        if (isWeChat == "1")
                        {
                            // The order is marked only while its state is still empty, so
                            // re-running does not overwrite a later state.
                            string sql = "update TW_WXOrder set WXO_State='已录入' where WXO_OrderNo='" + (this.OrderID ?? "").Replace("'", "''") + "' and WXO_State=''";
                            CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql, null);
                            txtWeCharOrder.Focus();
                        }
                        else
                        {
                            txtTransType.Focus();
                        }

                    }
                    else
                    {
                        // Non-branch bills reset the transport type to the user's default.
                        txtTransType.EditValue = LoginUserInfo.TransType;
                    }

                    if (chkPrintLable.Checked)
                    {
                        if (txtPrintNum.Text.ToInt32(0) > 0)
                        {
                            print.PrintLabel(asInfo.BillID, this.txtPrintNum.Text,null);
                        }

                    }
                    // Clears the controls only after a successful insert, so a failed save keeps
                    // the entries for correction.
                    ControlValueClear();
                }
                else
                {
                    LogTextHelper.Error(retID);
                    // Remove(0, 6) drops "error" and one following character, e.g. "error:no
                    // ratio" shows "no ratio".
                    MessageDxUtil.ShowError("开票失败:" + retID.Remove(0, 6));
                }
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                LogTextHelper.Error(ex.Message);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }

    }
}
