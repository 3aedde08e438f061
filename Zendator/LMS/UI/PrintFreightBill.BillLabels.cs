/*
 * Prints a freight bill's shipping label on a thermal label printer whose name, port and model are
 * read from the registry, or prints a test label filled with fixed sample values. PrintLabel stops
 * silently when no printer is configured. Otherwise it loads one bill row, joined with the city
 * list and line tables and given a computed Router text, and then picks a drawing branch by the
 * model string. Every branch follows the same order: open the printer, set up the label, draw the
 * fields at model-specific coordinates, print the requested copies and close. When the bill is not
 * found, PrintLabel hands the same settings to PrintLabelTest, which repeats each layout with
 * constant sample data. Two small string helpers, ConvertMoney and Reverse, complete the class
 * part.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using System.Data;
namespace Zendator.LMS.UI
{
    //打印运单标签
    public partial class PrintFreightBill
    {

        /// <summary>
        /// 打印运单
        /// </summary>
        public void PrintBill(FreightBillInfo info, string type, string platcode, MELNEMEX.Framework.BaseUI.LoginUserInfo login, string xANDy = null, string sTel = null, string eTel = null)
        {
            // The platcode argument is dropped here, and every other argument is passed unchanged
            // to the PrintBill overload that lacks it.
            PrintBill(info, type, login, xANDy, sTel, eTel);
        }
        /// <summary>
        /// 打印运单标签
        /// </summary>
        public void PrintLabel(string BillID, string PrintNum, DataTable dtinfo = null)
        {
            try
            {
                // The model value decides which drawing branch runs below. The name, or the port
                // if there is no name, identifies the device for the open call.
                string labelPortName = RegistryHelper.GetValue("FrmPrintSet_Name");
                 string labelPort = RegistryHelper.GetValue("FrmPrintSet_Port");
                string labelModel = RegistryHelper.GetValue("FrmPrintSet_Model");

                // A printer is usable only when it has a model and at least one of name or port.
                // If not, the method returns without showing any message and without querying the
                // bill.
                if ((labelPortName == "" && labelPort == "") || (labelModel == ""))
                {
                    return;
                }

                DataTable dtBill = new DataTable();
                #region 获取运单打印进度

                 // Router is built in three cases. If EAddress differs from a non-empty SubCity,
                 // it is ">EAddress >SubCity", for example ">A >B". If the end station has a
                 // parent station and IsOutSide is '1', it is ">parent name >station name".
                 // Otherwise it is ">station name". Single quotes in BillID are doubled so the
                 // value stays inside the SQL literal, and a null BillID becomes an empty string.
                 string sql = "select v.*,b.LineName,b.PlatCode,(case when v.EAddress<>SubCity and SubCity<>'' then '>'+v.EAddress+' >'+SubCity else (case when isnull(a.PStationID,'')<>'' then (case when a.IsOutSide='1' then '>'+g.StationName+' >'+a.StationName else '>'+a.StationName end) else '>'+a.StationName end )end) Router from v_FreightBillInfo v left join TM_CityList a on v.EndStation=a.StationID left join TT_LineMain b on a.LineID=b.ID left join tm_Citylist g on a.PStationID=g.StationID where billid='" + (BillID ?? "").Replace("'", "''") + "'";

                dtBill = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);

                #endregion

                // No matching bill, which includes a null or empty BillID, still produces a
                // printout: a sample label, with empty barcode width arguments so the test keeps
                // its default sizing.
                if (dtBill.Rows.Count == 0)
                {
                    
                    PrintLabelTest(labelModel, labelPortName, labelPort, "", "");

                }
                else
                {
                    
                    // Only the first returned row is printed, even if the query returns several
                    // rows.
                    DataRow r = dtBill.Rows[0];
                    // Each of the three working branches draws the same fields: sender and date,
                    // Router, bill code, barcode, id, receiver name, line name, "CX", QR code,
                    // handling flags and settlement. Only the calls and the coordinates differ
                    // between branches.
                    if (labelModel == "博思得QX/Q8")
                    {
                        //批量打印

                        PrintLabQ8New.PTK_OpenPrinter_Buff(labelPortName);

                        //设置条码宽度方向, mm尺寸要乘以8。这里的值相当于70mm
                        PrintLabQ8New.PTK_SetLabelWidth((uint)560);

                        //设置打印浓度1--20， 此处值相当于10   
                        PrintLabQ8New.PTK_SetDarkness((uint)10);

                        //设置打印速度 1--8，该机型支持2--6, 此处值相当于2  
                        PrintLabQ8New.PTK_SetPrintSpeed((uint)2);

                        //必须设置打印方向
                        PrintLabQ8New.PTK_SetDirection('B');
                        // SendDate goes through ToDateTime and is then formatted as month.day, so
                        // a send date of 5 March prints "(03.05)" after the sender address.
                        PrintLabQ8New.PTK_DrawText_TrueType(24, 80, 36, 0, "楷体", 1, 900, false, false, false, r["SAddress"].ToString() + "  (" + r["SendDate"].ToString().ToDateTime().ToString("MM.dd") + ")");
                        PrintLabQ8New.PTK_DrawText_TrueType(24, 120, 60, 0, "楷体", 1, 900, false, false, false, r["Router"].ToString());
                        // When FP_Type is "5", the bill code is drawn with PTK_DrawText instead of
                        // the TrueType 楷体 text call, at a slightly lower y (180 instead of 170).
                        if (r["FP_Type"].ToString() != "5")
                            PrintLabQ8New.PTK_DrawText_TrueType(110, 170, 100, 0, "楷体", 1, 900, false, false, false, r["BillCode"].ToString());
                        else
                            PrintLabQ8New.PTK_DrawText(110, 180, 0, 97, 3, 3, 'R', r["BillCode"].ToString());

                        // An 11-character BillID gets the smaller pair of width arguments (2, 2).
                        // Any other length gets (3, 4). The TSC branch uses the same split.
                        if (r["BillID"].ToString().Length == 11)
                        {
                            PrintLabQ8New.PTK_DrawBarcode(150, 270, 0, "1", 2, 2, 80, 'N', r["BillID"].ToString());
                        }
                        else
                        {
                            PrintLabQ8New.PTK_DrawBarcode(150, 270, 0, "1", 3, 4, 80, 'N', r["BillID"].ToString());

                        }
                        PrintLabQ8New.PTK_DrawText_TrueType(8, 350, 28, 0, "Arial", 1, 900, false, false, false, r["BillID"].ToString());
                        // "PS" is appended to the receiver name whenever DeliverType contains 送.
                        PrintLabQ8New.PTK_DrawText_TrueType(180, 355, 26, 0, "宋体", 1, 900, false, false, false, r["EName"].ToString() + (r["DeliverType"].ToString().Contains("送") ? "PS" : ""));

                        // Line names longer than one character, or exactly 东 or 西, start at x=24.
                        // Any other name, such as a single digit "6" or an empty value, starts at
                        // x=50.
                        if (r["LineName"].ToString().Length > 1 || r["LineName"].ToString() == "东" || r["LineName"].ToString() == "西")
                            PrintLabQ8New.PTK_DrawText_TrueType(24, 255, 100, 0, "楷体", 1, 900, false, false, false, r["LineName"].ToString());
                        else
                            PrintLabQ8New.PTK_DrawText_TrueType(50, 255, 100, 0, "楷体", 1, 900, false, false, false, r["LineName"].ToString());

                        // The fixed "CX" text is drawn at weight 400, while the other TrueType
                        // text in this branch uses 900.
                        PrintLabQ8New.PTK_DrawText_TrueType(24, 185, 55, 0, "楷体", 1, 400, false, false, false, "CX");

                        // The QR code encodes the bare BillID. The TSC branch adds an "N" prefix
                        // and the PrinterDll branch adds "QA,".
                        PrintLabQ8New.PTK_DrawBar2D_QR(450, 30, 80, 80, 0, 4, 0, 1, 8, r["BillID"].ToString());
                        // Each handling flag prints its word only when its column is exactly "1".
                        // Otherwise an empty string is drawn at the same position, so the flag
                        // spots keep fixed places.
                        PrintLabQ8New.PTK_DrawText_TrueType(400, 265, 26, 0, "楷体", 1, 900, false, false, false, (r["IsSpecialGoods"].ToString() == "1" ? "异形" : ""));
                        PrintLabQ8New.PTK_DrawText_TrueType(400, 290, 26, 0, "楷体", 1, 900, false, false, false, (r["IsThreePassPlus"].ToString() == "1" ? "三超" : ""));
                        PrintLabQ8New.PTK_DrawText_TrueType(400, 315, 26, 0, "楷体", 1, 900, false, false, false, (r["IsBreakablePlus"].ToString() == "1" ? "易碎" : ""));
                        PrintLabQ8New.PTK_DrawText_TrueType(460, 265, 26, 0, "楷体", 1, 900, false, false, false, (r["ISBackTicket"].ToString() == "1" ? "签回单" : ""));
                        PrintLabQ8New.PTK_DrawText_TrueType(460, 315, 26, 0, "楷体", 1, 900, false, false, false, (r["IsBTWF"].ToString() == "1" ? "勿返" : ""));
                        // The settlement line appears only if weight or bulk is above zero. Weight
                        // is rounded to whole kilograms and bulk to two decimals: 12.4 and 0.3
                        // print "12Kg/0.30m³".
                        if (r["Weight"].ToString().ToDecimal() > Decimal.Parse("0") || r["Bulk"].ToString().ToDecimal() > Decimal.Parse("0"))
                        {
                            PrintLabQ8New.PTK_DrawText_TrueType(280, 355, 26, 0, "宋体", 1, 900, false, false, false, "结算:");
                            PrintLabQ8New.PTK_DrawText_TrueType(345, 350, 28, 0, "Arial", 1, 900, false, false, false, r["Weight"].ToString().ToDecimal().ToString("f0") + "Kg/" + r["Bulk"].ToString().ToDecimal().ToString("f2") + "m³");
                        }

                        // PrintNum is converted with ToInt32 and cast to uint to set the copy
                        // count. PTK_PrintLabel must come after all drawing and before the buffer
                        // is written and the port is closed.
                        PrintLabQ8New.PTK_PrintLabel((uint)PrintNum.ToInt32(), (uint)1);

                        //不加这个函数的话，是直接打印的，加上这个函数，打印标签信息缓存在电脑上，因为打印标签信息数据量较大使用该命令可以提高打印效率

                        PrintLabQ8New.PTK_WriteBuffToPrinter();

                        PrintLabQ8New.PTK_CloseBuffPort();
                    }
                    else if (labelModel == "斑马GK888")
                    {
                    }
                    else if (labelModel == "新北洋A6T")
                    {
                        // In this branch, every setup call reports success as 1000. Any other
                        // value shows the code and returns before anything is drawn. The drawing
                        // calls that follow store their result in iRet but do not check it.
                        int iRet = 0;

                        int nX = 0;
                        int nY = 0;
                        PrinterDll.TrueTypeFontStyle TrueTypefontStyle;

                        iRet = PrinterDll.BPLA_OpenPrinterDriver(labelPortName);

                        if (iRet != 1000)
                        {
                            MessageDxUtil.ShowError("未设置条码打印机：驱动启动打印失败，错误值 --- " + iRet.ToString());
                            return;
                        }
                        iRet = PrinterDll.BPLA_StartDoc();

                        if (iRet != 1000)
                        {
                            MessageDxUtil.ShowError("打印设置错误:" + iRet);
                            return;
                        }
                        iRet = PrinterDll.BPLA_Set(2, 0, 1);

                        if (iRet != 1000)
                        {
                            MessageDxUtil.ShowError("打印设置错误:" + iRet);
                            return;
                        }
                       
                        iRet = PrinterDll.BPLA_SetEnd(295);

                        if (iRet != 1000)
                        {
                            MessageDxUtil.ShowError("打印设置错误:" + iRet);
                            return;
                        }

                        iRet = PrinterDll.BPLA_StartArea(1, 700, 0, 0, 0, 0, 0, 0);

                        if (iRet != 1000)
                        {
                            MessageDxUtil.ShowError("打印设置错误:" + iRet);
                            return;
                        }
                        // The y values here run opposite to the other two branches. The sender
                        // line is at 400 and the name/id row at 50, where the PTK and TSC branches
                        // put these near 80 and 350.
                        nX = 30;//x轴坐标
                        nY = 400;//y轴坐标
                        // All three style fields are assigned before the struct is first passed by
                        // ref. After this point only Bold changes, and it stays true from the
                        // Router line onward, so every later field prints bold.
                        TrueTypefontStyle.Bold = false;
                        TrueTypefontStyle.Italic = false;
                        TrueTypefontStyle.Underline = false;
                        iRet = PrinterDll.BPLA_PrintTruetypeStyle(r["SAddress"].ToString() + "  (" + r["SendDate"].ToString().ToDateTime().ToString("MM.dd") + ")", nX, nY, "楷体", 36, 0, ref TrueTypefontStyle, 1);
                        nX = 30;//x轴坐标
                        nY = 310;//y轴坐标
                        TrueTypefontStyle.Bold = true;
                        iRet = PrinterDll.BPLA_PrintTruetypeStyle(r["Router"].ToString(), nX, nY, "楷体", 61, 0, ref TrueTypefontStyle, 1);
                        nX = 30;//x轴坐标
                        nY = 230;//y轴坐标
                        TrueTypefontStyle.Bold = true;
                        iRet = PrinterDll.BPLA_PrintTruetypeStyle("CX", nX, nY, "楷体", 55, 0, ref TrueTypefontStyle, 1);
                        nX = 190;//x轴坐标
                        nY = 220;//y轴坐标
                        TrueTypefontStyle.Bold = false;
                        TrueTypefontStyle.Bold = true;
                        iRet = PrinterDll.BPLA_PrintTruetypeStyle(r["BillCode"].ToString(), nX, nY, "楷体", 80, 0, ref TrueTypefontStyle, 1);
                        nX = 175;//x轴坐标
                        nY = 50;//y轴坐标

                        // The receiver name gets the same "PS" rule as the PTK branch and is
                        // printed bold, because of the earlier style settings.
                        iRet = PrinterDll.BPLA_PrintTruetypeStyle(r["EName"].ToString() + (r["DeliverType"].ToString().Contains("送") ? "PS" : ""), nX, nY, "楷体", 26, 0, ref TrueTypefontStyle, 1);
                        nX = 5;//x轴坐标
                        nY = 50;//y轴坐标

                        iRet = PrinterDll.BPLA_PrintTruetypeStyle(r["BillID"].ToString(), nX, nY, "Arial", 26, 0, ref TrueTypefontStyle, 1);
                        nX = 10;//x轴坐标
                        nY = 75;//y轴坐标

                        // This branch applies the same line-name rule as the PTK branch, but as an
                        // offset: a single character that is neither 东 nor 西 moves 40 to the right
                        // of x=10.
                        if (r["LineName"].ToString().Length > 1 || r["LineName"].ToString() == "东" || r["LineName"].ToString() == "西")
                            iRet = PrinterDll.BPLA_PrintTruetypeStyle(r["LineName"].ToString(), nX, nY, "楷体", 120, 0, ref TrueTypefontStyle, 1);
                        else
                            iRet = PrinterDll.BPLA_PrintTruetypeStyle(r["LineName"].ToString(), nX + 40, nY, "楷体", 120, 0, ref TrueTypefontStyle, 1);
                        // The flag words sit in two columns, at x=500 and x=580. Each is printed
                        // only when its column is "1".
                        nX = 500;//x轴坐标
                        nY = 180;//y轴坐标
                        iRet = PrinterDll.BPLA_PrintTruetypeStyle((r["IsSpecialGoods"].ToString() == "1" ? "异形" : ""), nX, nY, "楷体", 26, 0, ref TrueTypefontStyle, 1);
                        nX = 500;//x轴坐标
                        nY = 140;//y轴坐标
                        iRet = PrinterDll.BPLA_PrintTruetypeStyle((r["IsThreePassPlus"].ToString() == "1" ? "三超" : ""), nX, nY, "楷体", 26, 0, ref TrueTypefontStyle, 1);
                        nX = 500;//x轴坐标
                        nY = 100;//y轴坐标
                        iRet = PrinterDll.BPLA_PrintTruetypeStyle((r["IsBreakablePlus"].ToString() == "1" ? "易碎" : ""), nX, nY, "楷体", 26, 0, ref TrueTypefontStyle, 1);
                        nX = 580;//x轴坐标
                        nY = 180;//y轴坐标
                        iRet = PrinterDll.BPLA_PrintTruetypeStyle((r["ISBackTicket"].ToString() == "1" ? "签回单" : ""), nX, nY, "楷体", 26, 0, ref TrueTypefontStyle, 1);
                        nX = 580;//x轴坐标
                        nY = 100;//y轴坐标
                        iRet = PrinterDll.BPLA_PrintTruetypeStyle((r["IsBTWF"].ToString() == "1" ? "勿返" : ""), nX, nY, "楷体", 26, 0, ref TrueTypefontStyle, 1);
                        // The settlement condition and the number format match the other branches.
                        // Here, both parts use 楷体 at size 26.
                        if (r["Weight"].ToString().ToDecimal() > Decimal.Parse("0") || r["Bulk"].ToString().ToDecimal() > Decimal.Parse("0"))
                        {
                            nX = 320;//x轴坐标
                            nY = 50;//y轴坐标
                            iRet = PrinterDll.BPLA_PrintTruetypeStyle("结算:", nX, nY, "楷体", 26, 0, ref TrueTypefontStyle, 1);
                            nX = 400;//x轴坐标
                            nY = 50;//y轴坐标
                            iRet = PrinterDll.BPLA_PrintTruetypeStyle(r["Weight"].ToString().ToDecimal().ToString("f0") + "Kg/" + r["Bulk"].ToString().ToDecimal().ToString("f2") + "m³", nX, nY, "楷体", 26, 0, ref TrueTypefontStyle, 1);
                        }
                        // Barcode sizing depends on length. An id shorter than 9 characters, or
                        // any id that is not 11 characters long, uses 24 and then 3, 2. An
                        // 11-character id uses 20 and then 3, 1. The test label's default uses
                        // these same 11-character values.
                        if (r["BillID"].ToString().Length < 9)
                        {

                            iRet = PrinterDll.BPLA_PrintBarcodeEx(r["BillID"].ToString(),
                            170, 100, 1, 24, 120,  3,2, "000", 1, 0);
                        }
                        else
                        {
                            if (r["BillID"].ToString().Length == 11)
                            {
                            
                                iRet = PrinterDll.BPLA_PrintBarcodeEx(r["BillID"].ToString(),
                           170, 100, 1, 20, 120,  3,1, "000", 1, 0);
                            
                            }
                            else
                            {
                             
                                iRet = PrinterDll.BPLA_PrintBarcodeEx(r["BillID"].ToString(),
                           170, 100, 1, 24, 120,  3,2, "000", 1, 0);
                            
                            }
                            
                        }

                        // The QR payload is "QA," followed by BillID. Its length is taken from the
                        // same string, so it always matches the data passed.
                        string QRStr = "QA," + r["BillID"].ToString();
                        iRet = PrinterDll.BPLA_PrintQR(QRStr, 560, 400, 4, 2, 0, QRStr.Length);

                        // The copy count comes from PrintNum, and BPLA_EndDoc then closes the
                        // document started by BPLA_StartDoc.
                        iRet = PrinterDll.BPLA_Print(PrintNum.ToInt32(), 1, 1);


                        iRet = PrinterDll.BPLA_EndDoc();

                    }
                    else if (labelModel == "TSC DA220")
                    {
                        // The TSC commands must run in order. The port is opened first, then
                        // direction, a 70 mm by 50 mm size and the origin are set, and the buffer
                        // is cleared before any drawing. printlabel and closeport come last.
                        TSCLIB_DLL.openport(labelPortName);

                        //条码纸

                        TSCLIB_DLL.sendcommand("DIRECTION 1");

 

                        TSCLIB_DLL.sendcommand("SIZE 70 mm,50 mm");

 

                        TSCLIB_DLL.sendcommand("REFERENCE 0,0");

 

                        TSCLIB_DLL.clearbuffer();

 

                        TSCLIB_DLL.windowsfont(30, 70, 36, 0, 2, 0, "楷体", r["SAddress"].ToString() + "  (" + r["SendDate"].ToString().ToDateTime().ToString("MM.dd") + ")");

                        TSCLIB_DLL.windowsfont(30, 105, 61, 0, 2, 0, "楷体",r["Router"].ToString());

                        TSCLIB_DLL.windowsfont(130, 155, 95, 0, 2, 0, "楷体", r["BillCode"].ToString());


                        // The barcode width arguments are "2","2" for an 11-character BillID and
                        // "3","4" otherwise, matching the PTK branch. All barcode arguments are
                        // passed as strings.
                        if (r["BillID"].ToString().Length == 11)
                        {; TSCLIB_DLL.barcode("135", "250", "128", "90", "0", "0", "2", "2", r["BillID"].ToString()); }
                        else
                        {
                            TSCLIB_DLL.barcode("135", "250", "128", "90", "0", "0", "3", "4", r["BillID"].ToString());
                        }

                        // These are the receiver name with the optional "PS" suffix and the id, on
                        // the same bottom row (y=350) that the PTK branch uses.
                        TSCLIB_DLL.windowsfont(160, 350, 26, 0, 2, 0, "楷体", r["EName"].ToString() + (r["DeliverType"].ToString().Contains("送") ? "PS" : ""));

                        TSCLIB_DLL.windowsfont(12, 350, 26, 0, 2, 0, "Arial", r["BillID"].ToString());

                        // Single-character line names other than 东 and 西 shift from x=24 to x=50,
                        // following the same rule as the PTK branch.
                        if (r["LineName"].ToString().Length > 1 || r["LineName"].ToString() == "东" || r["LineName"].ToString() == "西")
                            TSCLIB_DLL.windowsfont(24, 250, 100, 0, 2, 0, "楷体",r["LineName"].ToString());
                        else
                            TSCLIB_DLL.windowsfont(50, 250, 100, 0, 2, 0, "楷体", r["LineName"].ToString());
                        TSCLIB_DLL.windowsfont(400, 255, 26, 0, 2, 0, "楷体", (r["IsSpecialGoods"].ToString() == "1" ? "异形" : ""));
                        TSCLIB_DLL.windowsfont(400, 280, 26, 0, 2, 0, "楷体", (r["IsThreePassPlus"].ToString() == "1" ? "三超" : ""));
                        TSCLIB_DLL.windowsfont(400, 305, 26, 0, 2, 0, "楷体", (r["IsBreakablePlus"].ToString() == "1" ? "易碎" : ""));
                        TSCLIB_DLL.windowsfont(460, 255, 26, 0, 2, 0, "楷体", (r["ISBackTicket"].ToString() == "1" ? "签回单" : ""));
                        TSCLIB_DLL.windowsfont(460, 305, 26, 0, 2, 0, "楷体", (r["IsBTWF"].ToString() == "1" ? "勿返" : ""));
                        // Unlike the PTK branch, both the settlement label and its value use 楷体 at
                        // size 26.
                        if (r["Weight"].ToString().ToDecimal() > Decimal.Parse("0") || r["Bulk"].ToString().ToDecimal() > Decimal.Parse("0"))
                        {
                            TSCLIB_DLL.windowsfont(280, 350, 26, 0, 2, 0, "楷体", "结算:");
                            TSCLIB_DLL.windowsfont(345, 350, 26, 0, 2, 0, "楷体", r["Weight"].ToString().ToDecimal().ToString("f0") + "Kg/" + r["Bulk"].ToString().ToDecimal().ToString("f2") + "m³");
                        }

                        TSCLIB_DLL.windowsfont(30, 175, 55, 0, 2, 0, "楷体", "CX");

                        // This QRCODE command is sent as raw printer text. BillID is written
                        // inside double quotes after an "N" prefix.
                        TSCLIB_DLL.sendcommand("QRCODE 460,20,M,4,M,0,M1,S2,\"N" + r["BillID"].ToString() + "\"");

                        // PrintNum is passed as a string directly, with no numeric conversion in
                        // this branch.
                        TSCLIB_DLL.printlabel(PrintNum, "1");

                        TSCLIB_DLL.closeport();

                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the query, the value conversions or the printer calls ends up
                // here. Its message is shown in a dialog and nothing is rethrown to the caller.
                MessageDxUtil.ShowError("错误:"+ex.Message);
            }
        }
        /// <summary>
        /// 打印测试标签
        /// </summary>
        public void PrintLabelTest(string labeModel, string labelName, string labelPort, string k, string z)
        {
            // Each branch repeats PrintLabel's layout for the same model with constant sample text
            // and prints exactly one copy. The k and z arguments are used only in the PrinterDll
            // branch.
            try
            {
                if (labeModel == "博思得QX/Q8")
                {


                    //批量打印

                    PrintLabQ8New.PTK_OpenPrinter_Buff(labelName);

                    //设置条码宽度方向, mm尺寸要乘以8。这里的值相当于70mm
                    PrintLabQ8New.PTK_SetLabelWidth((uint)560);

                    //设置打印浓度1--20， 此处值相当于10   
                    PrintLabQ8New.PTK_SetDarkness((uint)10);

                    //设置打印速度 1--8，该机型支持2--6, 此处值相当于2  
                    PrintLabQ8New.PTK_SetPrintSpeed((uint)2);

                    //必须设置打印方向
                    PrintLabQ8New.PTK_SetDirection('B');
                    // The sample values fill every field, including all flags and the settlement
                    // line, so the full layout can be checked on paper.
                    PrintLabQ8New.PTK_DrawText_TrueType(24, 80, 36, 0, "楷体", 1, 900, false, false, false, "香江 (12.31)");
                    PrintLabQ8New.PTK_DrawText_TrueType(24, 120, 60, 0, "楷体", 1, 900, false, false, false, ">到达站>下级地市");
                    PrintLabQ8New.PTK_DrawText_TrueType(110, 170, 100, 0, "楷体", 1, 900, false, false, false, "8888-100");
                    // The sample barcode value has 11 characters, so it uses the narrow (2, 2)
                    // widths that PrintLabel picks for 11-character ids.
                    PrintLabQ8New.PTK_DrawBarcode(150, 270, 0, "1", 2, 2, 80, 'N', "50324729000");
                    PrintLabQ8New.PTK_DrawText_TrueType(8, 350, 28, 0, "Arial", 1, 900, false, false, false, "12348888901");
                    PrintLabQ8New.PTK_DrawText_TrueType(180, 355, 26, 0, "宋体", 1, 900, false, false, false, "张王李赵");

                    // A single character that is neither 东 nor 西 goes at x=50, as the rule in
                    // PrintLabel requires.
                    PrintLabQ8New.PTK_DrawText_TrueType(50, 255, 100, 0, "楷体", 1, 900, false, false, false, "6");
                    PrintLabQ8New.PTK_DrawText_TrueType(24, 185, 55, 0, "楷体", 1, 400, false, false, false, "CX");

                    PrintLabQ8New.PTK_DrawBar2D_QR(450, 30, 80, 80, 0, 4, 0, 1, 8, "12345678901");

                    PrintLabQ8New.PTK_DrawText_TrueType(400, 265, 26, 0, "楷体", 1, 900, false, false, false, "异形");
                    PrintLabQ8New.PTK_DrawText_TrueType(400, 290, 26, 0, "楷体", 1, 900, false, false, false, "三超");
                    PrintLabQ8New.PTK_DrawText_TrueType(400, 315, 26, 0, "楷体", 1, 900, false, false, false, "易碎");
                    PrintLabQ8New.PTK_DrawText_TrueType(460, 265, 26, 0, "楷体", 1, 900, false, false, false, "签回单");
                    PrintLabQ8New.PTK_DrawText_TrueType(460, 315, 26, 0, "楷体", 1, 900, false, false, false, "勿返");
                    PrintLabQ8New.PTK_DrawText_TrueType(280, 355, 26, 0, "宋体", 1, 900, false, false, false, "结算:");
                    PrintLabQ8New.PTK_DrawText_TrueType(345, 350, 28, 0, "Arial", 1, 900, false, false, false, "1000Kg/0.25m³");
                    PrintLabQ8New.PTK_PrintLabel((uint)1, (uint)1);

                    //不加这个函数的话，是直接打印的，加上这个函数，打印标签信息缓存在电脑上，因为打印标签信息数据量较大使用该命令可以提高打印效率

                    PrintLabQ8New.PTK_WriteBuffToPrinter();

                    PrintLabQ8New.PTK_CloseBuffPort();
                }
                else if (labeModel == "斑马GK888")
                {
                }
                else if (labeModel == "新北洋A6T")
                {
                    // Setup here has the same 1000-means-success checks as PrintLabel's PrinterDll
                    // branch. Any failure shows the code and returns before drawing.
                    int iRet = 0;

                    int nX = 0;
                    int nY = 0;
                    PrinterDll.TrueTypeFontStyle TrueTypefontStyle;

                    iRet = PrinterDll.BPLA_OpenPrinterDriver(labelName);

                    if (iRet != 1000)
                    {
                        MessageDxUtil.ShowError("未设置条码打印机：驱动启动打印失败，错误值 --- " + iRet.ToString());
                        return;
                    }
                    iRet = PrinterDll.BPLA_StartDoc();

                    if (iRet != 1000)
                    {
                        MessageDxUtil.ShowError("打印设置错误:" + iRet);
                        return;
                    }
                    iRet = PrinterDll.BPLA_Set(2, 0, 1);
                    if (iRet != 1000)
                    {
                        MessageDxUtil.ShowError("打印设置错误:" + iRet);
                        return;
                    }

                    iRet = PrinterDll.BPLA_SetEnd(295);

                    iRet = PrinterDll.BPLA_StartArea(1, 700, 0, 0, 0, 0, 0, 0);

                    if (iRet != 1000)
                    {
                        MessageDxUtil.ShowError("打印设置错误:" + iRet);
                        return;
                    }

                    nX = 30;//x轴坐标
                    nY = 400;//y轴坐标
                    TrueTypefontStyle.Bold = false;
                    TrueTypefontStyle.Italic = false;
                    TrueTypefontStyle.Underline = false;
                    // The coordinates and the style sequence copy PrintLabel's PrinterDll branch,
                    // so the test shows exactly where real bill fields will land.
                    iRet = PrinterDll.BPLA_PrintTruetypeStyle("香江  (12.31)", nX, nY, "楷体", 36, 0, ref TrueTypefontStyle, 1);
                    nX = 30;//x轴坐标
                    nY = 310;//y轴坐标
                    TrueTypefontStyle.Bold = true;
                    iRet = PrinterDll.BPLA_PrintTruetypeStyle(">张家口 >周边地市", nX, nY, "楷体", 61, 0, ref TrueTypefontStyle, 1);

                    nX = 30;//x轴坐标
                    nY = 230;//y轴坐标
                    TrueTypefontStyle.Bold = true;
                    iRet = PrinterDll.BPLA_PrintTruetypeStyle("CX", nX, nY, "楷体", 55, 0, ref TrueTypefontStyle, 1);


                    nX = 190;//x轴坐标
                    nY = 220;//y轴坐标
                    TrueTypefontStyle.Bold = false;
                    TrueTypefontStyle.Bold = true;
                    iRet = PrinterDll.BPLA_PrintTruetypeStyle("5678-100", nX, nY, "楷体", 80, 0, ref TrueTypefontStyle, 1);
                    nX = 175;//x轴坐标
                    nY = 50;//y轴坐标

                    iRet = PrinterDll.BPLA_PrintTruetypeStyle("收货张三", nX, nY, "楷体", 26, 0, ref TrueTypefontStyle, 1);
                    nX = 5;//x轴坐标
                    nY = 50;//y轴坐标

                    iRet = PrinterDll.BPLA_PrintTruetypeStyle("12345678901", nX, nY, "Arial", 26, 0, ref TrueTypefontStyle, 1);
                    nX = 10;//x轴坐标
                    nY = 75;//y轴坐标

                    // A line name of 西 prints at x=10 without the +40 shift, as the line-name rule
                    // gives.
                    iRet = PrinterDll.BPLA_PrintTruetypeStyle("西", nX, nY, "楷体", 120, 0, ref TrueTypefontStyle, 1);

                    nX = 500;//x轴坐标
                    nY = 180;//y轴坐标
                    iRet = PrinterDll.BPLA_PrintTruetypeStyle("异形", nX, nY, "楷体", 26, 0, ref TrueTypefontStyle, 1);
                    nX = 500;//x轴坐标
                    nY = 140;//y轴坐标
                    iRet = PrinterDll.BPLA_PrintTruetypeStyle("三超", nX, nY, "楷体", 26, 0, ref TrueTypefontStyle, 1);
                    nX = 500;//x轴坐标
                    nY = 100;//y轴坐标
                    iRet = PrinterDll.BPLA_PrintTruetypeStyle("易碎", nX, nY, "楷体", 26, 0, ref TrueTypefontStyle, 1);
                    nX = 580;//x轴坐标
                    nY = 180;//y轴坐标
                    iRet = PrinterDll.BPLA_PrintTruetypeStyle("签回单", nX, nY, "楷体", 26, 0, ref TrueTypefontStyle, 1);
                    nX = 580;//x轴坐标
                    nY = 100;//y轴坐标
                    iRet = PrinterDll.BPLA_PrintTruetypeStyle("勿返", nX, nY, "楷体", 26, 0, ref TrueTypefontStyle, 1);

                    nX = 320;//x轴坐标
                    nY = 50;//y轴坐标
                    iRet = PrinterDll.BPLA_PrintTruetypeStyle("结算:", nX, nY, "楷体", 26, 0, ref TrueTypefontStyle, 1);
                    nX = 400;//x轴坐标
                    nY = 50;//y轴坐标
                    iRet = PrinterDll.BPLA_PrintTruetypeStyle("1000Kg/0.25m³", nX, nY, "楷体", 26, 0, ref TrueTypefontStyle, 1);

                    // If both k and z are non-empty, they are converted with ToInt32 and used as
                    // the barcode's last two width arguments, so different widths can be tried on
                    // paper. PrintLabel passes two empty strings, which selects the 11-character
                    // defaults 20, 3, 1 instead.
                    if (k != "" && z != "")
                    {

                        iRet = PrinterDll.BPLA_PrintBarcodeEx("99999999999",
                        170, 100, 1, 24, 120, k.ToInt32(), z.ToInt32(), "000", 1, 0);
                    }
                    else
                    {

                        iRet = PrinterDll.BPLA_PrintBarcodeEx("12345678901",
                   170, 100, 1, 20, 120, 3,1, "000", 1, 0);

                    }

                    // The sample QR data has the same "QA," prefix as the real label. Its length
                    // is computed from the string itself.
                    string QRStr = "QA,12345678";
                    iRet = PrinterDll.BPLA_PrintQR(QRStr, 560, 400, 4, 2, 0, QRStr.Length);

                    // Exactly one copy is printed, regardless of any count the real label would
                    // use.
                    iRet = PrinterDll.BPLA_Print(1, 1, 1);


                    iRet = PrinterDll.BPLA_EndDoc();
                }
                else if (labeModel == "TSC DA220")
                {
                    // The command order is the same as in PrintLabel's TSC branch: open,
                    // direction, size, reference, clear the buffer, draw, print, close.
                    TSCLIB_DLL.openport(labelName);

                    //条码纸

                    TSCLIB_DLL.sendcommand("DIRECTION 1");

 

                    TSCLIB_DLL.sendcommand("SIZE 70 mm,50 mm");

 

                    TSCLIB_DLL.sendcommand("REFERENCE 0,0");

 

                    TSCLIB_DLL.clearbuffer();

 

                    TSCLIB_DLL.windowsfont(30, 70, 36, 0, 2, 0, "楷体", "香江  (12.31)");

                    TSCLIB_DLL.windowsfont(30, 105, 61, 0, 2, 0, "楷体", ">张家口 >周边地市");

                    TSCLIB_DLL.windowsfont(130, 155, 95, 0, 2, 0, "楷体", "5678-100");


                    // The sample barcode uses the "2","2" widths, which is the case PrintLabel
                    // applies to 11-character ids.
                    TSCLIB_DLL.barcode("135", "250", "128", "90", "0", "0", "2", "2", "12345678901");

                    TSCLIB_DLL.windowsfont(160, 350, 26, 0, 2, 0, "楷体", "收货张三");

                    TSCLIB_DLL.windowsfont(12, 350, 26, 0, 2, 0, "Arial", "12345678901");

                    // A two-character line name goes at x=24, as the rule in PrintLabel gives for
                    // names longer than one character.
                    TSCLIB_DLL.windowsfont(24, 250, 100, 0, 2, 0, "楷体", "12");

                    TSCLIB_DLL.sendcommand("QRCODE 460,20,M,4,M,0,M1,S2,\"N12345678\"");
                    TSCLIB_DLL.windowsfont(400, 255, 26, 0, 2, 0, "楷体", "异形");
                    TSCLIB_DLL.windowsfont(400, 280, 26, 0, 2, 0, "楷体", "三超");
                    TSCLIB_DLL.windowsfont(400, 305, 26, 0, 2, 0, "楷体", "易碎");
                    TSCLIB_DLL.windowsfont(460, 255, 26, 0, 2, 0, "楷体", "签回单");
                    TSCLIB_DLL.windowsfont(460, 305, 26, 0, 2, 0, "楷体", "勿返");
                    TSCLIB_DLL.windowsfont(280, 350, 26, 0, 2, 0, "楷体", "结算:");

                    TSCLIB_DLL.windowsfont(345, 350, 26, 0, 2, 0, "楷体", "1000Kg/0.25m³");
                    TSCLIB_DLL.windowsfont(30, 175, 55, 0, 2, 0, "楷体", "CX");

                    // One set of one copy is printed, whatever PrintNum would be in a real print.
                    TSCLIB_DLL.printlabel("1", "1");

                    TSCLIB_DLL.closeport();
                }
            }
            catch (Exception ex)
            {
                MessageDxUtil.ShowError("错误：" + ex.Message);
            }
        }
        /// <summary>
        /// 数字转大写
        /// </summary>
        /// <param name="money"></param>
        /// <returns></returns>
        private string ConvertMoney(string money)
        {
            // Each digit's value is its index into this table, so '3' maps to 叁.
            string[] str = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
            string moneyStr = "";
            int mon = 0;
            // Everything from the first "." onward is removed, so only the integer digits are
            // converted. For example, "120.50" becomes "120".
            if (money.IndexOf(".") != -1)
            {
                money = money.Remove(money.IndexOf("."));
            }
            // Counting i down from Length to 1 reads index Length - i, which walks the string left
            // to right. No place-value characters are added, so "120" gives "壹贰零". An empty string
            // gives "", and any non-digit character, such as '-', makes Convert.ToInt32 throw.
            for (int i = money.Length; i > 0; i--)
            {
                mon = Convert.ToInt32(money[money.Length - i].ToString());
                moneyStr = moneyStr + str[mon];
            }
            return moneyStr;
        }
        /// <summary>
        /// 反转字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string Reverse(string str)
        {
            // Each character is put in front of the string built so far, so "abc" becomes "a",
            // then "ba", then "cba". An empty input returns an empty string.
            string NewStr = "";
            for (int i = 0; i < str.Length; i++)
            {
                NewStr = str[i] + NewStr;
            }
            return NewStr;
        }
    }
}
