/*
 * Builds and sends Lodop print jobs for one freight bill. The registry value FrmPrintSet_Printer
 * picks a thermal, dot-matrix or new dot-matrix layout. The type argument picks a shipping slip
 * (empty or "补") or a pick-up, delivery or transfer slip. Each layout gathers text and amounts
 * through SQL text run by facade services, with every pasted value passed through EscapeSqlValue.
 * It then adds text items and rectangles at fixed coordinates and prints. The thermal and
 * dot-matrix layouts can write SubCity, TFSHF and Memo back into the caller's info, and shipping
 * slips then pass info and a print event to BillUpdate.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using ReadOrPrint;
using System;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
namespace Zendator.LMS.UI
{
    public partial class PrintFreightBill
    {
        /// <summary>
        /// 打印客户单据
        /// </summary>
        public void PrintBill(FreightBillInfo info, string type, MELNEMEX.Framework.BaseUI.LoginUserInfo login, string xANDy=null,string sTel=null,string eTel=null)
        {
            int x = 0, y = 0;
            // Registry offsets default to 0 when the value is missing or not numeric. Only the new
            // dot-matrix layout and the dot-matrix page origin use them.
            int.TryParse(MELNEMEX.Framework.Commons.RegistryHelper.GetValue("FrmPrintSet_X"), out  x);
            int.TryParse(MELNEMEX.Framework.Commons.RegistryHelper.GetValue("FrmPrintSet_Y"), out  y);
            // xANDy is "x,y" and replaces both registry offsets. It must contain a comma, or
            // arr[1] throws. A non-numeric part becomes 0.
            if (xANDy != null)
            {
                string[] arr = xANDy.Split(',');
                x = arr[0].ToInt32(0);
                // Example: "5,-3" gives x 5 and y -3. Both registry values are ignored whenever
                // xANDy is given, even if one part fails to parse.
                y = arr[1].ToInt32(0);
            }
            string Printer = MELNEMEX.Framework.Commons.RegistryHelper.GetValue("FrmPrintSet_Printer");
            string BillPrtName = MELNEMEX.Framework.Commons.RegistryHelper.GetValue("FrmPrintSet_BillPrtName");
            // Builds the route suffix printed after the start station. If the view has a SubCity
            // that differs from EAddress, you get "->EAddress->SubCity". If the end station has a
            // parent station and IsOutSide is '1', you get "->parent->station". Otherwise it is
            // "->station". Example: EAddress "A", SubCity "B" gives "->A->B".
            string router = "select (case when v.EAddress<>SubCity and SubCity<>'' then '->'+v.EAddress+'->'+SubCity else (case when isnull(a.PStationID,'')<>'' then (case when a.IsOutSide='1' then '->'+g.StationName+'->'+a.StationName else '->'+a.StationName end) else '->'+a.StationName end )end) Router,a.IsControlArea from v_FreightBillInfo v left join TM_CityList a on v.EndStation=a.StationID left join tm_Citylist g on a.PStationID=g.StationID where billid='" + EscapeSqlValue(info.BillID) + "'";
            // Column 0 is the Router text and column 1 is the end station's IsControlArea flag.
            // Both come from the one view row for this BillID.
            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(router);
            // Row 0 is read without a count check, so the bill must already exist in
            // v_FreightBillInfo for every printer type.
            string sEAdress = dt.Rows[0][0].ToString();
            // IsControlArea comes through a left join on TM_CityList. A bill whose end station has
            // no row there gets an empty flag rather than an error.
            string isCtrlArea = dt.Rows[0][1].ToString();
            string sCtrlArea = "";
            // The "Printer" registry value picks the layout: "热敏", "针式" or "新版针式". Any other value
            // prints nothing but still reaches the print record at the end.
            if (Printer == "热敏")
            {
                // sTitle starts every thermal slip title. For example, type "提货" prints sTitle +
                // "提货单", and a shipping slip prints sTitle + "发货单".
                string sTitle = "示例物流";
                // Users with SType 3 print under their own corporate header instead of the default
                // title. An empty header aborts the whole call before anything is printed or
                // logged.
                if (MELNEMEX.WareHouseMis.UI.Portal.gc.LoginUserInfo.SType == 3)
                {
                    // This reads the portal's global login, not the login argument. The header
                    // therefore follows the user signed in to the portal, even when a different
                    // LoginUserInfo is passed in.
                    sTitle =  MELNEMEX.WareHouseMis.UI.Portal.gc.LoginUserInfo.BillCorpName;
                    if (sTitle == "")
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowWarning("请联系信息部设置抬头!");
                        return;
                    }
                }
                // Default service text. It is overridden by the end station's own phone when that
                // station has SType 1, or by the start station's phone when the end station has
                // SType 0.
                string sText = "查货理赔:0000-00000001 \n查款:0000-00000002\nwww.logistics.example";
                //客户指定服务电话
                var de = CallerFactory<ICityListService>.Instance.FindSingle("StationName='" + EscapeSqlValue(info.EndStation) + "'");
                // Example: an end station with SType 1 and an empty ServiceTel matches neither
                // branch. The default text stays, and the start station is not checked.
                if (de != null && de.SType==1 && !string.IsNullOrEmpty(de.ServiceTel))
                {
                    sText = string.Format("查货理赔:{0}" +" \n查款:0000-00000002\nwww.logistics.example", de.ServiceTel);
                }
                else if (de != null && de.SType == 0)
                {
                    // Falls back to the start station's service phone. It is used only when that
                    // phone is not empty.
                    var de2 = CallerFactory<ICityListService>.Instance.FindSingle("StationName='" + EscapeSqlValue(info.StartStation) + "'");
                    if (de2 != null && !string.IsNullOrEmpty(de2.ServiceTel))
                    {
                        sText = string.Format("查货理赔:{0}" + " \n查款:0000-00000002\nwww.logistics.example", de2.ServiceTel);
                    }
                }

                // yf is the freight line printed on every thermal slip. dsk is the amount due now,
                // printed in bold beside the 开单应收 or 应收 label. Both start at 0, and the shipping
                // or non-shipping branch below fills them in.
                decimal yf = 0;
                decimal dsk = 0;
                string sLine = "";
                string sAdd1 = "";
                string sAdd2 = "";
                string sTime = "";
                string sArrive = "";
                // sYu holds the member name for shipping slips. It stays empty for other types and
                // for bills without a card number, so the 会员: field then prints only its label.
                string sYu = "";
                string sHuiYuan = "现金";
                string sXie = ConvertMoney(info.Commision.ToString());
                sXie = Reverse(sXie);
                string wb = "";
                // hlx collects the goods-type text, e.g. "异形/易碎/". Only the non-shipping branch
                // fills it, and only pick-up, delivery and transfer slips print it.
                string hlx = "";
                // Weight and volume text, e.g. 120.4 kg and 1.5 m³ give "120KG/1.5M". With only
                // one present, only that one is shown. With neither, it is blank.
                if (info.Weight > 0 && info.Bulk > 0)
                {
                    wb = info.Weight.ToString("f0") + "KG/" + info.Bulk + "M";
                }
                else
                {
                    if (info.Weight > 0) wb = info.Weight.ToString("f0") + "KG";
                    if (info.Bulk > 0) wb = info.Bulk + "M";
                }
                // An empty type or "补" means a shipping slip. Every other type goes through
                // type.Substring(0, 2) further on, so it must be at least two characters long. Its
                // first two characters, "提货", "派送" or "中转", choose the slip.
                if (type == "" || type == "补")
                {
                    // EndAddr and StartAddr are each station's phone with its area code in front:
                    // area code X and Tel Y give "X-Y", and with no area code only the Tel
                    // appears. Here EndAddr has no station address, unlike the fallback query
                    // below.
                    string sql = @"select v.*,b.LineName,b.PlatCode,case when isnull(a.AreaCode,'') != '' then a.AreaCode+'-' else '' end + a.Tel EndAddr,
                                case when isnull(c.AreaCode,'') != '' then c.AreaCode+'-' else '' end + c.Tel StartAddr
                                 from v_FreightBillInfo v left join TM_CityList a on v.EndStation=a.StationID 
                                 left join TM_CityList c   on v.StartStation=c.StationID 
                                left join TT_LineMain b on a.LineID=b.ID where billid='" + EscapeSqlValue(info.BillID) + "'";
                    DataTable dsLine = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                    // When the view has no row, the end and start station details are looked up by
                    // station name instead of by station ID.
                    if (dsLine.Rows.Count > 0)
                    {
                        sLine = "   " + dsLine.Rows[0]["LineName"].ToString();
                        sAdd1 = dsLine.Rows[0]["EndAddr"].ToString();
                        sAdd2 = dsLine.Rows[0]["StartAddr"].ToString();
                    }
                    else
                    {
                        // The fallback matches TM_CityList by StationName, not by StationID. It
                        // puts the station Address and a space before the phone, so the 到站 text
                        // comes out longer than when the view answered.
                        sql = "select LineName,PlatCode,a.Address + ' ' + case when isnull(a.AreaCode,'') != '' then a.AreaCode+'-' else '' end + a.Tel EndAddr from TM_CityList a left join TT_LineMain b on a.LineID=b.ID  where StationName='" + EscapeSqlValue(info.EndStation) + "'";
                        dsLine = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                        if (dsLine.Rows.Count > 0)
                        {
                            sLine = "   " + dsLine.Rows[0]["LineName"].ToString();
                            sAdd1 = dsLine.Rows[0]["EndAddr"].ToString();
                        }
                        // The start station lookup returns only the phone, never the address, in
                        // both the view query and this fallback.
                        sql = "select case when isnull(c.AreaCode,'') != '' then c.AreaCode+'-' else '' end + c.Tel StartAddr from TM_CityList c  where StationName='" + EscapeSqlValue(info.StartStation) + "'";
                        dsLine = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                        if (dsLine.Rows.Count > 0)
                        {
                            sAdd2 = dsLine.Rows[0]["StartAddr"].ToString();
                        }
                    }

                    // Freight shown on the slip: carriage plus pick-up fee plus outside fee, plus
                    // the transfer cost only when FP_Type is "1". Example: 100 + 20 + 10 + 15 with
                    // FP_Type "1" gives 145. With any other FP_Type it gives 130.
                    yf = info.Carriage + info.PSFee + info.OutSideFee+(info.FP_Type == "1" ? info.ZZCostValue : 0);
                    // This is the amount collected at the counter when the slip is issued. When
                    // the sender pays, it is freight plus rural delivery plus insurance. Example:
                    // 145 + 5 + 3 = 153.
                    if (info.Payment == "发付")
                    {
                        dsk += yf + (decimal)info.CXPSFee;
                        dsk += info.BFValue;
                    }
                    // The sender-paid delivery fee is added only when Payment is one of the two
                    // known values. Any other payment text leaves it out.
                    if (info.SHFPay == "发付" && (info.Payment == "发付" || info.Payment == "提付"))
                    {
                        // Continuing the example, Payment "发付" with a sender-paid delivery fee of
                        // 30 gives 153 + 30 = 183. With Payment "提付", only that 30 is collected at
                        // shipping, because the freight block above is skipped.
                        dsk += info.SHFValue;
                    }
                    // The shipping time keeps hours and minutes. Both shipping copies print it in
                    // the top-right slot that later slip types use for the arrival date.
                    sTime = info.SendDate.ToString("yyyy-MM-dd HH:mm");
                    if (info.SCardNum != "" && info.SCardNum != null)
                    {
                        // The member record is dereferenced without a null check, so a card number
                        // that has no MemberS row stops the print.
                        MemberSInfo ms = CallerFactory<IMemberSService>.Instance.FindSingle(" MemberID='" + EscapeSqlValue(info.SCardNum) + "'");
                        // TransType "0" switches the payment label from cash to transfer. The
                        // member name is always taken from the record.
                        if (ms.TransType == "0")
                        {
                            sHuiYuan = "转账";
                        }
                        sYu = ms.MemberName;
                    }
                }
                else
                {
                    // Column 0 is the database's current time cut to minutes, used as the pick-up
                    // or delivery date. Column 1 is the station arrival date, printed as "MM-dd".
                    string sql = "select convert(varchar(16),getdate(),121),convert(varchar(10),StationInDate,121) StationInDate from TF_FreightTransfer where BillPkid=(select id from TF_Freightbill where billid='" + EscapeSqlValue(info.BillID) + "')";
                    DataTable dt2 = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                    if (dt2.Rows.Count > 0)
                    {
                        // Only month and day of the arrival date are kept. A StationInDate in
                        // yyyy-MM-dd form prints as "    到货:MM-dd", with four leading spaces to
                        // push it right within its box.
                        sArrive = "    到货:"+dt2.Rows[0][1].ToString().ToDateTime().ToString("MM-dd");
                        // A type starting with "派送" labels the date as delivery. Every other
                        // non-shipping type labels it as pick-up.
                        if (type.Substring(0, 2) == "派送")
                        {
                            // Only the date part of the database time is kept, so sTime has the
                            // form "派送:yyyy-MM-dd" or "提货:yyyy-MM-dd". The slip code later strips
                            // that prefix and keeps ten characters.
                            sTime = "派送:" + dt2.Rows[0][0].ToString().ToDateTime().ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            sTime = "提货:" + dt2.Rows[0][0].ToString().ToDateTime().ToString("yyyy-MM-dd");
                        }
                    }
                    // IsSpecialGoods, IsThreePassPlus and IsBreakablePlus, read below, arrive
                    // through v.*. SubCity and TFSHF are listed again by name and read by name.
                    sql = @"select v.*,b.LineName,b.PlatCode,case when isnull(a.AreaCode,'') != '' then a.AreaCode+'-' else '' end + a.Tel EndAddr,
                                case when isnull(c.AreaCode,'') != '' then c.AreaCode+'-' else '' end + c.Tel StartAddr,V.SubCity,TFSHF,ZZCostValue
                                 from v_FreightBillInfo v left join TM_CityList a on v.EndStation=a.StationID 
                                 left join TM_CityList c   on v.StartStation=c.StationID 
                                left join TT_LineMain b on a.LineID=b.ID where billid='" + EscapeSqlValue(info.BillID) + "'";
                    // This reload writes SubCity and TFSHF back into the caller's info object, so
                    // the fee totals below use the database values rather than whatever the caller
                    // passed.
                    dt2 = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                    if (dt2.Rows.Count > 0)
                    {
                        // Here EndAddr is only the end station's phone, as in the shipping query,
                        // so the 到站 line never includes the station address on these slips.
                        sAdd1 = dt2.Rows[0]["EndAddr"].ToString();
                        sAdd2 = dt2.Rows[0]["StartAddr"].ToString();
                        info.SubCity = dt2.Rows[0]["SubCity"].ToString();
                        info.TFSHF = dt2.Rows[0]["TFSHF"].ToString().ToDecimal(0);
                        
                        // The goods-type flags are appended with trailing slashes, e.g. "异形/易碎/".
                        if (dt2.Rows[0]["IsSpecialGoods"].ToString() == "1")
                        {
                            hlx += "异形/";
                        }
                        if (dt2.Rows[0]["IsThreePassPlus"].ToString() == "1")
                        {
                            hlx += "三超/";
                        }
                        if (dt2.Rows[0]["IsBreakablePlus"].ToString() == "1")
                        {
                            hlx += "易碎/";
                        }
                        // When a special goods type is set and found in the dictionary, its Remark
                        // replaces the flags built above instead of being added to them.
                        if (info.SpecialGoodsType != "")
                        {
                            // The lookup finds the TB_DictData row whose Name equals the bill's
                            // SpecialGoodsType under the dictionary type "特殊货物类型". Only the first
                            // row's Remark is used.
                            string dtsql = "select a.Name,a.Value,a.Remark from TB_DictData a left join TB_DictType b on a.DictType_ID=b.ID where b.name='特殊货物类型' and a.Name='" + EscapeSqlValue(info.SpecialGoodsType) + "'";
                            DataTable dtt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(dtsql);
                            if (dtt.Rows.Count > 0)
                            {
                                hlx = dtt.Rows[0]["Remark"].ToString();
                            }
                        }
                    }
                    // The same freight rule as on shipping slips, so every thermal slip type shows
                    // the same yf for one bill, including the transfer cost when FP_Type is "1".
                    yf = info.Carriage + info.PSFee + info.OutSideFee+(info.FP_Type == "1" ? info.ZZCostValue : 0);
                    // At pick-up the consignee pays freight, rural delivery and insurance only
                    // when the payment is "提付". The consignee-paid delivery fee is added when
                    // SHFPay is "提付". The collect-on-delivery amount (Commision) is always added.
                    // Example: 145 + 5 + 3 + 30 + 500 = 683.
                    if (info.Payment == "提付")
                    {
                        dsk += yf + (decimal)info.CXPSFee;
                        dsk += info.BFValue;
                    }
                    if (info.SHFPay == "提付" )
                    {
                        // TFSHF here is the value just reloaded from the view. When the view
                        // returned no row, it is whatever the caller put in info.
                        dsk += info.TFSHF;
                    }
                    dsk += info.Commision;
                }
                string psf = "";
                // The delivery-fee text covers both delivery fees. With no fee the field is blank.
                // Otherwise it shows the paying side and the sum. Example: SHFPay "提付" with 0 + 30
                // gives "提付 30".
                if (info.SHFValue + info.TFSHF == 0)
                {
                    psf = "";
                }
                else
                {
                    // When SHFPay is "提付" its own label is shown, otherwise the bill's Payment
                    // label. Example: Payment "发付", SHFPay "发付" and fees 30 + 0 give "发付 30".
                    psf = (info.SHFPay == "提付" ? info.SHFPay : info.Payment) + " " + (info.SHFValue + info.TFSHF).ToString("f0");
                    // The sender-paid fee on a consignee-paid bill overrides this, with no space
                    // between label and amount: "发付30".
                    if (info.SHFPay == "发付" && info.Payment == "提付")
                    {
                        psf = "发付" + (info.SHFValue + info.TFSHF).ToString("f0");
                    }
                }
                
                // Company name and licence are set before any paper or print call, on every LodopX
                // that is created.
                LodopX lo = new LodopX();
                lo.CompanyName = "示例科技有限公司";
                lo.License = "YOUR_LODOP_LICENSE";
                // This repeats the test that chose how yf and dsk were computed, so a shipping
                // layout always prints the shipping amounts and never the pick-up ones.
                if (type == "" || type == "补")
                {
                    #region 发货单
                    
                    // Registry "FrmPrintSet_PrintOne" = "1" skips the branch copy. The customer
                    // copy below is printed in every case.
                    string isOne = MELNEMEX.Framework.Commons.RegistryHelper.GetValue("FrmPrintSet_PrintOne");//是否打一联
                    // Any value other than "1", an absent one included, prints the branch copy
                    // first, so a shipping slip then sends two jobs: branch copy, then customer
                    // copy.
                    if (isOne != "1")
                    {
                        // 78 mm by 190 mm portrait thermal page. SET_PRINT_PAGESIZE takes tenths
                        // of a millimetre.
                        lo.SET_PRINT_PAPER(0, 0, 295, 691, "示例运单打印");
                        lo.SET_PRINT_PAGESIZE(1, 780, 1900, "");
                        lo.ADD_PRINT_TEXT(2, 26, 202, 36, sTitle  + "发货单");
                        // SET_PRINT_TEXT_STYLE takes the serial number of an item in the order it
                        // was added, and every ADD_PRINT_RECT and ADD_PRINT_TEXT counts. That is
                        // why the numbers skip (5 and 25 are rectangles). Inserting or removing an
                        // item here shifts every style after it onto the wrong item.
                        lo.SET_PRINT_TEXT_STYLE(1, "黑体", 19, 1, 0, 0, 2);
                        // The copy label sits at the top right in 9-point bold. The customer copy
                        // prints "客户留存" in the same place, and the footer repeats the copy name.
                        lo.ADD_PRINT_TEXT(2, 236, 39, 41, "网点留存");
                        lo.SET_PRINT_TEXT_STYLE(2, "黑体", 9, 1, 0, 0, 1);
                        // Shows the last four characters of BillID plus the piece count, e.g.
                        // "5678-3". BillID must be at least five characters, because the
                        // ticket-number line splits it after character 5.
                        lo.ADD_PRINT_TEXT(35, 2, 118, 25, info.BillID.Substring(info.BillID.Length - 4) + "-" + info.FreightNum.ToString());
                        lo.SET_PRINT_TEXT_STYLE(3, "Arial Black", 14, 1, 0, 0, 1);
                        // Item 4 shows sTime in 10-point Arial Black with alignment 3. Most other
                        // items use alignment 1.
                        lo.ADD_PRINT_TEXT(38, 111, 162, 25, sTime);
                        lo.SET_PRINT_TEXT_STYLE(4, "Arial Black", 10, 1, 0, 0, 3);
                        // Although added fifth, this rectangle frames the ticket-number line drawn
                        // at y 472, near the bottom of the slip.
                        lo.ADD_PRINT_RECT(464, 2, 270, 41, 0, 2);
                        // The route line joins the start station and sEAdress. For example, start
                        // "S" and route "->A->B" print "S->A->B".
                        lo.ADD_PRINT_TEXT(63, 5, 265, 25, info.StartStation + sEAdress);
                        lo.SET_PRINT_TEXT_STYLE(6, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(89, 5, 68, 25, "发货人:");
                        lo.SET_PRINT_TEXT_STYLE(7, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(89, 55, 85, 25, info.SName);
                        lo.SET_PRINT_TEXT_STYLE(8, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(89, 130, 47, 25, "电话:");
                        lo.SET_PRINT_TEXT_STYLE(9, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(89, 169, 102, 25, info.SPhone);
                        lo.SET_PRINT_TEXT_STYLE(10, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(114, 5, 68, 25, "收货人:");
                        lo.SET_PRINT_TEXT_STYLE(11, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(114, 55, 85, 25, info.EName); ;
                        lo.SET_PRINT_TEXT_STYLE(12, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(114, 130, 47, 25, "电话:");
                        lo.SET_PRINT_TEXT_STYLE(13, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(114, 169, 102, 25, info.EPhone);
                        lo.SET_PRINT_TEXT_STYLE(14, "黑体", 10, 0, 0, 0, 1);
                        // The member row at y 274 sits below the collection row on paper, although
                        // its items are numbered before the goods rows.
                        lo.ADD_PRINT_TEXT(274, 5, 124, 22, "会员号:" + info.SCardNum);
                        lo.SET_PRINT_TEXT_STYLE(15, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(274, 130, 144, 25, "会员:" + sYu);
                        lo.SET_PRINT_TEXT_STYLE(16, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(138, 5, 48, 22, "货名:");
                        lo.SET_PRINT_TEXT_STYLE(17, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(138, 42, 136, 25, info.FreightName);
                        lo.SET_PRINT_TEXT_STYLE(18, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(138, 191, 48, 22, "件数:");
                        lo.SET_PRINT_TEXT_STYLE(19, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(138, 227, 41, 25, info.FreightNum.ToString());
                        lo.SET_PRINT_TEXT_STYLE(20, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(159, 5, 48, 22, "包装:");
                        lo.SET_PRINT_TEXT_STYLE(21, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(159, 43, 110, 25, info.Pack);
                        lo.SET_PRINT_TEXT_STYLE(22, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(159, 163, 105, 25, wb);
                        lo.SET_PRINT_TEXT_STYLE(23, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(183, 6, 108, 25, "运费:");
                        lo.SET_PRINT_TEXT_STYLE(24, "黑体", 10, 0, 0, 0, 1);
                        // Rectangle 25 frames the freight, delivery-fee and declared-value rows,
                        // from y 179 down to about y 244.
                        lo.ADD_PRINT_RECT(179, 2, 270, 65, 0, 2);
                        // The freight line shows the payment label and yf with two decimals, e.g.
                        // "发付 145.00元".
                        lo.ADD_PRINT_TEXT(183, 43, 116, 25, info.Payment + " " + yf.ToString("f2") + "元");
                        lo.SET_PRINT_TEXT_STYLE(26, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(204, 20, 64, 25, "送货费:");
                        lo.SET_PRINT_TEXT_STYLE(27, "黑体", 10, 0, 0, 0, 1);
                        // psf was built above. It is blank when both delivery fees are 0.
                        lo.ADD_PRINT_TEXT(204, 72, 92, 25, psf);
                        lo.SET_PRINT_TEXT_STYLE(28, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(225, 6, 73, 25, "声明价值:");
                        lo.SET_PRINT_TEXT_STYLE(29, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(225, 71, 91, 25, info.FreightValue.ToString("f0"));
                        lo.SET_PRINT_TEXT_STYLE(30, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(225, 181, 64, 25, "保费:");
                        lo.SET_PRINT_TEXT_STYLE(31, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(225, 218, 52, 25, info.BFValue.ToString("f0") + "元");
                        lo.SET_PRINT_TEXT_STYLE(32, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(249, 6, 73, 25, "代收货款:");
                        lo.SET_PRINT_TEXT_STYLE(33, "黑体", 10, 0, 0, 0, 1);
                        // Although added right after the 代收货款 label, this item sits at y 346
                        // beside the 开单应收 label, item 42. The collection amount itself is item 43,
                        // at y 248.
                        lo.ADD_PRINT_TEXT(346, 75, 74, 25, dsk.ToString("f2"));
                        lo.SET_PRINT_TEXT_STYLE(34, "黑体", 12, 1, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(204, 181, 64, 25, "回单:");
                        lo.SET_PRINT_TEXT_STYLE(35, "黑体", 10, 0, 0, 0, 1);
                        // The field prints 签回单 only when ISBackTicket is "1". Otherwise it is
                        // blank.
                        lo.ADD_PRINT_TEXT(204, 218, 55, 25, info.ISBackTicket == "1" ? "签回单" : "");
                        lo.SET_PRINT_TEXT_STYLE(36, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(301, 6, 58, 25, "备  注:");
                        lo.SET_PRINT_TEXT_STYLE(37, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(301, 59, 213, 41, info.Memo);
                        lo.SET_PRINT_TEXT_STYLE(38, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(346, 156, 119, 58, "请仔细阅读保价声明及背面服务条款。");
                        lo.SET_PRINT_TEXT_STYLE(39, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(370, 6, 47, 25, "起站:");
                        lo.SET_PRINT_TEXT_STYLE(40, "黑体", 10, 0, 0, 0, 1);
                        // sAdd2, the start station's phone text, goes beside 起站. sAdd1 follows at
                        // y 392 beside 到站.
                        lo.ADD_PRINT_TEXT(370, 47, 106, 25, sAdd2);
                        lo.SET_PRINT_TEXT_STYLE(41, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(347, 6, 72, 25, "开单应收:");
                        lo.SET_PRINT_TEXT_STYLE(42, "黑体", 10, 0, 0, 0, 1);
                        // Commision is printed whole with f0, so 500.40 prints "500元". dsk keeps
                        // two decimals.
                        lo.ADD_PRINT_TEXT(248, 71, 90, 25, info.Commision.ToString("f0") + "元");
                        lo.SET_PRINT_TEXT_STYLE(43, "黑体", 12, 1, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(401, 156, 97, 25, "发货人签字:");
                        lo.SET_PRINT_TEXT_STYLE(44, "黑体", 9, 0, 0, 0, 1);
                        // Only the branch copy carries this notice. The customer copy adds an
                        // empty item in the same position, so its numbering stays in step.
                        lo.ADD_PRINT_TEXT(249, 138, 136, 25, "此单不做领款凭证");
                        lo.SET_PRINT_TEXT_STYLE(45, "黑体", 10, 1, 0, 0, 3);

                        lo.ADD_PRINT_RECT(57, 2, 270, 26, 0, 2);
                        lo.ADD_PRINT_RECT(82, 2, 270, 53, 0, 2);
                        lo.ADD_PRINT_RECT(340, 2, 152, 125, 0, 2);
                        // The reprint mark appears only when "补" occurs after the first character.
                        // Type "补" itself has index 0 and prints no mark. "议" is printed when
                        // FP_Type is "5".
                        lo.ADD_PRINT_TEXT(12, 6, 33, 25, (type.IndexOf("补") > 0 ? "补" : "") + (info.FP_Type == "5" ? "议" : ""));
                        // The mark above is item 49 and has no style call. This rectangle and the
                        // next three are items 50 to 53, so the next style number is 54.
                        lo.ADD_PRINT_RECT(134, 2, 270, 46, 0, 2);
                        lo.ADD_PRINT_RECT(243, 2, 270, 53, 0, 2);
                        lo.ADD_PRINT_RECT(295, 2, 270,47, 0, 2);
                        lo.ADD_PRINT_RECT(340, 153, 119, 125, 0, 2);
                        lo.ADD_PRINT_TEXT(392, 6, 47, 25, "到站:");
                        lo.SET_PRINT_TEXT_STYLE(54, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(392, 49, 106, 25, sAdd1);
                        lo.SET_PRINT_TEXT_STYLE(55, "黑体", 10, 0, 0, 0, 1);
                        // sText contains line breaks, so it gets a box 60 units high in 9 point.
                        lo.ADD_PRINT_TEXT(415, 6, 154, 60, sText);
                        lo.SET_PRINT_TEXT_STYLE(56, "黑体", 9, 0, 0, 0, 1);
                        // Ticket number split after the fifth character, e.g. "ABCDE12345" prints
                        // "ABCDE 12345".
                        lo.ADD_PRINT_TEXT(472, 3, 262, 35, "票号:" + info.BillID.Substring(0, 5) + " " + info.BillID.Substring(5));
                        lo.SET_PRINT_TEXT_STYLE(57, "黑体", 17, 1, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(510, 3, 276, 55, string.Format(@"发货人务必核对运单，避免影响货物运输及发款，带来不便"));
                        lo.SET_PRINT_TEXT_STYLE(58, "黑体", 13, 1, 0, 0, 1);
                        // The footer repeats the copy name in 15-point bold with alignment 2, the
                        // same setting as the title.
                        lo.ADD_PRINT_TEXT(559, 41, 202, 36, "发货单--网点留存");
                        lo.SET_PRINT_TEXT_STYLE(59, "黑体", 15, 1, 0, 0, 2);
                        // Item 60, a single dot, has no style call. The empty items 61 and 62
                        // after it still count toward the numbering, so their styles keep those
                        // numbers.
                        lo.ADD_PRINT_TEXT(591, 6, 100, 20, ".");
                        lo.ADD_PRINT_TEXT(590, 160, 64, 25, "");
                        lo.SET_PRINT_TEXT_STYLE(61, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(590, 196, 67, 25, "");
                        lo.SET_PRINT_TEXT_STYLE(62, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(183, 153, 73, 25, "城乡配送:");
                        lo.SET_PRINT_TEXT_STYLE(63, "黑体", 10, 0, 0, 0, 1);
                        // CXPSFee is printed with its default ToString, not the fixed formats used
                        // for the other amounts.
                        lo.ADD_PRINT_TEXT(183, 218, 55, 25, info.CXPSFee.ToString() + "元");
                        lo.SET_PRINT_TEXT_STYLE(64, "黑体", 10, 0, 0, 0, 1);
                        // An empty printer name leaves Lodop on its default printer. Otherwise the
                        // named printer is selected for this job only, so it is repeated before
                        // each PRINTB.
                        if (BillPrtName != "")
                        {
                            lo.SET_PRINTER_INDEXA(BillPrtName);
                        }
                        lo.PRINTB();
                    }
                    #endregion
                    #region 客户留存
                    // The same LodopX object starts a second job after PRINTB. Item numbering
                    // starts again at 1, so the style numbers below count items from this
                    // SET_PRINT_PAPER call. That is also why 5 and 25 are skipped again, at the
                    // rectangles on 364 and 417.
                    lo.SET_PRINT_PAPER(0, 0, 295, 691, "示例运单打印");
                    lo.SET_PRINT_PAGESIZE(1, 780, 1900, "");
                    lo.ADD_PRINT_TEXT(2, 26, 202, 36, sTitle  + "发货单");
                    lo.SET_PRINT_TEXT_STYLE(1, "黑体", 19, 1, 0, 0, 2);
                    lo.ADD_PRINT_TEXT(2, 236, 39, 41, "客户留存");
                    lo.SET_PRINT_TEXT_STYLE(2, "黑体", 9, 1, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(35, 2, 118, 25, info.BillID.Substring(info.BillID.Length - 4) + "-" + info.FreightNum.ToString());
                    lo.SET_PRINT_TEXT_STYLE(3, "Arial Black", 14, 1, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(38, 111, 162, 25, sTime);
                    lo.SET_PRINT_TEXT_STYLE(4, "Arial Black", 10, 1, 0, 0, 3);
                    // As on the branch copy, the fifth item is a rectangle, here framing the
                    // ticket-number line at y 492.
                    lo.ADD_PRINT_RECT(484, 2, 270, 41, 0, 2);
                    lo.ADD_PRINT_TEXT(63, 5, 265, 25, info.StartStation + sEAdress);
                    lo.SET_PRINT_TEXT_STYLE(6, "黑体", 10, 0, 0, 0, 1);
                    // From here on the customer copy's rows sit lower, because rows 124 and 141
                    // are kept for the 交货 and 地址 lines added at the end.
                    lo.ADD_PRINT_TEXT(86, 5, 68, 25, "发货人:");
                    lo.SET_PRINT_TEXT_STYLE(7, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(86, 55, 85, 25, info.SName);
                    lo.SET_PRINT_TEXT_STYLE(8, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(86, 130, 47, 25, "电话:");
                    lo.SET_PRINT_TEXT_STYLE(9, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(86, 169, 102, 25, info.SPhone);
                    lo.SET_PRINT_TEXT_STYLE(10, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(106, 5, 68, 25, "收货人:");
                    lo.SET_PRINT_TEXT_STYLE(11, "黑体", 10, 0, 0, 0, 1);
                    // "等通知放货" stands in for the consignee while delivery waits for notice. The
                    // real name and phone come from the WaitInform record, and the placeholder
                    // itself is kept if no record exists.
                    if (info.EName == "等通知放货")
                    {

                        WaitInformInfo wait = CallerFactory<IWaitInformService>.Instance.FindSingle("BillID='" + EscapeSqlValue(info.BillID) + "'");
                        lo.ADD_PRINT_TEXT(106, 55, 85, 25, wait != null ? wait.EName : info.EName);
                        lo.SET_PRINT_TEXT_STYLE(12, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(106, 130, 47, 25, "电话:");
                        lo.SET_PRINT_TEXT_STYLE(13, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(106, 169, 102, 25, wait != null ? wait.EPhone : info.EPhone);
                        lo.SET_PRINT_TEXT_STYLE(14, "黑体", 10, 0, 0, 0, 1);
                    }
                    else
                    {
                        lo.ADD_PRINT_TEXT(106, 55, 85, 25, info.EName);
                        lo.SET_PRINT_TEXT_STYLE(12, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(106, 130, 47, 25, "电话:");
                        lo.SET_PRINT_TEXT_STYLE(13, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(106, 169, 102, 25, info.EPhone);
                        lo.SET_PRINT_TEXT_STYLE(14, "黑体", 10, 0, 0, 0, 1);
                    }
                    lo.ADD_PRINT_TEXT(303, 5, 124, 22, "会员号:" + info.SCardNum);
                    lo.SET_PRINT_TEXT_STYLE(15, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(303, 130, 144, 25, "会员:" + sYu);
                    lo.SET_PRINT_TEXT_STYLE(16, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(181, 5, 48, 22, "货名:");
                    lo.SET_PRINT_TEXT_STYLE(17, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(181, 42, 136, 25, info.FreightName);
                    lo.SET_PRINT_TEXT_STYLE(18, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(181, 191, 48, 22, "件数:");
                    lo.SET_PRINT_TEXT_STYLE(19, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(181, 227, 41, 22, info.FreightNum.ToString());
                    lo.SET_PRINT_TEXT_STYLE(20, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(200, 5, 48, 22, "包装:");
                    lo.SET_PRINT_TEXT_STYLE(21, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(200, 43, 110, 25, info.Pack);
                    lo.SET_PRINT_TEXT_STYLE(22, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(200, 163, 105, 25, wb);
                    lo.SET_PRINT_TEXT_STYLE(23, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(221, 6, 73, 25, "运费:");
                    lo.SET_PRINT_TEXT_STYLE(24, "黑体", 10, 0, 0, 0, 1);
                    // Rectangle 25 again, framing the freight rows from y 217, so style 25 is
                    // skipped on this copy too.
                    lo.ADD_PRINT_RECT(217, 2, 270, 60, 0, 2);
                    lo.ADD_PRINT_TEXT(221, 45, 113, 25, info.Payment + " " + yf.ToString("f2") + "元");
                    lo.SET_PRINT_TEXT_STYLE(26, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(240, 20, 64, 25, "送货费:");
                    lo.SET_PRINT_TEXT_STYLE(27, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(240, 72, 92, 25, psf);
                    lo.SET_PRINT_TEXT_STYLE(28, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(258, 6, 73, 25, "声明价值:");
                    lo.SET_PRINT_TEXT_STYLE(29, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(258, 71, 91, 25, info.FreightValue.ToString("f0"));
                    lo.SET_PRINT_TEXT_STYLE(30, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(258, 184, 64, 25, "保费:");
                    lo.SET_PRINT_TEXT_STYLE(31, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(258, 222, 52, 25, info.BFValue.ToString("f0") + "元");
                    lo.SET_PRINT_TEXT_STYLE(32, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(282, 6, 73, 25, "代收货款:");
                    lo.SET_PRINT_TEXT_STYLE(33, "黑体", 10, 0, 0, 0, 1);
                    // As on the branch copy, dsk sits beside 开单应收 at y 366, while the collection
                    // amount is item 43 at y 281.
                    lo.ADD_PRINT_TEXT(366, 75, 74, 25, dsk.ToString("f2"));
                    lo.SET_PRINT_TEXT_STYLE(34, "黑体", 12, 1, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(240, 184, 64, 25, "回单:");
                    lo.SET_PRINT_TEXT_STYLE(35, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(240, 222, 55, 25, info.ISBackTicket == "1" ? "签回单" : "");
                    lo.SET_PRINT_TEXT_STYLE(36, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(326, 6, 58, 25, "备  注:");
                    lo.SET_PRINT_TEXT_STYLE(37, "黑体", 10, 0, 0, 0, 1);
                    if (info.EName == "等通知放货")
                    {
                        // Controlled-release bills get the seven-day release notice appended to
                        // the memo on the customer copy only.
                        lo.ADD_PRINT_TEXT(326, 59, 213, 41, info.Memo + "请到达7日内解除控货，超期原返");
                        lo.SET_PRINT_TEXT_STYLE(38, "黑体", 10, 0, 0, 0, 1);
                    }
                    else
                    {
                        lo.ADD_PRINT_TEXT(326, 59, 213, 41, info.Memo);
                        lo.SET_PRINT_TEXT_STYLE(38, "黑体", 10, 0, 0, 0, 1);
                    }
                    lo.ADD_PRINT_TEXT(366, 156, 119, 58, "请仔细阅读保价声明及背面服务条款。");
                    lo.SET_PRINT_TEXT_STYLE(39, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(390, 6, 47, 25, "起站:");
                    lo.SET_PRINT_TEXT_STYLE(40, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(390, 47, 106, 25, sAdd2);
                    lo.SET_PRINT_TEXT_STYLE(41, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(367, 6, 72, 25, "开单应收:");
                    lo.SET_PRINT_TEXT_STYLE(42, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(281, 71, 90, 25, info.Commision.ToString("f0") + "元");
                    lo.SET_PRINT_TEXT_STYLE(43, "黑体", 12, 1, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(421, 156, 97, 25, "发货人签字:");
                    lo.SET_PRINT_TEXT_STYLE(44, "黑体", 9, 0, 0, 0, 1);
                    // This empty item takes the place of the branch copy's 此单不做领款凭证 notice, so
                    // styles 45 to 64 fall on the same items on both copies.
                    lo.ADD_PRINT_TEXT(282, 138, 136, 25, "");
                    lo.SET_PRINT_TEXT_STYLE(45, "黑体", 10, 1, 0, 0, 3);

                    lo.ADD_PRINT_RECT(57, 2, 270, 26, 0, 2);
                    // This taller rectangle spans the sender, consignee, 交货 and 地址 rows, which
                    // only the customer copy prints.
                    lo.ADD_PRINT_RECT(82, 2, 270, 96, 0, 2);
                    lo.ADD_PRINT_RECT(360, 2, 152, 125, 0, 2);
                    lo.ADD_PRINT_TEXT(12, 6, 33, 25, (type.IndexOf("补") > 0 ? "补" : "") + (info.FP_Type == "5" ? "议" : ""));
                    lo.ADD_PRINT_RECT(177, 2, 270, 41, 0, 2);
                    lo.ADD_PRINT_RECT(276, 2, 270, 45, 0, 2);
                    lo.ADD_PRINT_RECT(320, 2, 270, 41, 0, 2);
                    lo.ADD_PRINT_RECT(360, 153, 119, 125, 0, 2);
                    lo.ADD_PRINT_TEXT(412, 6, 47, 25, "到站:");
                    lo.SET_PRINT_TEXT_STYLE(54, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(412, 49, 106, 25, sAdd1);
                    lo.SET_PRINT_TEXT_STYLE(55, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(435, 6, 154, 60, sText);
                    lo.SET_PRINT_TEXT_STYLE(56, "黑体", 9, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(492, 3, 262, 35, "票号:" + info.BillID.Substring(0, 5) + " " + info.BillID.Substring(5));
                    lo.SET_PRINT_TEXT_STYLE(57, "黑体", 17, 1, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(530, 3, 276, 55, string.Format(@"发货人务必核对运单，避免影响货物运输及发款，带来不便"));
                    lo.SET_PRINT_TEXT_STYLE(58, "黑体", 13, 1, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(579, 41, 202, 36, "发货单--客户留存");
                    lo.SET_PRINT_TEXT_STYLE(59, "黑体", 15, 1, 0, 0, 2);
                    lo.ADD_PRINT_TEXT(643, 6, 100, 20, ".");
                    lo.ADD_PRINT_TEXT(621, 156, 64, 25, "");
                    lo.SET_PRINT_TEXT_STYLE(61, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(621, 208, 67, 25, "");
                    lo.SET_PRINT_TEXT_STYLE(62, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(221, 157, 73, 25, "城乡配送:");
                    lo.SET_PRINT_TEXT_STYLE(63, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(221, 222, 55, 25, info.CXPSFee.ToString() + "元");
                    lo.SET_PRINT_TEXT_STYLE(64, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(611, 3, 276, 55, isCtrlArea == "1" ? " " + sCtrlArea : "");
                    lo.SET_PRINT_TEXT_STYLE(65, "黑体", 10, 1, 0, 0, 1);
                    // Items 66 to 71 exist only on the customer copy and fill rows 124 and 141,
                    // left free above.
                    lo.ADD_PRINT_TEXT(124, 5, 68, 25, "交  货:");
                    lo.SET_PRINT_TEXT_STYLE(66, "黑体", 10, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(124, 54, 85, 25, info.DeliverType);
                    lo.SET_PRINT_TEXT_STYLE(67, "黑体", 10, 0, 0, 0, 1);
                    // "控货" is printed for waiting-inform bills and "不提勿返" when IsBTWF is "1". Both
                    // are centred, with alignment 2.
                    lo.ADD_PRINT_TEXT(124, 130, 47, 25, info.ISWaitInform=="1" ? "控货" : "");
                    lo.SET_PRINT_TEXT_STYLE(68, "黑体", 10, 0, 0, 0, 2);
                    lo.ADD_PRINT_TEXT(124, 169, 102, 25, info.IsBTWF == "1" ?  "不提勿返" : "");
                    lo.SET_PRINT_TEXT_STYLE(69, "黑体", 10, 0, 0, 0, 2);
                    lo.ADD_PRINT_TEXT(141, 5, 68, 25, "地  址:");
                    lo.SET_PRINT_TEXT_STYLE(70, "黑体", 10, 0, 0, 0, 1);
                    // SHRAddress gets a box 40 units high, taller than the other rows.
                    lo.ADD_PRINT_TEXT(141, 54, 216, 40, info.SHRAddress);
                    lo.SET_PRINT_TEXT_STYLE(71, "黑体", 10, 0, 0, 0, 1);
                    
                    if (BillPrtName != "")
                    {
                        lo.SET_PRINTER_INDEXA(BillPrtName);
                    }
                    // When FrmPrintSet_PrintOne is "1", this is the only job sent for a shipping
                    // slip.
                    lo.PRINTB();
                    #endregion
                }
                else if (type.Substring(0, 2) == "提货" || type.Substring(0, 2) == "派送" || type.Substring(0, 2) == "中转")
                {
                    FreightTakeBalanceInfo ftp = CallerFactory<IFreightTakeBalanceService>.Instance.FindSingle("BillPkid="+info.ID);
                    // wd is the number of branch copies, and jy hides weight and volume. Outside
                    // transfer slips they keep their defaults, 1 and false.
                    int wd = 1;bool jy=false;
                    if (type.Substring(0, 2) == "中转")
                    {
                        // Transfer slips print the branch copy FrmPrintSet_ZZPrintNum times. An
                        // empty value gives 2, and a non-numeric value gives 0 copies.
                        // FrmPrintSet_NoPrintWB = "1" hides weight and volume.
                        wd = MELNEMEX.Framework.Commons.RegistryHelper.GetValue("FrmPrintSet_ZZPrintNum") == "" ? 2 : MELNEMEX.Framework.Commons.RegistryHelper.GetValue("FrmPrintSet_ZZPrintNum").ToInt32(0);
                        jy = MELNEMEX.Framework.Commons.RegistryHelper.GetValue("FrmPrintSet_NoPrintWB")=="1";
                    }
                    // For pick-up and delivery, wd stays 1, so exactly one branch copy is printed
                    // before the customer copy.
                    for (int i = 0; i < wd; i++)
                    {
                        #region 提货单
                        
                        // Pick-up and delivery slips use a shorter 135 mm page.
                        lo.SET_PRINT_PAPER(0, 0, 295, 520, "示例运单打印");
                        lo.SET_PRINT_PAGESIZE(1, 780, 1350, "");
                        // The title uses the first two characters of type. For example, type
                        // "提货单补打" prints sTitle + "提货单".
                        lo.ADD_PRINT_TEXT(2, 26, 202, 36, sTitle  +   type.Substring(0, 2) + "单");
                        lo.SET_PRINT_TEXT_STYLE(1, "黑体", 19, 1, 0, 0, 2);
                        if (type.Substring(0, 2) == "中转")
                        {
                            // The valid pre-allocation row is dereferenced without a check, so a
                            // transfer slip needs one with IsValid '1'.
                            var dm = CallerFactory<IPreAllocationDataService>.Instance.FindSingle("BillID='" + EscapeSqlValue(info.BillID) + "' and IsValid='1'");
                            // The transfer fee EFee is printed whole in the top-right corner.
                            // Other types add an empty item there, so style 2 still lands on item
                            // 2.
                            lo.ADD_PRINT_TEXT(9, 226, 49, 31, dm.EFee.ToString("f0"));

                        }
                        else
                        {
                            lo.ADD_PRINT_TEXT(9, 226, 49, 31, "");
                        }
                        lo.SET_PRINT_TEXT_STYLE(2, "黑体", 11, 1, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(35, 2, 118, 25, info.BillID.Substring(info.BillID.Length - 4) + "-" + info.FreightNum.ToString());
                        lo.SET_PRINT_TEXT_STYLE(3, "Arial Black", 14, 1, 0, 0, 1);
                        // sArrive, the arrival date, takes the top-right slot that holds sTime on
                        // shipping slips.
                        lo.ADD_PRINT_TEXT(38, 111, 162, 25, sArrive);
                        lo.SET_PRINT_TEXT_STYLE(4, "Arial Black", 10, 1, 0, 0, 3);
                        lo.ADD_PRINT_TEXT(63, 5, 265, 25, info.StartStation + sEAdress);
                        // No rectangle comes before this point in the pick-up layout, so item and
                        // style numbers run together up to 21.
                        lo.SET_PRINT_TEXT_STYLE(5, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(86, 5, 68, 25, "发货人:");
                        lo.SET_PRINT_TEXT_STYLE(6, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(86, 55, 85, 25, info.SName);
                        lo.SET_PRINT_TEXT_STYLE(7, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(86, 130, 47, 25, "电话:");
                        lo.SET_PRINT_TEXT_STYLE(8, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(86, 169, 102, 25, info.SPhone);
                        lo.SET_PRINT_TEXT_STYLE(9, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(105, 5, 68, 25, "收货人:");
                        lo.SET_PRINT_TEXT_STYLE(10, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(105, 55, 85, 25, info.EName); ;
                        lo.SET_PRINT_TEXT_STYLE(11, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(105, 130, 47, 25, "电话:");
                        lo.SET_PRINT_TEXT_STYLE(12, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(105, 169, 102, 25, info.EPhone);
                        lo.SET_PRINT_TEXT_STYLE(13, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(177, 5, 48, 22, "货名:");
                        lo.SET_PRINT_TEXT_STYLE(14, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(177, 42, 223, 25, info.FreightName);
                        lo.SET_PRINT_TEXT_STYLE(15, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(195, 140, 63, 22, "总件数:");
                        lo.SET_PRINT_TEXT_STYLE(16, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(195, 191, 41, 25, info.FreightNum.ToString());
                        lo.SET_PRINT_TEXT_STYLE(17, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(195, 5, 48, 22, "包装:");
                        lo.SET_PRINT_TEXT_STYLE(18, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(195, 43, 110, 25, info.Pack);
                        lo.SET_PRINT_TEXT_STYLE(19, "黑体", 10, 0, 0, 0, 1);
                        if (type.Substring(0, 2) == "中转")
                        {
                            // Only transfer slips print the weight and volume text after 重方:, and
                            // only when FrmPrintSet_NoPrintWB is not "1".
                            lo.ADD_PRINT_TEXT(212, 5, 223, 25, "重方:" + (!jy ? wb : ""));
                            
                        }
                        else
                        {
                            lo.ADD_PRINT_TEXT(212, 5, 223, 25, "重方:");
                            
                        }
                        lo.SET_PRINT_TEXT_STYLE(20, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(237, 6, 73, 25, "运费:");
                        lo.SET_PRINT_TEXT_STYLE(21, "黑体", 10, 0, 0, 0, 1);
                        // This rectangle is item 22, so style 22 is skipped.
                        lo.ADD_PRINT_RECT(230, 2, 270, 63, 0, 2);
                        // On consignee-paid bills, the freight line on pick-up slips includes
                        // insurance. Example: 145 + 3 prints "提付 148.00元".
                        lo.ADD_PRINT_TEXT(237, 43, 117, 25, info.Payment + " " + (yf.ToString().ToDecimal(0) + (info.Payment == "提付" ? info.BFValue : 0)).ToString("f2") + "元");
                        lo.SET_PRINT_TEXT_STYLE(23, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(255, 6, 64, 25, "送货费:");
                        lo.SET_PRINT_TEXT_STYLE(24, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(255, 56, 92, 25, psf);
                        lo.SET_PRINT_TEXT_STYLE(25, "黑体", 10, 0, 0, 0, 1);
                        // Both branches add the same four items, so styles 26 to 29 stay in step.
                        // Pick-up and delivery slips leave all four empty.
                        if (type.Substring(0, 2) == "中转")
                        {
                            lo.ADD_PRINT_TEXT(273, 6, 73, 25, "声明价值:");
                            lo.SET_PRINT_TEXT_STYLE(26, "黑体", 10, 0, 0, 0, 1);
                            lo.ADD_PRINT_TEXT(273, 71, 91, 25, info.FreightValue.ToString("f0"));
                            lo.SET_PRINT_TEXT_STYLE(27, "黑体", 10, 0, 0, 0, 1);
                            lo.ADD_PRINT_TEXT(494, 160, 64, 25, "");
                            lo.SET_PRINT_TEXT_STYLE(28, "黑体", 10, 0, 0, 0, 1);
                            lo.ADD_PRINT_TEXT(494, 212, 57, 25, "");
                            lo.SET_PRINT_TEXT_STYLE(29, "黑体", 10, 1, 0, 0, 1);
                        }
                        else
                        {
                            lo.ADD_PRINT_TEXT(273, 6, 73, 25, "");
                            lo.SET_PRINT_TEXT_STYLE(26, "黑体", 10, 0, 0, 0, 1);
                            lo.ADD_PRINT_TEXT(273, 71, 91, 25, "");
                            lo.SET_PRINT_TEXT_STYLE(27, "黑体", 10, 0, 0, 0, 1);
                            lo.ADD_PRINT_TEXT(494, 160, 64, 25, "");
                            lo.SET_PRINT_TEXT_STYLE(28, "黑体", 10, 0, 0, 0, 1);
                            lo.ADD_PRINT_TEXT(494, 212, 57, 25, "");
                            lo.SET_PRINT_TEXT_STYLE(29, "黑体", 10, 1, 0, 0, 1);
                        }
                        // The 代收货款 label is item 30 at y 299. Its amount is item 35 at y 297,
                        // added after the memo.
                        lo.ADD_PRINT_TEXT(299, 6, 73, 25, "代收货款:");
                        lo.SET_PRINT_TEXT_STYLE(30, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(255, 181, 64, 25, "回单:");
                        lo.SET_PRINT_TEXT_STYLE(31, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(255, 218, 55, 25, info.ISBackTicket == "1" ? "签回单" : "");
                        lo.SET_PRINT_TEXT_STYLE(32, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(328, 6, 58, 25, "备  注:");
                        lo.SET_PRINT_TEXT_STYLE(33, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(328, 59, 213, 41, info.Memo);
                        lo.SET_PRINT_TEXT_STYLE(34, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(297, 71, 90, 26, info.Commision.ToString("f0") + "元");
                        lo.SET_PRINT_TEXT_STYLE(35, "黑体", 12, 1, 0, 0, 1);
                        // Rectangles 36 and 37, the unstyled mark at 38 and rectangles 39 to 41
                        // account for the jump to style 42 below.
                        lo.ADD_PRINT_RECT(57, 2, 270, 26, 0, 2);
                        lo.ADD_PRINT_RECT(82, 2, 270, 91, 0, 2);
                        lo.ADD_PRINT_TEXT(12, 6, 33, 25, (type.IndexOf("补") > 0 ? "补" : "") + (info.FP_Type == "5" ? "议" : ""));
                        lo.ADD_PRINT_RECT(171, 2, 270, 60, 0, 2);
                        lo.ADD_PRINT_RECT(292, 2, 270, 31, 0, 2);
                        lo.ADD_PRINT_RECT(322, 2, 270, 42, 0, 2);
                        // sTime comes from the transfer record. Without a TF_FreightTransfer row
                        // it is empty and Substring(0, 10) throws, so pick-up, delivery and
                        // transfer slips need that row. Example: "提货:2024-01-02" becomes "提货:" +
                        // "2024-01-02".
                        lo.ADD_PRINT_TEXT(366, 6, 119, 25, type.Substring(0, 2) + ":" + sTime.Replace("提货:", "").Replace("派送:", "").Substring(0, 10));
                        lo.SET_PRINT_TEXT_STYLE(42, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(387, 6, 72, 25, "应收:");
                        lo.SET_PRINT_TEXT_STYLE(43, "黑体", 10, 0, 0, 0, 1);
                        // dsk is printed in 14-point bold, the largest amount on the slip.
                        lo.ADD_PRINT_TEXT(385, 43, 115, 28, dsk.ToString("f2"));
                        lo.SET_PRINT_TEXT_STYLE(44, "黑体", 14, 1, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(366, 156, 97, 25, "签字:");
                        lo.SET_PRINT_TEXT_STYLE(45, "黑体", 9, 0, 0, 0, 1);

                        // Rectangles 46 and 47 and the unstyled dot at item 48 come before the
                        // ticket number, item 49.
                        lo.ADD_PRINT_RECT(363, 153, 119, 64, 0, 2);
                        lo.ADD_PRINT_RECT(426, 2, 270, 38, 0, 2);
                        lo.ADD_PRINT_TEXT(488, 3, 100, 20, ".");
                        lo.ADD_PRINT_TEXT(430, 3, 262, 35, "票号:" + info.BillID.Substring(0, 5) + " " + info.BillID.Substring(5));
                        lo.SET_PRINT_TEXT_STYLE(49, "黑体", 17, 1, 0, 0, 1);
                        // The footer names the slip type, e.g. "派送单--网点留存".
                        lo.ADD_PRINT_TEXT(467, 41, 202, 36, type.Substring(0, 2) + "单--网点留存");
                        lo.SET_PRINT_TEXT_STYLE(50, "黑体", 15, 1, 0, 0, 2);
                        // Rectangle 51, so the next style number is 52.
                        lo.ADD_PRINT_RECT(363, 2, 152, 64, 0, 2);
                        lo.ADD_PRINT_TEXT(237, 153, 73, 25, "城乡配送:");
                        lo.SET_PRINT_TEXT_STYLE(52, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(237, 218, 52, 25, info.CXPSFee.ToString() + "元");
                        lo.SET_PRINT_TEXT_STYLE(53, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(489, 159, 64, 25, "");
                        lo.SET_PRINT_TEXT_STYLE(54, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(489, 211, 68, 25, "");
                        lo.SET_PRINT_TEXT_STYLE(55, "黑体", 10, 0, 0, 0, 2);
                        // Flag-built text ends with a slash, e.g. "货类型:异形/易碎/". A dictionary
                        // Remark is printed exactly as stored.
                        lo.ADD_PRINT_TEXT(212, 140, 138, 25, "货类型:" + hlx);
                        lo.SET_PRINT_TEXT_STYLE(56, "黑体", 10, 0, 0, 0, 1);
                        // Items 57 to 62 add the 交货 and 地址 rows in the space left at y 124 and
                        // 141.
                        lo.ADD_PRINT_TEXT(124, 5, 68, 25, "交  货:");
                        lo.SET_PRINT_TEXT_STYLE(57, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(124, 54, 85, 25, info.DeliverType);
                        lo.SET_PRINT_TEXT_STYLE(58, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(124, 130, 47, 25, info.ISWaitInform == "1" ? "控货" : "");
                        lo.SET_PRINT_TEXT_STYLE(59, "黑体", 10, 0, 0, 0, 2);
                        lo.ADD_PRINT_TEXT(124, 169, 102, 25, info.IsBTWF == "1" ? "不提勿返" : "");
                        lo.SET_PRINT_TEXT_STYLE(60, "黑体", 10, 0, 0, 0, 2);
                        lo.ADD_PRINT_TEXT(141, 5, 68, 25, "地  址:");
                        lo.SET_PRINT_TEXT_STYLE(61, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(141, 54, 216, 40, info.SHRAddress);
                        lo.SET_PRINT_TEXT_STYLE(62, "黑体", 10, 0, 0, 0, 1);
                        if (BillPrtName != "")
                        {
                            lo.SET_PRINTER_INDEXA(BillPrtName);
                        }
                        // Each loop pass sends its own job, so a transfer slip with wd 2 prints
                        // two identical branch copies.
                        lo.PRINTB();
                        #endregion
                    }
                    // Only pick-up and delivery produce a customer copy. Transfer slips print
                    // branch copies only.
                    if (type.Substring(0, 2) != "中转")
                    {

                        #region  客户提货单
                        // The customer copy reuses the same LodopX object and page size. Its
                        // numbering restarts at 1 with this call.
                        lo.SET_PRINT_PAPER(0, 0, 295, 520, "示例运单打印");
                        lo.SET_PRINT_PAGESIZE(1, 780, 1350, "");

                        lo.ADD_PRINT_TEXT(2, 26, 202, 36, sTitle + type.Substring(0, 2) + "单");
                        lo.SET_PRINT_TEXT_STYLE(1, "黑体", 19, 1, 0, 0, 2);
                        // This empty item keeps the branch copy's numbering. On the branch copy,
                        // this slot can hold the transfer fee.
                        lo.ADD_PRINT_TEXT(9, 226, 49, 31, "");
                        lo.SET_PRINT_TEXT_STYLE(2, "黑体", 11, 1, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(35, 2, 118, 25, info.BillID.Substring(info.BillID.Length - 4) + "-" + info.FreightNum.ToString());
                        lo.SET_PRINT_TEXT_STYLE(3, "Arial Black", 14, 1, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(38, 111, 162, 25, sArrive);
                        lo.SET_PRINT_TEXT_STYLE(4, "Arial Black", 10, 1, 0, 0, 3);
                        lo.ADD_PRINT_TEXT(63, 5, 265, 25, info.StartStation + sEAdress);
                        lo.SET_PRINT_TEXT_STYLE(5, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(88, 5, 68, 25, "发货人:");
                        lo.SET_PRINT_TEXT_STYLE(6, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(88, 55, 85, 25, info.SName);
                        lo.SET_PRINT_TEXT_STYLE(7, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(88, 130, 47, 25, "电话:");
                        lo.SET_PRINT_TEXT_STYLE(8, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(88, 169, 102, 25, info.SPhone);
                        lo.SET_PRINT_TEXT_STYLE(9, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(107, 5, 68, 25, "收货人:");
                        lo.SET_PRINT_TEXT_STYLE(10, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(107, 55, 85, 25, info.EName); ;
                        lo.SET_PRINT_TEXT_STYLE(11, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(107, 130, 47, 25, "电话:");
                        lo.SET_PRINT_TEXT_STYLE(12, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(107, 169, 102, 25, info.EPhone);
                        lo.SET_PRINT_TEXT_STYLE(13, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(133, 5, 48, 22, "货名:");
                        lo.SET_PRINT_TEXT_STYLE(14, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(133, 42, 223, 25, info.FreightName);
                        lo.SET_PRINT_TEXT_STYLE(15, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(152, 130, 63, 22, "总件数:");
                        lo.SET_PRINT_TEXT_STYLE(16, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(152, 180, 41, 25, info.FreightNum.ToString());
                        lo.SET_PRINT_TEXT_STYLE(17, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(152, 5, 48, 22, "包装:");
                        lo.SET_PRINT_TEXT_STYLE(18, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(152, 43, 110, 25, info.Pack);
                        lo.SET_PRINT_TEXT_STYLE(19, "黑体", 10, 0, 0, 0, 1);
                        // The customer copy always prints the bare 重方: label, never the weight or
                        // volume.
                        lo.ADD_PRINT_TEXT(170, 5, 223, 25, "重方:");
                        lo.SET_PRINT_TEXT_STYLE(20, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(198, 5, 64, 25, "运费:");
                        lo.SET_PRINT_TEXT_STYLE(21, "黑体", 10, 0, 0, 0, 1);
                        // Rectangle 22 again, so style 22 is skipped here too.
                        lo.ADD_PRINT_RECT(189, 2, 270, 50, 0, 2);
                        lo.ADD_PRINT_TEXT(198, 43, 115, 25, info.Payment + " " + (yf.ToString().ToDecimal(0) + (info.Payment == "提付" ? info.BFValue : 0)).ToString("f2") + "元");
                        lo.SET_PRINT_TEXT_STYLE(23, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(222, 5, 64, 25, "送货费:");
                        lo.SET_PRINT_TEXT_STYLE(24, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(222, 56, 92, 25, psf);
                        lo.SET_PRINT_TEXT_STYLE(25, "黑体", 10, 0, 0, 0, 1);
                        // Items 26 to 29 are empty placeholders near the bottom, so styles 30
                        // onward match the branch copy.
                        lo.ADD_PRINT_TEXT(408,31, 73, 25, "");
                        lo.SET_PRINT_TEXT_STYLE(26, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(408, 96, 91, 25,  "");
                        lo.SET_PRINT_TEXT_STYLE(27, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(408,185, 64, 25, "");
                        lo.SET_PRINT_TEXT_STYLE(28, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(406,221, 57, 25, "");
                        lo.SET_PRINT_TEXT_STYLE(29, "黑体", 12, 1, 0, 0, 1);
                        // As on the branch copy, the label is item 30 and its amount is item 35,
                        // added after the memo.
                        lo.ADD_PRINT_TEXT(244, 6, 73, 25, "代收货款:");
                        lo.SET_PRINT_TEXT_STYLE(30, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(222, 182, 64, 25, "回单:");
                        lo.SET_PRINT_TEXT_STYLE(31, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(222, 220, 55, 25, info.ISBackTicket == "1" ? "签回单" : "");
                        lo.SET_PRINT_TEXT_STYLE(32, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(270, 6, 58, 25, "备  注:");
                        lo.SET_PRINT_TEXT_STYLE(33, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(270, 59, 213, 41, info.Memo);
                        lo.SET_PRINT_TEXT_STYLE(34, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(242, 71, 90, 26, info.Commision.ToString("f0") + "元");
                        lo.SET_PRINT_TEXT_STYLE(35, "黑体", 12, 1, 0, 0, 1);
                        // Rectangles 36 and 37, the unstyled mark at 38 and rectangles 39 to 41
                        // come before style 42.
                        lo.ADD_PRINT_RECT(57, 2, 270, 26, 0, 2);
                        lo.ADD_PRINT_RECT(82, 2, 270, 46, 0, 2);
                        lo.ADD_PRINT_TEXT(12, 6, 33, 25, (type.IndexOf("补") > 0 ? "补" : "") + (info.FP_Type == "5" ? "议" : ""));
                        lo.ADD_PRINT_RECT(127, 2, 270, 63, 0, 2);
                        lo.ADD_PRINT_RECT(237, 2, 270, 31, 0, 2);
                        lo.ADD_PRINT_RECT(266, 2, 270, 40, 0, 2);
                        // This uses the same date rule as the branch copy: sTime must leave at
                        // least ten characters after its prefix is removed.
                        lo.ADD_PRINT_TEXT(311, 155, 119, 25, type.Substring(0, 2) + ":" + sTime.Replace("提货:", "").Replace("派送:", "").Substring(0, 10));
                        lo.SET_PRINT_TEXT_STYLE(42, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(311, 6, 72, 25, "应收:");
                        lo.SET_PRINT_TEXT_STYLE(43, "黑体", 10, 0, 0, 0, 1);
                        // dsk, the amount the consignee pays, keeps two decimals in 14-point bold.
                        lo.ADD_PRINT_TEXT(309, 43, 115, 28, dsk.ToString("f2"));
                        lo.SET_PRINT_TEXT_STYLE(44, "黑体", 14, 1, 0, 0, 1);
                        // Item 45 is empty. On the branch copy this slot holds the 签字: label.
                        lo.ADD_PRINT_TEXT(409, 173, 97, 25, "");
                        lo.SET_PRINT_TEXT_STYLE(45, "黑体", 9, 0, 0, 0, 1);

                        // Rectangles 46 and 47, the dot at 48, the ticket number at 49, the footer
                        // at 50 and rectangle 51 lead to style 52.
                        lo.ADD_PRINT_RECT(304, 153, 119, 29, 0, 2);
                        lo.ADD_PRINT_RECT(332, 2, 270, 34, 0, 2);
                        lo.ADD_PRINT_TEXT(417, 3, 100, 20, ".");
                        lo.ADD_PRINT_TEXT(337, 3, 262, 35, "票号:" + info.BillID.Substring(0, 5) + " " + info.BillID.Substring(5));
                        lo.SET_PRINT_TEXT_STYLE(49, "黑体", 17, 1, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(369, 41, 202, 36, type.Substring(0, 2) + "单--客户留存");
                        lo.SET_PRINT_TEXT_STYLE(50, "黑体", 15, 1, 0, 0, 2);
                        lo.ADD_PRINT_RECT(304, 2, 152, 29, 0, 2);
                        lo.ADD_PRINT_TEXT(198, 155, 73, 25, "城乡配送:");
                        lo.SET_PRINT_TEXT_STYLE(52, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(198, 220, 60, 25, info.CXPSFee.ToString() + "元");
                        lo.SET_PRINT_TEXT_STYLE(53, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(412, 128, 64, 25, "");
                        lo.SET_PRINT_TEXT_STYLE(54, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(412, 180, 67, 25, "");
                        lo.SET_PRINT_TEXT_STYLE(55, "黑体", 10, 0, 0, 0, 1);
                        lo.ADD_PRINT_TEXT(170, 130, 200,25,"货类型:" + hlx);
                        lo.SET_PRINT_TEXT_STYLE(56, "黑体", 10, 0, 0, 0, 1);
                        if (BillPrtName != "")
                        {
                            lo.SET_PRINTER_INDEXA(BillPrtName);
                        }
                        // For pick-up and delivery this is the last job, sent after one branch
                        // copy.
                        lo.PRINTB();


                        #endregion
                    }
                }
            }
            else if (Printer == "针式")
            {
                // On shipping slips sLine holds the line name. On other slips it holds the arrival
                // date, "到货:MM-dd".
                string sLine = "";
                // sMemo becomes the large slip title, printed in 23 point near the top.
                string sMemo = "";
                decimal yf = 0;
                // sk is the total of all charges on the bill, and dsk is what is collected now.
                // Unlike the thermal layout, yf here never includes the transfer cost.
                decimal sk = 0;
                decimal dsk = 0;
                string sAdd1 = "";
                string sAdd2 = "";
                string sTime = "";
                string sXie = ConvertMoney(info.Commision.ToString());
                sXie = Reverse(sXie);
                if (type == "" || type == "补")
                {
                    // Unlike the thermal shipping query, EndAddr here starts with the end
                    // station's Address and a space.
                    string sql = @"select v.*,b.LineName,b.PlatCode,a.Address + ' ' + case when isnull(a.AreaCode,'') != '' then a.AreaCode+'-' else '' end + a.Tel EndAddr,
                                case when isnull(c.AreaCode,'') != '' then c.AreaCode+'-' else '' end + c.Tel StartAddr
                                 from v_FreightBillInfo v left join TM_CityList a on v.EndStation=a.StationID 
                                 left join TM_CityList c   on v.StartStation=c.StationID 
                                left join TT_LineMain b on a.LineID=b.ID where billid='" + EscapeSqlValue(info.BillID) + "'";
                    DataTable dsLine = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                    if (dsLine.Rows.Count > 0)
                    {
                        sLine = "   " + dsLine.Rows[0]["LineName"].ToString();
                        sAdd1 = dsLine.Rows[0]["EndAddr"].ToString();
                        sAdd2 = dsLine.Rows[0]["StartAddr"].ToString();
                    }
                    else
                    {
                        sql = "select LineName,PlatCode,a.Address + ' ' + case when isnull(a.AreaCode,'') != '' then a.AreaCode+'-' else '' end + a.Tel EndAddr from TM_CityList a left join TT_LineMain b on a.LineID=b.ID  where StationName='" + EscapeSqlValue(info.EndStation) + "'";
                        dsLine = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                        if (dsLine.Rows.Count > 0)
                        {
                            sLine = "   " + dsLine.Rows[0]["LineName"].ToString();
                            sAdd1 = dsLine.Rows[0]["EndAddr"].ToString();
                        }
                        sql = "select case when isnull(c.AreaCode,'') != '' then c.AreaCode+'-' else '' end + c.Tel StartAddr from TM_CityList c  where StationName='" + EscapeSqlValue(info.StartStation) + "'";
                        dsLine = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                        if (dsLine.Rows.Count > 0)
                        {
                            sAdd2 = dsLine.Rows[0]["StartAddr"].ToString();
                        }
                    }

                    sMemo = "发   货   单";

                    // Example: carriage 100, pick-up fee 20 and outside fee 10 give yf 130.
                    yf = info.Carriage + info.PSFee + info.OutSideFee;

                    // At shipping, the total lists every fee whatever side pays. Example: 130 + 3
                    // + 30 + 0 + 5 = 168.
                    sk = yf + info.BFValue + info.SHFValue + info.TFSHF + (decimal)info.CXPSFee;

                    if (info.Payment == "发付")
                    {
                        // Example: Payment "发付", yf 130, rural delivery 5 and insurance 3 give
                        // 138. A sender-paid delivery fee of 30 raises it to 168.
                        dsk += yf + (decimal)info.CXPSFee;
                        dsk += info.BFValue;
                    }
                    if (info.SHFPay == "发付" && (info.Payment == "发付" || info.Payment == "提付"))
                    {
                        dsk += info.SHFValue;
                    }
                    // The shipping time keeps hours and minutes and carries the "发货:" prefix.
                    sTime = "发货:" + info.SendDate.ToString("yyyy-MM-dd HH:mm");
                }
                else
                {
                    string sql = "select convert(varchar(16),getdate(),121),convert(varchar(10),StationInDate,121) StationInDate from TF_FreightTransfer where BillPkid=(select id from TF_Freightbill where billid='" + EscapeSqlValue(info.BillID) + "')";
                    DataTable dt2 = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                    if (dt2.Rows.Count > 0)
                    {
                        // Here the arrival column is read by name, not by position.
                        sLine = "到货:" + dt2.Rows[0]["StationInDate"].ToString().ToDateTime().ToString("MM-dd");
                        if (type.Substring(0, 2) == "派送")
                        {
                            // Unlike the thermal layout, the pick-up or delivery time keeps hours
                            // and minutes.
                            sTime = "派送:" + dt2.Rows[0][0].ToString().ToDateTime().ToString("yyyy-MM-dd HH:mm");
                        }
                        else
                        {
                            sTime = "提货:" + dt2.Rows[0][0].ToString().ToDateTime().ToString("yyyy-MM-dd HH:mm");
                        }
                    }
                    // This reload lists SubCity and TFSHF but not ZZCostValue, which the
                    // dot-matrix totals never use.
                    sql = @"select v.*,b.LineName,b.PlatCode,a.Address + ' ' + case when isnull(a.AreaCode,'') != '' then a.AreaCode+'-' else '' end + a.Tel EndAddr,
                                case when isnull(c.AreaCode,'') != '' then c.AreaCode+'-' else '' end + c.Tel StartAddr,V.SubCity,TFSHF
                                 from v_FreightBillInfo v left join TM_CityList a on v.EndStation=a.StationID 
                                 left join TM_CityList c   on v.StartStation=c.StationID 
                                left join TT_LineMain b on a.LineID=b.ID where billid='" + EscapeSqlValue(info.BillID) + "'";
                    dt2 = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                    if (dt2.Rows.Count > 0)
                    {
                        sAdd1 = dt2.Rows[0]["EndAddr"].ToString();
                        sAdd2 = dt2.Rows[0]["StartAddr"].ToString();
                        // As in the thermal layout, the reload overwrites SubCity and TFSHF in the
                        // caller's info. These values then feed the SubCity box and the fee
                        // totals.
                        info.SubCity = dt2.Rows[0]["SubCity"].ToString();
                        info.TFSHF = dt2.Rows[0]["TFSHF"].ToString().ToDecimal(0);
                    }

                    // Every non-shipping type, delivery and transfer included, gets the same 提货单
                    // title.
                    sMemo = "提   货   单";
                    yf = info.Carriage + info.PSFee + info.OutSideFee;


                    if (info.Payment == "提付")
                    {
                        dsk += yf + (decimal)info.CXPSFee;
                        dsk += info.BFValue;
                    }
                    if (info.SHFPay == "提付" )
                    {
                        dsk += info.TFSHF;
                    }
                    dsk += info.Commision;

                    // At pick-up, the total counts insurance and rural delivery only when the
                    // consignee pays them. Both delivery fees are always counted.
                    sk = yf + info.SHFValue + info.TFSHF;
                    // Example: yf 130, TFSHF 30, SHFValue 0, and Payment "提付" with insurance 3 and
                    // rural delivery 5 give 130 + 30 + 8 = 168.
                    sk += (info.Payment == "提付" ? (info.BFValue + (decimal)info.CXPSFee) : 0);
                }
                string psf = "";
                if (info.SHFValue + info.TFSHF == 0)
                {
                    // The dot-matrix layout prints "自提" (self pick-up) when there is no delivery
                    // fee, where the thermal layout prints a blank.
                    psf = "自提";
                }
                else
                {
                    // Example: SHFPay "提付" with fees 0 + 30 gives "送货 提付 30".
                    psf = "送货 " + (info.SHFPay == "提付" ? info.SHFPay : info.Payment) + " " + (info.SHFValue + info.TFSHF).ToString("f0");
                    if (info.SHFPay == "发付" && info.Payment == "提付")
                    {
                        // Sender-paid delivery on a consignee-paid bill drops the space after the
                        // label: "送货 发付30".
                        psf = "送货 发付" + (info.SHFValue + info.TFSHF).ToString("f0");
                    }
                }
                string sHY = "";
                if (info.SCardNum != null && info.SCardNum != "")
                {
                    // Puts a space after each card character so they line up with the preprinted
                    // boxes, e.g. "A123" becomes "A 1 2 3 ".
                    char[] c = info.SCardNum.ToCharArray();
                    for (int i = 0; i < c.Length; i++)
                    {
                        sHY += c[i].ToString() + " ";
                    }
                }
                string wb = "";
                if (info.Weight > 0 && info.Bulk > 0)
                {
                    // Weight is printed unformatted here, unlike the whole-kilogram "f0" used on
                    // thermal slips.
                    wb = info.Weight + "KG/" + info.Bulk + "M";
                }
                else
                {
                    if (info.Weight > 0) wb = info.Weight + "KG";
                    if (info.Bulk > 0) wb = info.Bulk + "M";
                }

                LodopX lo = new LodopX();
                lo.CompanyName = "示例科技有限公司";
                lo.License = "YOUR_LODOP_LICENSE";

                // The registry offsets move the whole page. The constants -10 and -70 are
                // subtracted on top of them, so zero offsets still shift the page up and left.
                lo.SET_PRINT_PAPER(y - 10, x - 70, 866, 479, "示例物流运单打印");
                // The page is 230 mm by 127 mm, in the same tenths-of-a-millimetre units as the
                // thermal pages.
                lo.SET_PRINT_PAGESIZE(1, 2300, 1270, "");

                // This layout adds no rectangles, so each style number matches the text item just
                // added.
                lo.ADD_PRINT_TEXT(104, 141, 248, 25, info.SName);
                lo.SET_PRINT_TEXT_STYLE(1, "宋体", 15, 1, 0, 0, 1);
                lo.ADD_PRINT_TEXT(133, 141, 248, 25, info.SPhone);
                lo.SET_PRINT_TEXT_STYLE(2, "宋体", 15, 1, 0, 0, 1);
                // The WaitInform name and phone replace the placeholder only on shipping slips.
                // Other slips print EName and EPhone as stored.
                if ((type == "" || type == "补") && info.EName == "等通知放货")
                {
                    WaitInformInfo wait = CallerFactory<IWaitInformService>.Instance.FindSingle("BillID='" + EscapeSqlValue(info.BillID) + "'");
                    lo.ADD_PRINT_TEXT(175, 141, 248, 25, wait != null ? wait.EName : info.EName);
                    lo.SET_PRINT_TEXT_STYLE(3, "宋体", 15, 1, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(207, 141, 248, 25, wait != null ? wait.EPhone : info.EPhone);
                    lo.SET_PRINT_TEXT_STYLE(4, "宋体", 15, 1, 0, 0, 1);
                }
                else
                {
                    lo.ADD_PRINT_TEXT(175, 141, 248, 25, info.EName);
                    lo.SET_PRINT_TEXT_STYLE(3, "宋体", 15, 1, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(207, 141, 248, 25, info.EPhone);
                    lo.SET_PRINT_TEXT_STYLE(4, "宋体", 15, 1, 0, 0, 1);
                }
                lo.ADD_PRINT_TEXT(104, 484, 121, 25, info.StartStation);
                lo.SET_PRINT_TEXT_STYLE(5, "宋体", 15, 1, 0, 0, 1);
                // On non-shipping slips SubCity comes from the reload. On shipping slips it is
                // whatever the caller put in info.
                lo.ADD_PRINT_TEXT(104, 683, 121, 27, info.SubCity);
                lo.SET_PRINT_TEXT_STYLE(6, "宋体", 15, 1, 0, 0, 1);
                lo.ADD_PRINT_TEXT(133, 484, 121, 25, info.EndStation);
                lo.SET_PRINT_TEXT_STYLE(7, "宋体", 15, 1, 0, 0, 1);
                // Here the full bill number is printed with the piece count. For example,
                // "ABCDE12345" with 3 pieces gives "ABCDE12345-3".
                lo.ADD_PRINT_TEXT(133, 641, 206, 27, info.BillID + "-" + info.FreightNum);
                lo.SET_PRINT_TEXT_STYLE(8, "宋体", 17, 1, 0, 0, 1);
                lo.ADD_PRINT_TEXT(175, 484, 121, 25, info.FreightName);
                lo.SET_PRINT_TEXT_STYLE(9, "宋体", 15, 1, 0, 0, 1);
                lo.ADD_PRINT_TEXT(175, 683, 121, 25, info.FreightNum.ToString());
                lo.SET_PRINT_TEXT_STYLE(10, "宋体", 13, 1, 0, 0, 1);
                lo.ADD_PRINT_TEXT(207, 484, 121, 25, info.Pack);
                lo.SET_PRINT_TEXT_STYLE(11, "宋体", 15, 1, 0, 0, 1);
                lo.ADD_PRINT_TEXT(207, 683, 250, 25, wb);
                lo.SET_PRINT_TEXT_STYLE(12, "宋体", 15, 1, 0, 0, 1);
                lo.ADD_PRINT_TEXT(249, 484, 121, 25, info.Payment);
                lo.SET_PRINT_TEXT_STYLE(13, "宋体", 15, 1, 0, 0, 1);
                // The receipt box prints "是" only when ISBackTicket is "1", and "否" otherwise.
                lo.ADD_PRINT_TEXT(249, 683, 121, 25, info.ISBackTicket == "1" ? "是" : "否");
                lo.SET_PRINT_TEXT_STYLE(14, "宋体", 15, 1, 0, 0, 1);
                lo.ADD_PRINT_TEXT(281, 484, 166, 25, psf);
                lo.SET_PRINT_TEXT_STYLE(15, "宋体", 15, 1, 0, 0, 1);
                lo.ADD_PRINT_TEXT(281, 683, 121, 25, "");
                lo.SET_PRINT_TEXT_STYLE(16, "宋体", 15, 1, 0, 0, 1);
                // sHY is the spaced card number. It is empty when the bill has no card.
                lo.ADD_PRINT_TEXT(246, 112, 156, 25,sHY);
                lo.SET_PRINT_TEXT_STYLE(17, "宋体", 15, 1, 0, 0, 1);
                // The member name slot shows the sender's name. A null card number also passes
                // this test, because null is not equal to "".
                lo.ADD_PRINT_TEXT(246, 317, 112, 25, info.SCardNum != "" ? info.SName : "");
                lo.SET_PRINT_TEXT_STYLE(18, "宋体", 15, 1, 0, 0, 1);
                // Commision is printed whole here, and again digit by digit from sXie below.
                lo.ADD_PRINT_TEXT(271, 334, 92, 29,info.Commision.ToString("f0"));
                lo.SET_PRINT_TEXT_STYLE(19, "宋体", 15, 1, 0, 0, 1);
                lo.ADD_PRINT_TEXT(325, 136, 130, 25, yf.ToString("f2"));
                lo.SET_PRINT_TEXT_STYLE(20, "宋体", 15, 1, 0, 0, 1);
                // The delivery-fee box always shows the sum of both delivery fees, even 0,
                // whichever side pays.
                lo.ADD_PRINT_TEXT(325, 260, 80, 25, (info.SHFValue + info.TFSHF).ToString("f0"));
                lo.SET_PRINT_TEXT_STYLE(21, "宋体", 15, 1, 0, 0, 1);
                lo.ADD_PRINT_TEXT(358, 260, 80, 25, info.BFValue.ToString("f0"));
                lo.SET_PRINT_TEXT_STYLE(22, "宋体", 15, 1, 0, 0, 1);
                lo.ADD_PRINT_TEXT(358, 136, 80, 25, info.FreightValue.ToString("f0"));
                lo.SET_PRINT_TEXT_STYLE(23, "宋体", 15, 1, 0, 0, 1);
                // sk, the total of all charges, is printed whole.
                lo.ADD_PRINT_TEXT(358, 353, 80, 25, sk.ToString("f0"));
                lo.SET_PRINT_TEXT_STYLE(24, "宋体", 15, 1, 0, 0, 1);
                if (type == "" || type == "补")
                {
                    // This appends to the caller's info.Memo. The same object is passed to
                    // BillUpdate at the end, so the appended text travels with it.
                    info.Memo += (isCtrlArea == "1" ? " " + sCtrlArea : "");
                }
                if ((type == "" || type == "补") && info.EName == "等通知放货")
                {
                    // The seven-day notice is added only on shipping slips, after the memo append
                    // above.
                    lo.ADD_PRINT_TEXT(389, 133,366, 25, info.Memo + "请到达7日内解除控货，超期原返");
                    lo.SET_PRINT_TEXT_STYLE(25, "宋体", 13, 1, 0, 0, 1);
                }
                else
                {
                    lo.ADD_PRINT_TEXT(389, 133, 366, 25, info.Memo);
                    lo.SET_PRINT_TEXT_STYLE(25, "宋体", 13, 1, 0, 0, 1);
                }
                lo.ADD_PRINT_TEXT(426, 79, 166, 25, sAdd2);
                lo.SET_PRINT_TEXT_STYLE(26, "宋体", 11, 1, 0, 0, 1);
                lo.ADD_PRINT_TEXT(426, 237, 265, 45, sAdd1);
                lo.SET_PRINT_TEXT_STYLE(27, "宋体", 11, 1, 0, 0, 1);
                // Shipping slips name the bill's filler as operator. Other slips name the portal's
                // global login user, not the login argument.
                if (type == "" || type == "补")
                {
                    lo.ADD_PRINT_TEXT(426, 507, 101, 25, info.FillName);
                }
                else
                {
                    lo.ADD_PRINT_TEXT(426, 507, 101, 25, MELNEMEX.WareHouseMis.UI.Portal.gc.LoginUserInfo.FullName);
                }

                // The operator text uses alignment 3. The items around it use alignment 1.
                lo.SET_PRINT_TEXT_STYLE(28, "宋体", 11, 1, 0, 0, 3);
                // sTime carries its own "发货:", "提货:" or "派送:" prefix. It is empty on non-shipping
                // slips that have no transfer row.
                lo.ADD_PRINT_TEXT(424, 625, 207, 25, sTime);
                lo.SET_PRINT_TEXT_STYLE(29, "宋体", 11, 1, 0, 0, 1);
                // sXie is reversed so that index 0 is the last character of the amount, printed in
                // the rightmost box at x 271. Boxes run leftwards up to index 5. Amounts with
                // fewer characters leave the left boxes blank.
                lo.ADD_PRINT_TEXT(275, 128, 20, 25, sXie.Length > 5 ? sXie.Substring(5, 1) : "");
                lo.SET_PRINT_TEXT_STYLE(30, "宋体", 13, 1, 0, 0, 2);
                lo.ADD_PRINT_TEXT(275, 157, 20, 25, sXie.Length > 4 ? sXie.Substring(4, 1) : "");
                lo.SET_PRINT_TEXT_STYLE(31, "宋体", 13, 1, 0, 0, 2);
                lo.ADD_PRINT_TEXT(275, 186, 20, 25, sXie.Length > 3 ? sXie.Substring(3, 1) : "");
                lo.SET_PRINT_TEXT_STYLE(32, "宋体", 13, 1, 0, 0, 2);
                lo.ADD_PRINT_TEXT(275, 214, 20, 25, sXie.Length > 2 ? sXie.Substring(2, 1) : "");
                lo.SET_PRINT_TEXT_STYLE(33, "宋体", 13, 1, 0, 0, 2);
                lo.ADD_PRINT_TEXT(275, 242, 20, 25, sXie.Length > 1 ? sXie.Substring(1, 1) : "");
                lo.SET_PRINT_TEXT_STYLE(34, "宋体", 13, 1, 0, 0, 2);
                lo.ADD_PRINT_TEXT(275, 271, 20, 25, sXie.Length > 0 ? sXie.Substring(0, 1) : "");
                lo.SET_PRINT_TEXT_STYLE(35, "宋体", 13, 1, 0, 0, 2);
                lo.ADD_PRINT_TEXT(45, 335, 220, 38, sMemo);
                lo.SET_PRINT_TEXT_STYLE(36, "宋体", 23, 1, 0, 0, 1);
                if (type == "" || type == "补")
                {
                    lo.ADD_PRINT_TEXT(49, 693, 121, 30, sLine);
                    lo.SET_PRINT_TEXT_STYLE(37, "宋体", 17, 1, 0, 0, 1);
                    // Shipping slips print the sender warning above the title. Other slips print
                    // the send date and arrival text instead.
                    lo.ADD_PRINT_TEXT(25, 315, 362, 57, "发货人务必核对运单，否则后果自负！！");
                    lo.SET_PRINT_TEXT_STYLE(38, "宋体", 11, 1, 0, 0, 1);
                }
                else
                {
                    // Non-shipping slips show the send date without a time, with sLine's arrival
                    // text below it.
                    lo.ADD_PRINT_TEXT(39, 693, 161, 25, "发货:" + info.SendDate.ToString("yyyy-MM-dd"));
                    lo.SET_PRINT_TEXT_STYLE(37, "宋体", 11, 1, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(63, 693, 121, 25, sLine);
                    lo.SET_PRINT_TEXT_STYLE(38, "宋体", 11, 1, 0, 0, 1);
                }
                // The label follows the slip type, but the amount is always dsk as computed for
                // that type.
                lo.ADD_PRINT_TEXT(341, 698, 108, 56,(type == "" || type == "补")?"发货应收    " + dsk.ToString("f2"): "提货应收    " + dsk.ToString("f2"));
                lo.SET_PRINT_TEXT_STYLE(39, "宋体", 15, 1, 0, 0, 1);
                if (BillPrtName != "")
                {
                    lo.SET_PRINTER_INDEXA(BillPrtName);
                }
                // This layout sends one job, with no separate branch and customer copies.
                lo.PRINTB();
            }
            else if (Printer == "新版针式")
            {
                // This layout prints a single page. Unlike the others, it can preview instead of
                // print.
                LodopX lo = new LodopX();
                lo.CompanyName = "示例科技有限公司";
                lo.License = "YOUR_LODOP_LICENSE";

                // The new dot-matrix layout uses the registry offsets as they are, and the print
                // job is named by the bill number.
                lo.SET_PRINT_PAPER(y,x, 720, 382, info.BillID);
                // The page is 190 mm by 101.6 mm.
                lo.SET_PRINT_PAGESIZE(1, 1900, 1016, "");
                string sXie = ConvertMoney(info.Commision.ToString());
                sXie = Reverse(sXie);

                // This query goes through DALSQL.FreightBill directly, not the service facade.
                // Column 0 is the database time cut to minutes, and column 1 is the arrival date.
                DataTable dtt = DALSQL.FreightBill.Instance.SqlTable("select convert(varchar(16),getdate(),121),convert(varchar(10),StationInDate,121) from TF_FreightTransfer where BillPkid=(select id from TF_Freightbill where billid='" + EscapeSqlValue(info.BillID) + "')");
                // sSW stays empty on shipping slips and when there is no transfer row. Otherwise
                // it holds the database time printed at the top.
                string sSW = "";
                lo.ADD_PRINT_TEXT(70, 113, 120, 24, info.StartStation);
                lo.SET_PRINT_TEXT_STYLE(1, "仿宋", 12, 0, 0, 0, 1);
                // Strips the leading "->" from the route, so "->A->B" prints "A->B".
                lo.ADD_PRINT_TEXT(70, 284, 185, 24, sEAdress.TrimStart('-').TrimStart('>'));
                lo.SET_PRINT_TEXT_STYLE(2, "宋体", 12, 0, 0, 0, 1);
                if (type == "" || type == "补")
                {
                    // Every path must add exactly one item here, because style 3 below applies to
                    // whichever item was added.
                    lo.ADD_PRINT_TEXT(52, 452, 131, 24, "");
                }
                else
                {
                    if (dtt.Rows.Count > 0)
                        sSW = dtt.Rows[0][0].ToString();
                    // Exact type names are matched here. Types such as "提货单补打" fall through to the
                    // next branch, unlike the two-character prefix test used by the thermal
                    // layout.
                    if (type == "提货" || type == "派送" || type == "中转")
                    {
                        string dds = "";
                        if (dtt.Rows.Count > 0)
                        {
                            if (dtt.Rows[0][1].ToString().Trim() != "")
                                dds = "到货:" + dtt.Rows[0][1].ToString().Remove(0, 5);
                        }
                        lo.ADD_PRINT_TEXT(52, 452, 131, 24, dds);
                    }
                    else if (type == "提货单补打"||type== "提货补打")
                    {
                        // The reprint label names the login argument's user, and its box is wider
                        // than the other boxes in this position.
                        lo.ADD_PRINT_TEXT(52, 452, 170, 24, "提货单补打(" + login.FullName + ")");
                    }
                    else
                    {
                        lo.ADD_PRINT_TEXT(52, 452, 131, 24, "");
                    }
                }
                lo.SET_PRINT_TEXT_STYLE(3, "宋体", 12, 0, 0, 0, 3);
                lo.ADD_PRINT_TEXT(94, 139, 110, 26,info.SName);
                lo.SET_PRINT_TEXT_STYLE(4, "宋体", 12, 0, 0, 0, 1);
                lo.ADD_PRINT_TEXT(94, 267, 161, 24, info.SPhone);
                lo.SET_PRINT_TEXT_STYLE(5, "宋体", 12, 0, 0, 0, 1);
                // The last four characters of BillID and the piece count, as on thermal slips.
                lo.ADD_PRINT_TEXT(125, 479, 157, 24,  info.BillID.Substring(info.BillID.Length - 4) + "-" + info.FreightNum );
                lo.SET_PRINT_TEXT_STYLE(6, "宋体", 14, 0, 0, 0, 1);
                if ((type == "" || type == "补") && info.EName == "等通知放货")
                {
                    WaitInformInfo wait = CallerFactory<IWaitInformService>.Instance.FindSingle("BillID='" + EscapeSqlValue(info.BillID) + "'");
                    lo.ADD_PRINT_TEXT(125, 139, 110, 26, wait != null ? wait.EName : info.EName);
                    lo.SET_PRINT_TEXT_STYLE(7, "宋体", 12, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(125, 267, 161, 24, wait != null ? wait.EPhone : info.EPhone);
                    lo.SET_PRINT_TEXT_STYLE(8, "宋体", 12, 0, 0, 0, 1);
                }
                else
                {
                    lo.ADD_PRINT_TEXT(125, 139, 110, 26, info.EName);
                    lo.SET_PRINT_TEXT_STYLE(7, "宋体", 12, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(125, 267, 161, 24, info.EPhone);
                    lo.SET_PRINT_TEXT_STYLE(8, "宋体", 12, 0, 0, 0, 1);
                }
                // The bill number is split after its fifth character, as on the thermal ticket
                // line.
                lo.ADD_PRINT_TEXT(94, 479, 246, 31, info.BillID.Substring(0, 5) + " " + info.BillID.Substring(5));
                lo.SET_PRINT_TEXT_STYLE(9, "宋体", 19, 0, 0, 0, 1);
                if (type == "" || type == "补")
                {
                    string str = "";
                    if (info.SCardNum != "" && info.SCardNum != null)
                    {
                        // The member record is dereferenced without a check. A card number that is
                        // not in MemberS stops the print.
                        str = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + EscapeSqlValue(info.SCardNum) + "'").MemberName;
                    }
                    // Shipping slips print the card number, five spaces, then the member name.
                    // Other slips print the card number alone.
                    lo.ADD_PRINT_TEXT(153, 479, 189, 24, info.SCardNum + "     " + str);
                }
                else
                {
                    lo.ADD_PRINT_TEXT(153, 479, 189, 24,info.SCardNum );
                }
                lo.SET_PRINT_TEXT_STYLE(10, "宋体", 12, 0, 0, 0, 1);
                lo.ADD_PRINT_TEXT(180, 65, 114, 23, info.FreightName);
                lo.SET_PRINT_TEXT_STYLE(11, "宋体", 12, 0, 0, 0, 1);
                lo.ADD_PRINT_TEXT(180, 184, 68, 49, info.Pack);
                lo.SET_PRINT_TEXT_STYLE(12, "宋体", 12, 0, 0, 0, 2);
                lo.ADD_PRINT_TEXT(180, 255, 44, 23, info.FreightNum.ToString());
                lo.SET_PRINT_TEXT_STYLE(13, "宋体", 12, 0, 0, 0, 2);
                // Weight and volume print only on a plain shipping slip or a transfer slip.
                // Reprints ("补") and other types leave both boxes empty.
                if (type == "中转")
                {
                    bool jy = MELNEMEX.Framework.Commons.RegistryHelper.GetValue("FrmPrintSet_NoPrintWB") == "1";
                    // Weight is printed in whole kilograms followed by "Kg". Volume uses its
                    // default ToString followed by "m³".
                    lo.ADD_PRINT_TEXT(180, 300, 61, 23, !jy ? info.Weight.ToString("f0") + "Kg" : "");
                    lo.SET_PRINT_TEXT_STYLE(14, "宋体", 9, 0, 0, 0, 2);
                    lo.ADD_PRINT_TEXT(208, 300, 61, 23, !jy ? info.Bulk.ToString() + "m³" : "");
                    lo.SET_PRINT_TEXT_STYLE(15, "宋体", 9, 0, 0, 0, 2);
                }
                else if (type == "")
                {
                    lo.ADD_PRINT_TEXT(180, 300, 61, 23, info.Weight.ToString("f0") + "Kg");
                    lo.SET_PRINT_TEXT_STYLE(14, "宋体", 9, 0, 0, 0, 2);
                    lo.ADD_PRINT_TEXT(208, 300, 61, 23, info.Bulk.ToString() + "m³");
                    lo.SET_PRINT_TEXT_STYLE(15, "宋体", 9, 0, 0, 0, 2);
                }
                else
                {
                    lo.ADD_PRINT_TEXT(180, 300, 61, 23, "");
                    lo.SET_PRINT_TEXT_STYLE(14, "宋体", 9, 0, 0, 0, 2);
                    lo.ADD_PRINT_TEXT(208, 300, 61, 23, "");
                    lo.SET_PRINT_TEXT_STYLE(15, "宋体", 9, 0, 0, 0, 2);
                }
                // Delivery slips put the delivery person from the take-balance record in the
                // operator box. Other slips use the bill's filler on shipping and the logged-in
                // user otherwise.
                if (type == "派送")
                {
                    // The take-balance record is looked up by the bill's numeric ID, which is not
                    // quoted in the filter text.
                    FreightTakeBalanceInfo ftp = CallerFactory<IFreightTakeBalanceService>.Instance.FindSingle("BillPkid=" + info.ID);
                    if (ftp != null)
                    {
                        lo.ADD_PRINT_TEXT(319, 126, 86, 23,ftp.SendPerson);
                    }
                    else
                    {
                        lo.ADD_PRINT_TEXT(319, 126, 86, 23, "");
                    }
                    lo.SET_PRINT_TEXT_STYLE(16, "宋体", 12, 0, 0, 0, 1);
                }
                else
                {
                    // Shipping slips and reprints show FillName. Every other non-delivery type
                    // shows the login argument's FullName.
                    lo.ADD_PRINT_TEXT(319, 126, 86, 23,(type == "" || type == "补") ? info.FillName : login.FullName);
                    lo.SET_PRINT_TEXT_STYLE(16, "宋体", 12, 0, 0, 0, 1);
                }

                // The payment label is printed in 13-point 楷体 with alignment 2.
                lo.ADD_PRINT_TEXT(180, 360, 64, 30, info.Payment);
                lo.SET_PRINT_TEXT_STYLE(17, "楷体", 13, 0, 0, 0, 2);
                // Only one digit box sits to the left of the "¥" amount, using index 4. Indexes 3
                // to 0 fill the boxes at x 474 to 593, so a five-character sXie fills all five.
                lo.ADD_PRINT_TEXT(208, 432, 22, 20, sXie.Length > 4 ? sXie.Substring(4, 1) : "");
                lo.SET_PRINT_TEXT_STYLE(18, "宋体", 12, 0, 0, 0, 1);

                // The collection amount is also printed whole, with a "¥" sign, in 20 point beside
                // the digit boxes.
                lo.ADD_PRINT_TEXT(180, 479, 136, 24, "¥" + info.Commision.ToString("f0"));
                lo.SET_PRINT_TEXT_STYLE(19, "宋体", 20, 0, 0, 0, 1);
                // sHF follows the thermal psf rule. SHFPay "提付" with fees 0 + 30 gives "提付 30",
                // and a sender-paid fee on a consignee-paid bill gives "发付30".
                string sHF = (info.SHFPay == "提付" ? info.SHFPay : info.Payment) + " " + (info.SHFValue + info.TFSHF).ToString("f0");
                if (info.SHFPay == "发付" && info.Payment == "提付")
                {
                    sHF = "发付" + (info.SHFValue + info.TFSHF).ToString("f0");
                }
                // The delivery-fee text is printed only when the two delivery fees add up to more
                // than 0.
                lo.ADD_PRINT_TEXT(262, 117, 89, 28, info.SHFValue + info.TFSHF > 0 ? sHF : "");
                lo.SET_PRINT_TEXT_STYLE(20, "宋体", 11, 0, 0, 0, 3);
                if (type != "" && type != "补" && (type.Substring(0, 2) == "派送" || type.Substring(0, 2) == "提货"))
                {
                    // Pick-up and delivery slips add empty declared-value and insurance items, so
                    // styles 21 and 22 stay on these positions.
                    lo.ADD_PRINT_TEXT(234, 143, 56, 23, "");
                    lo.SET_PRINT_TEXT_STYLE(21, "宋体", 12, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(235, 347, 72, 23, "");
                    lo.SET_PRINT_TEXT_STYLE(22, "宋体", 12, 0, 0, 0, 1);
                }
                else if (type != "" && type != "补" && type.Substring(0, 2) == "中转")
                {
                    // A zero declared value prints blank. Transfer slips show the declared value
                    // but never the insurance.
                    lo.ADD_PRINT_TEXT(234, 143, 56, 23, info.FreightValue == 0 ? "" : info.FreightValue.ToString("f0"));
                    lo.SET_PRINT_TEXT_STYLE(21, "宋体", 12, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(235, 347, 72, 23, "");
                    lo.SET_PRINT_TEXT_STYLE(22, "宋体", 12, 0, 0, 0, 1);
                }
                else
                {
                    // Shipping slips and any unlisted type show both declared value and insurance,
                    // each left blank when it is 0.
                    lo.ADD_PRINT_TEXT(234, 143, 56, 23, info.FreightValue == 0 ? "" : info.FreightValue.ToString("f0"));
                    lo.SET_PRINT_TEXT_STYLE(21, "宋体", 12, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(235, 347, 72, 23, info.BFValue == 0 ? "" : info.BFValue.ToString("f0"));
                    lo.SET_PRINT_TEXT_STYLE(22, "宋体", 12, 0, 0, 0, 1);
                }

                // When FP_Type is "1" the pick-up fee is added to the carriage. Consignee-paid
                // insurance is added only on non-shipping slips. Example: 100 + 20 + 3 = 123.00.
                if (info.FP_Type != "1")
                {
                    // Example: FP_Type other than "1" and carriage 100. A consignee-paid delivery
                    // slip with insurance 3 prints 103.00, and a shipping slip prints 100.00.
                    lo.ADD_PRINT_TEXT(208, 360, 76, 22, (info.Carriage + ((type == "" || type == "补") ? 0 : (info.Payment == "提付" ? info.BFValue : 0))).ToString("f2"));
                    lo.SET_PRINT_TEXT_STYLE(23, "宋体", 16, 0, 0, 0, 2);
                }
                else
                {
                    lo.ADD_PRINT_TEXT(208, 360, 76, 22, (info.Carriage + info.PSFee + ((type == "" || type == "补") ? 0 : (info.Payment == "提付" ? info.BFValue : 0))).ToString("f2"));
                    lo.SET_PRINT_TEXT_STYLE(23, "宋体", 16, 0, 0, 0, 2);
                }

                if (type == "" || type == "补")
                {
                    // As in the dot-matrix layout, this append changes info.Memo before info
                    // reaches BillUpdate.
                    info.Memo += (isCtrlArea == "1" ? " " + sCtrlArea : "");
                }
                if ((type == "" || type == "补") && info.EName == "等通知放货")
                {
                    // The seven-day notice is printed but not stored in info.Memo.
                    lo.ADD_PRINT_TEXT(234, 445, 200, 57, info.Memo + "请到达7日内解除控货，超期原返"); 
                    lo.SET_PRINT_TEXT_STYLE(24, "宋体", 10, 0, 0, 0, 1);
                }
                else
                {
                    lo.ADD_PRINT_TEXT(234, 445, 200, 57, info.Memo);
                    lo.SET_PRINT_TEXT_STYLE(24, "宋体", 10, 0, 0, 0, 1);
                }
                // xj repeats the thermal dsk rule. At shipping it is sender-paid freight, rural
                // delivery and insurance plus the sender-paid delivery fee. On listed pick-up
                // types it is consignee-paid charges plus TFSHF plus Commision. Any other type
                // leaves it at 0.
                decimal xj = 0;
                if (type == "" || type == "补")
                {
                    xj += info.Payment == "发付" ? info.BFValue : 0;
                    xj += info.Payment == "发付" ? info.Carriage + info.PSFee + info.OutSideFee + (decimal)info.CXPSFee : 0;
                    // Example: Payment "发付", 100 + 20 + 10 + 5 with insurance 3, and a sender-paid
                    // delivery fee of 30 give 3 + 135 + 30 = 168. ZZCostValue is never part of xj.
                    xj += (info.SHFPay == "发付" && (info.Payment == "发付" || info.Payment == "提付")) ? info.SHFValue : 0;
                }
                else if (type == "提货" || type == "派送" || type == "派送单" || type == "提货单补打" || type == "提货补打" || type == "中转")
                {
                    xj += info.Payment == "提付" ? info.Carriage + info.PSFee + info.OutSideFee + (decimal)info.CXPSFee + info.BFValue : 0;
                    xj += info.SHFPay == "提付" ? info.TFSHF : 0;
                    // Example: Payment "提付" with 100 + 20 + 10 + 5 + 3, a consignee-paid TFSHF of
                    // 30 and Commision 500 gives 138 + 30 + 500 = 668.
                    xj += info.Commision;
                }
                // xj is printed with two decimals after a "¥" sign, beside the 发货应收 or 提货应收 label.
                lo.ADD_PRINT_TEXT(262, 304, 150, 25, "¥" + xj.ToString("f2"));
                lo.SET_PRINT_TEXT_STYLE(25, "宋体", 16, 0, 0, 0, 1);
                // A null sTel means the caller did not supply phones, so both are read from the
                // view. When sTel is given, eTel is printed as passed, even if it is null.
                if (sTel == null)
                {
                    // Like the transfer query, this read goes through DALSQL.FreightBill. A bill
                    // missing from the view prints both phones empty.
                    DataTable dtTel = DALSQL.FreightBill.Instance.SqlTable("select STel,ETel from V_FreightBillInfo where billid='" + EscapeSqlValue(info.BillID) + "'");
                    lo.ADD_PRINT_TEXT(291, 126, 150, 23, dtTel.Rows.Count > 0 ? dtTel.Rows[0]["STel"].ToString() : "");
                    lo.SET_PRINT_TEXT_STYLE(26, "宋体", 12, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(291, 300, 150, 23, dtTel.Rows.Count > 0 ? dtTel.Rows[0]["ETel"].ToString() : "");
                    lo.SET_PRINT_TEXT_STYLE(27, "宋体", 12, 0, 0, 0, 1);
                }
                else
                {
                    lo.ADD_PRINT_TEXT(291, 126, 150, 23, sTel);
                    lo.SET_PRINT_TEXT_STYLE(26, "宋体", 12, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(291, 300, 150, 23, eTel);
                    lo.SET_PRINT_TEXT_STYLE(27, "宋体", 12, 0, 0, 0, 1);
                }

                // Indexes 3 to 0 are added after the phones, so these digit boxes are items 28 to
                // 31.
                lo.ADD_PRINT_TEXT(208, 474, 22, 20, sXie.Length > 3 ? sXie.Substring(3, 1) : "");
                lo.SET_PRINT_TEXT_STYLE(28, "宋体", 12, 0, 0, 0, 1);
                lo.ADD_PRINT_TEXT(208, 514, 22, 20, sXie.Length > 2 ? sXie.Substring(2, 1) : "");
                lo.SET_PRINT_TEXT_STYLE(29, "宋体", 12, 0, 0, 0, 1);
                lo.ADD_PRINT_TEXT(208, 554, 22, 20, sXie.Length > 1 ? sXie.Substring(1, 1) : "");
                lo.SET_PRINT_TEXT_STYLE(30, "宋体", 12, 0, 0, 0, 1);
                lo.ADD_PRINT_TEXT(208, 593, 22, 20, sXie.Length > 0 ? sXie.Substring(0, 1) : "");
                lo.SET_PRINT_TEXT_STYLE(31, "宋体", 12, 0, 0, 0, 1);

                // Shipping slips show the fill date. Other slips show the database time from the
                // transfer query, or "" if there is no row.
                lo.ADD_PRINT_TEXT(70, 437, 146, 22, (type == "" || type == "补") ? Convert.ToDateTime(info.FillDate).ToString("yyyy-MM-dd HH:mm") : sSW);
                lo.SET_PRINT_TEXT_STYLE(32, "宋体", 12, 0, 0, 0, 3);

                // The label follows the slip type, and the amount beside it is xj.
                lo.ADD_PRINT_TEXT(262, 226, 79, 23, (type == "" || type == "补") ? "发货应收:" : "提货应收:");
                lo.SET_PRINT_TEXT_STYLE(33, "宋体", 11, 0, 0, 0, 1);
                // Beside the operator box, the label reads 发货人: on shipping slips and 收货人: on
                // others.
                lo.ADD_PRINT_TEXT(319, 210, 129, 23, (type == "" || type == "补") ? "发货人:" : "收货人:");
                lo.SET_PRINT_TEXT_STYLE(34, "宋体", 11, 0, 0, 0, 1);
                // Transfer slips print SHRAddress as stored. Delivery slips can fall back to a
                // receiver address. All other slips leave the line blank.
                if (type == "中转")
                {
                    lo.ADD_PRINT_TEXT(56, 156, 289, 20, info.SHRAddress);
                }
                else if (type == "派送")
                {
                    // For delivery slips with no consignee address, the first matching "到货"
                    // receiver address for this end station and phone is used.
                    string sAdd = info.SHRAddress;
                    if (sAdd=="")
                    {
                        // When several receivers match the end station name and the consignee
                        // phone, only the first row is used.
                        DataTable dtAdd = CallerFactory<ICommonFunctionService>.Instance.SqlTable(" select a.Address from tc_Receiver a left join TM_CityList b on a.EndStation=b.StationID where ReceiverType='到货' and b.StationName='"+EscapeSqlValue(info.EndStation)+"' and a.Tel='"+EscapeSqlValue(info.EPhone)+"'");
                        if (dtAdd.Rows.Count > 0)
                        {
                            sAdd = dtAdd.Rows[0]["Address"].ToString();
                        }
                    }
                    lo.ADD_PRINT_TEXT(56, 156, 289, 20,sAdd);
                }
                else
                {
                    lo.ADD_PRINT_TEXT(56, 156, 289, 20,"");

                }
                lo.SET_PRINT_TEXT_STYLE(35, "宋体", 10, 0, 0, 0, 1);
                if (type == "" || type == "补")
                {
                    // Reprints get "(补)" after the title.
                    lo.ADD_PRINT_TEXT(22, 368, 168, 38, "发货单" + (type == "补" ? "(补)" : ""));
                    lo.SET_PRINT_TEXT_STYLE(36, "宋体", 21, 1, 0, 0, 1);
                    // Item 37 is empty on shipping slips. On transfer slips it holds the transfer
                    // fee.
                    lo.ADD_PRINT_TEXT(31, 506, 100, 20, "");
                    lo.SET_PRINT_TEXT_STYLE(37, "宋体", 9, 0, 0, 0, 1);
                    string sLine="";
                    // The line name is looked up here because this layout ran none of the earlier
                    // layouts' queries. Only LineName is used.
                    string sql = @"select v.*,b.LineName,b.PlatCode,a.Address + ' ' + case when isnull(a.AreaCode,'') != '' then a.AreaCode+'-' else '' end + a.Tel EndAddr,
                                case when isnull(c.AreaCode,'') != '' then c.AreaCode+'-' else '' end + c.Tel StartAddr
                                 from v_FreightBillInfo v left join TM_CityList a on v.EndStation=a.StationID 
                                 left join TM_CityList c   on v.StartStation=c.StationID 
                                left join TT_LineMain b on a.LineID=b.ID where billid='" + EscapeSqlValue(info.BillID) + "'";
                    DataTable dsLine = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                    if (dsLine.Rows.Count > 0)
                    {
                        sLine = "   " + dsLine.Rows[0]["LineName"].ToString();
                    }

                    lo.ADD_PRINT_TEXT(36, 260, 100, 30, sLine);
                    lo.SET_PRINT_TEXT_STYLE(38, "宋体", 17, 0, 0, 0, 1);
                    string sServiceTel = "";
                    var de = CallerFactory<ICityListService>.Instance.FindSingle("StationName='" + EscapeSqlValue(info.EndStation) + "'");
                    // Unlike the thermal text, no default phone is set here. With no usable
                    // station phone, the service phone box stays blank.
                    if (de != null && de.SType == 1 && !string.IsNullOrEmpty(de.ServiceTel))
                    {
                        sServiceTel = de.ServiceTel;
                    }
                    else if (de != null && de.SType == 0)
                    {
                        var de2 = CallerFactory<ICityListService>.Instance.FindSingle("StationName='" + EscapeSqlValue(info.StartStation) + "'");
                        if (de2 != null && !string.IsNullOrEmpty(de2.ServiceTel))
                        {
                            sServiceTel = de2.ServiceTel;
                        }
                    }
                    lo.ADD_PRINT_TEXT(290, 480, 164, 23, sServiceTel);
                    lo.SET_PRINT_TEXT_STYLE(39, "宋体", 11, 0, 0, 0, 1);
                    // The rural delivery fee uses its default ToString, not a fixed format.
                    lo.ADD_PRINT_TEXT(208, 65, 214, 23, "城乡配送费:" + info.CXPSFee + "元");
                    lo.SET_PRINT_TEXT_STYLE(40, "宋体", 12, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(323, 555, 100, 20, "...");
                    lo.SET_PRINT_TEXT_STYLE(41, "宋体", 7, 0, 0, 0, 1);
                }
                else
                {
                    // Only exact names get a title. "提货", "派送" and "中转" print type + "单", the two
                    // reprint names print "提货单", and any other type, such as "派送单", prints an
                    // empty title.
                    if (type == "中转" || type == "提货" || type == "派送")
                        lo.ADD_PRINT_TEXT(22, 368, 118, 38, type + "单");
                    else if (type == "提货单补打" || type == "提货补打")
                        lo.ADD_PRINT_TEXT(22, 368, 118, 38, "提货单");
                    else
                        lo.ADD_PRINT_TEXT(22, 368, 118, 38, "");
                    // The non-shipping title is 14 point and not bold. The shipping title is
                    // 21-point bold.
                    lo.SET_PRINT_TEXT_STYLE(36, "宋体", 14, 0, 0, 0, 1);

                    if (type == "中转")
                    {
                        var dm = CallerFactory<IPreAllocationDataService>.Instance.FindSingle("BillID='" + EscapeSqlValue(info.BillID) + "' and IsValid='1'");
                        // Here the transfer fee keeps two decimals, unlike the whole number on
                        // thermal transfer slips.
                        lo.ADD_PRINT_TEXT(31, 506, 100, 20, dm.EFee.ToString("f2"));
                    }
                    else
                    {
                        lo.ADD_PRINT_TEXT(31, 506, 100, 20,"");
                    }
                    lo.SET_PRINT_TEXT_STYLE(37, "宋体", 9, 0, 0, 0, 1);
                    // This notice takes item 38, so styles 38 to 42 here fall on different items
                    // than on shipping slips.
                    lo.ADD_PRINT_TEXT(267, 445, 179, 23, "此单不做取款凭证");
                    lo.SET_PRINT_TEXT_STYLE(38, "宋体", 11, 0, 0, 0, 1);
                    string sServiceTel = "";
                    var de = CallerFactory<ICityListService>.Instance.FindSingle("StationName='" + EscapeSqlValue(info.EndStation) + "'");
                    if (de != null && de.SType == 1 && !string.IsNullOrEmpty(de.ServiceTel))
                    {
                        sServiceTel = de.ServiceTel;
                    }
                    else if (de != null && de.SType == 0)
                    {
                        var de2 = CallerFactory<ICityListService>.Instance.FindSingle("StationName='" + EscapeSqlValue(info.StartStation) + "'");
                        if (de2 != null && !string.IsNullOrEmpty(de2.ServiceTel))
                        {
                            sServiceTel = de2.ServiceTel;
                        }
                    }
                    lo.ADD_PRINT_TEXT(290, 480, 164, 23, sServiceTel);
                    lo.SET_PRINT_TEXT_STYLE(39, "宋体", 11, 0, 0, 0, 1);
                    string str = "";
                    // The empty item 40 sits where shipping slips print the line name, which keeps
                    // CXPSFee and the dots at items 41 and 42.
                    lo.ADD_PRINT_TEXT(36, 260, 100, 30, str);
                    lo.SET_PRINT_TEXT_STYLE(40, "宋体", 17, 0, 0, 0, 1);

                    lo.ADD_PRINT_TEXT(208, 65, 214, 23, "城乡配送费:" + info.CXPSFee + "元");
                    lo.SET_PRINT_TEXT_STYLE(41, "宋体", 12, 0, 0, 0, 1);
                    lo.ADD_PRINT_TEXT(323, 555, 100, 20, "...");
                    lo.SET_PRINT_TEXT_STYLE(42, "宋体", 7, 0, 0, 0, 1);
                }

                // Passing xANDy means the caller is trying offsets, so the job is previewed
                // instead of printed, and no printer is selected.
                if (xANDy != null)
                {
                    // The preview path still reaches the print record below, so a shipping slip is
                    // recorded whether it was previewed or printed.
                    lo.PREVIEW();
                }
                else
                {
                    if (BillPrtName != "")
                    {
                        lo.SET_PRINTER_INDEXA(BillPrtName);
                    }
                    // This layout ends with PRINT. The thermal and dot-matrix layouts end with
                    // PRINTB.
                    lo.PRINT();
                }
            }
            //打印记录
            FreightEventInfo fe = new FreightEventInfo();
            // The event is built for every type and every layout, including a Printer value that
            // printed nothing.
            fe.BillID = info.BillID;
            // Operator recorded as company-department-station-name.
            fe.OperFullName = login.CompanyName + "-" + login.DeptName + "-" + login.StationName + "-" + login.FullName;
            // OperStation comes from the login argument, not from the portal's global login.
            fe.OperStation = login.StationID;
            // Only shipping slips write the print record, through BillUpdate. The description
            // counts this print as PrintTimes + 1, e.g. "第3次打印" when PrintTimes is 2. Other types
            // only fill in fe.
            if (type == "" || type == "补")
            {
                fe.DirectName = "票据打印";
                fe.Description = "第" + (info.PrintTimes + 1) + "次打印";
                // info here carries any SubCity, TFSHF and Memo changes made while printing.
                CallerFactory<IFreightBillService>.Instance.BillUpdate(info, fe);
            }
            else
            {
                fe.DirectName = type;
                fe.Description = type;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal, e.g. O'Neil becomes
        /// O''Neil. Null stays null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
