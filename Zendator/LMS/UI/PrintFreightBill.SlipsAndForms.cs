/*
 * Lays out and prints logistics paperwork through a LodopX print object and two kinds of label
 * printer, and switches the application's database connection. The printing methods build a job
 * from scratch: they set paper and page size, add text, rectangles or a barcode at fixed
 * coordinates, style each item by its position in the add order, and then print or preview. Data
 * comes from DataTable rows passed in or queried by SQL through CallerFactory services. Printer
 * names, ports, models and position offsets are read from the registry through RegistryHelper. The
 * test methods draw the same layouts with fixed sample text so alignment can be checked on paper,
 * and ToSqlInList turns a comma-separated id list into items for a SQL IN clause.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;




using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;



namespace Zendator.LMS.UI
{
    public partial class PrintFreightBill
    {


        /// <summary>
        /// Prints one pickup slip per row of dt, creating a fresh LodopX object for every row so no
        /// items carry over from the previous slip. Rows must supply SendDate, BillID, SAddress,
        /// EAddress, SubCity, FreightName, Pack and FreightNum; OperName and idcard are printed
        /// unchanged on every slip.
        /// </summary>
        public void PrintQXFHTH(DataTable dt, string OperName, string idcard)
        {
            // The pickup date is read once from the database server's clock, not the local
            // machine, so every slip in one call shows the same date.
            DateTime date = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();

            string PrintName = RegistryHelper.GetValue("FrmPrintSet_BillPrtName");
            // An empty table prints nothing, though the server date query above has already run.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ReadOrPrint.LodopX LODOP = new ReadOrPrint.LodopX();

                LODOP.CompanyName = "示例计算机系统服务有限公司";
                LODOP.License = "YOUR_LODOP_LICENSE";
                // Paper and page size are fixed for this slip; every coordinate below assumes
                // them.
                LODOP.SET_PRINT_PAPER(0, 0, 295, 458, "示范运单打印");
                LODOP.SET_PRINT_PAGESIZE(1, 780, 1900, "");
                LODOP.ADD_PRINT_TEXT(-2, 26, 202, 36, "取消发货提货单");
                LODOP.SET_PRINT_TEXT_STYLE(1, "黑体", 19, 1, 0, 0, 2);
                LODOP.ADD_PRINT_TEXT(35, 39, 173, 31, "货台留存联");
                LODOP.SET_PRINT_TEXT_STYLE(2, "黑体", 14, 0, 0, 0, 2);

                // Rectangles count as items for styling: this one is item 3, which is why the next
                // text is styled with index 4. Adding or removing any item shifts every later
                // style index.
                LODOP.ADD_PRINT_RECT(73, 2, 270, 1, 0, 1);

                LODOP.ADD_PRINT_TEXT(84, 12, 88, 25, "发货日期:");
                LODOP.SET_PRINT_TEXT_STYLE(4, "黑体", 12, 1, 0, 0, 1);
                // The stored send date is parsed and reprinted as year-month-day, dropping any
                // time part.
                LODOP.ADD_PRINT_TEXT(84, 96, 168, 25, dt.Rows[i]["SendDate"].ToString().ToDateTime().ToString("yyyy-MM-dd"));
                LODOP.SET_PRINT_TEXT_STYLE(5, "Arial", 12, 1, 0, 0, 1);

                LODOP.ADD_PRINT_TEXT(111, 12, 88, 25, "票    号:");
                LODOP.SET_PRINT_TEXT_STYLE(6, "黑体", 12, 1, 0, 0, 1);
                LODOP.ADD_PRINT_TEXT(111, 96, 168, 25, dt.Rows[i]["BillID"].ToString());
                LODOP.SET_PRINT_TEXT_STYLE(7, "Arial", 13, 1, 0, 0, 1);

                LODOP.ADD_PRINT_TEXT(137, 12, 88, 25, "运输线路:");
                LODOP.SET_PRINT_TEXT_STYLE(8, "黑体", 12, 1, 0, 0, 1);
                // The route joins start and end address with "->" and appends the sub-city only
                // when it is non-empty, e.g. A, B and empty give "A->B", while A, B, C give
                // "A->B->C".
                LODOP.ADD_PRINT_TEXT(161, 13, 278, 25, dt.Rows[i]["SAddress"].ToString() + "->" + dt.Rows[i]["EAddress"].ToString() + (dt.Rows[i]["SubCity"].ToString() != "" ? "->" + dt.Rows[i]["SubCity"].ToString() : ""));
                LODOP.SET_PRINT_TEXT_STYLE(9, "黑体", 12, 1, 0, 0, 1);

                LODOP.ADD_PRINT_TEXT(187, 12, 88, 25, "货物名称:");
                LODOP.SET_PRINT_TEXT_STYLE(10, "黑体", 12, 1, 0, 0, 1);
                LODOP.ADD_PRINT_TEXT(187, 96, 168, 25, dt.Rows[i]["FreightName"].ToString());
                LODOP.SET_PRINT_TEXT_STYLE(11, "黑体", 11, 1, 0, 0, 1);

                LODOP.ADD_PRINT_TEXT(213, 12, 88, 25, "包    装:");
                LODOP.SET_PRINT_TEXT_STYLE(12, "黑体", 12, 1, 0, 0, 1);
                LODOP.ADD_PRINT_TEXT(213, 96, 168, 25, dt.Rows[i]["Pack"].ToString());
                LODOP.SET_PRINT_TEXT_STYLE(13, "黑体", 11, 1, 0, 0, 1);

                LODOP.ADD_PRINT_TEXT(239, 12, 88, 25, "总 件 数:");
                LODOP.SET_PRINT_TEXT_STYLE(14, "黑体", 12, 1, 0, 0, 1);
                LODOP.ADD_PRINT_TEXT(239, 96, 168, 25, dt.Rows[i]["FreightNum"].ToString());
                LODOP.SET_PRINT_TEXT_STYLE(15, "黑体", 11, 1, 0, 0, 1);

                LODOP.ADD_PRINT_RECT(267, 4, 270, 1, 0, 1);
                LODOP.ADD_PRINT_TEXT(354, 12, 88, 25, "提货日期:");
                LODOP.SET_PRINT_TEXT_STYLE(17, "黑体", 12, 1, 0, 0, 1);
                LODOP.ADD_PRINT_TEXT(354, 96, 168, 25, date.ToString("yyyy-MM-dd"));
                LODOP.SET_PRINT_TEXT_STYLE(18, "Arial", 12, 1, 0, 0, 1);

                LODOP.ADD_PRINT_TEXT(381, 12, 88, 25, "操 作 员:");
                LODOP.SET_PRINT_TEXT_STYLE(19, "黑体", 12, 1, 0, 0, 1);
                LODOP.ADD_PRINT_TEXT(381, 96, 168, 25, OperName);
                LODOP.SET_PRINT_TEXT_STYLE(20, "黑体", 12, 1, 0, 0, 1);

                LODOP.ADD_PRINT_TEXT(418, 13, 193, 25, ".");
                LODOP.SET_PRINT_TEXT_STYLE(21, "黑体", 10, 0, 0, 0, 1);
                // Items are not added top to bottom: this line at y 272 is added after the
                // operator line at y 381, so its style indices 22 and 23 follow add order, not
                // position on the page.
                LODOP.ADD_PRINT_TEXT(272, 12, 88, 25, "证件号码:");
                LODOP.SET_PRINT_TEXT_STYLE(22, "黑体", 12, 1, 0, 0, 1);
                LODOP.ADD_PRINT_TEXT(272, 96, 193, 25, idcard);
                LODOP.SET_PRINT_TEXT_STYLE(23, "黑体", 11, 1, 0, 0, 1);

                LODOP.ADD_PRINT_RECT(351, 4, 270, 1, 0, 1);

                LODOP.ADD_PRINT_TEXT(296, 12, 88, 25, "签字:");
                LODOP.SET_PRINT_TEXT_STYLE(25, "黑体", 12, 1, 0, 0, 1);
                // Only a non-empty configured name selects a printer; otherwise the job goes to
                // whichever printer the object uses by default.
                if (PrintName != "")
                {
                    LODOP.SET_PRINTER_INDEXA(PrintName);
                }

                // Printing inside the loop makes each row a separate job.
                LODOP.PRINTB();

            }
        }


        /// <summary>
        /// Previews the lost-bill form with fixed sample values over a background image, shifted by
        /// the X and Y offsets, so the offsets later read by PrintBillLost can be tried out first.
        /// Field coordinates match PrintBillLost one for one.
        /// </summary>
        public void PrintBillLostTest(int X, int Y)
        {
            ReadOrPrint.LodopX LODOP = new ReadOrPrint.LodopX();

            // The paper origin starts at -100 vertically and -50 horizontally, so Y moves the
            // layout down and X moves it right; PrintBillLost applies the same formula.
            LODOP.SET_PRINT_PAPER(-100 + Y, -50 + X, 1075, 756, "12345678");
            LODOP.SET_PRINT_PAGESIZE(1, 1850, 1016, "");
            // The background image is loaded from the application's startup folder and appears
            // only in this preview; PrintBillLost adds none.
            string strFile = Application.StartupPath + "\\样例挂失单-剪.jpeg";
            LODOP.ADD_PRINT_SETUP_BKIMG(strFile);
            LODOP.ADD_PRINT_TEXT(200, 201, 159, 30, "205-02-13");
            LODOP.SET_PRINT_TEXT_STYLE(1, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(200, 394, 159, 30, "张三明");
            LODOP.SET_PRINT_TEXT_STYLE(2, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(200, 580, 189, 30, "13800000001");
            LODOP.SET_PRINT_TEXT_STYLE(3, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(240, 202, 159, 30, "洛阳");
            LODOP.SET_PRINT_TEXT_STYLE(4, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(240, 394, 159, 30, "李小明");
            LODOP.SET_PRINT_TEXT_STYLE(5, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(240, 580, 189, 30, "13800000002");
            LODOP.SET_PRINT_TEXT_STYLE(6, "宋体", 12, 0, 0, 0, 1);

            LODOP.ADD_PRINT_TEXT(163, 587, 213, 30, "205-02-13");
            LODOP.SET_PRINT_TEXT_STYLE(7, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(281, 202, 159, 30, "10000001");
            LODOP.SET_PRINT_TEXT_STYLE(8, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(281, 394, 159, 30, "八宝一部");
            LODOP.SET_PRINT_TEXT_STYLE(9, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(281, 580, 212, 30, "黄票丢失");
            LODOP.SET_PRINT_TEXT_STYLE(10, "宋体", 12, 0, 0, 0, 1);

            LODOP.ADD_PRINT_TEXT(366, 410, 438, 30, "110101199001011234");
            LODOP.SET_PRINT_TEXT_STYLE(11, "宋体", 12, 0, 0, 0, 1);

            LODOP.ADD_PRINT_TEXT(446, 200, 159, 30, "张经理");
            LODOP.SET_PRINT_TEXT_STYLE(12, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(406, 410, 438, 30, "110101199001011234");
            LODOP.SET_PRINT_TEXT_STYLE(13, "宋体", 12, 0, 0, 0, 1);
            LODOP.SET_PRINT_TEXT_STYLE(13, "宋体", 12, 0, 0, 0, 1);

            // Eight fixed characters stand in at the amount-in-words cells, from x 230 to 550,
            // which PrintBillLost fills from the converted amount.
            LODOP.ADD_PRINT_TEXT(325, 230, 49, 30, "壹");
            LODOP.SET_PRINT_TEXT_STYLE(14, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(325, 280, 44, 30, "贰");
            LODOP.SET_PRINT_TEXT_STYLE(15, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(325, 330, 44, 30, "叁");
            LODOP.SET_PRINT_TEXT_STYLE(16, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(325, 370, 44, 30, "肆");
            LODOP.SET_PRINT_TEXT_STYLE(17, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(325, 420, 44, 30, "伍");
            LODOP.SET_PRINT_TEXT_STYLE(18, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(325, 460, 44, 30, "陆");
            LODOP.SET_PRINT_TEXT_STYLE(19, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(325, 510, 44, 30, "柒");
            LODOP.SET_PRINT_TEXT_STYLE(20, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(325, 550, 44, 30, "捌");
            LODOP.SET_PRINT_TEXT_STYLE(21, "宋体", 12, 0, 0, 0, 1);

            LODOP.ADD_PRINT_TEXT(325, 630, 112, 30, "12345678");
            LODOP.SET_PRINT_TEXT_STYLE(22, "宋体", 14, 0, 0, 0, 1);

            // Preview lets the operator inspect placement without using paper.
            LODOP.PREVIEW();
        }


        /// <summary>
        /// Prints the lost-bill form from the first row of dt only, on the same layout as
        /// PrintBillLostTest, using the saved X and Y offsets. The row must supply SendDate, SName,
        /// Sphone, Eaddress, EName, EPhone, LostDate, BillId, SAddress, Remark, SNameID, Oper,
        /// LostID and Commision.
        /// </summary>
        public void PrintBillLost(DataTable dt)
        {
            int X = 0;
            int Y = 0;
            try
            {
                // A missing or non-numeric registry value leaves the offset at 0, since TryParse
                // sets its out value to 0 on failure.
                int.TryParse(RegistryHelper.GetValue("FrmLostSet_X"), out X);
                int.TryParse(RegistryHelper.GetValue("FrmLostSet_Y"), out Y);
            }
            catch { }
            ReadOrPrint.LodopX LODOP = new ReadOrPrint.LodopX();

            LODOP.CompanyName = "示例计算机系统服务有限公司";
            LODOP.License = "YOUR_LODOP_LICENSE";
            // Same origin formula as the test preview: X 10 and Y 20 give left -40 and top -80.
            LODOP.SET_PRINT_PAPER(-100 + Y, -50 + X, 1075, 756, "");
            LODOP.SET_PRINT_PAGESIZE(1, 1850, 1016, "");
            LODOP.ADD_PRINT_TEXT(200, 201, 159, 30, dt.Rows[0]["SendDate"].ToString());
            LODOP.SET_PRINT_TEXT_STYLE(1, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(200, 394, 159, 30, dt.Rows[0]["SName"].ToString());
            LODOP.SET_PRINT_TEXT_STYLE(2, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(200, 580, 189, 30, dt.Rows[0]["Sphone"].ToString());
            LODOP.SET_PRINT_TEXT_STYLE(3, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(240, 202, 159, 30, dt.Rows[0]["Eaddress"].ToString());
            LODOP.SET_PRINT_TEXT_STYLE(4, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(240, 394, 159, 30, dt.Rows[0]["EName"].ToString());
            LODOP.SET_PRINT_TEXT_STYLE(5, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(240, 580, 189, 30, dt.Rows[0]["EPhone"].ToString());
            LODOP.SET_PRINT_TEXT_STYLE(6, "宋体", 12, 0, 0, 0, 1);

            LODOP.ADD_PRINT_TEXT(163, 587, 213, 30, dt.Rows[0]["LostDate"].ToString());
            LODOP.SET_PRINT_TEXT_STYLE(7, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(281, 202, 159, 30, dt.Rows[0]["BillId"].ToString());
            LODOP.SET_PRINT_TEXT_STYLE(8, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(281, 394, 159, 30, dt.Rows[0]["SAddress"].ToString());
            LODOP.SET_PRINT_TEXT_STYLE(9, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(281, 580, 212, 30, dt.Rows[0]["Remark"].ToString());
            LODOP.SET_PRINT_TEXT_STYLE(10, "宋体", 12, 0, 0, 0, 1);

            LODOP.ADD_PRINT_TEXT(366, 410, 438, 30, dt.Rows[0]["SNameID"].ToString());
            LODOP.SET_PRINT_TEXT_STYLE(11, "宋体", 12, 0, 0, 0, 1);

            LODOP.ADD_PRINT_TEXT(446, 200, 159, 30, dt.Rows[0]["Oper"].ToString());
            LODOP.SET_PRINT_TEXT_STYLE(12, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(406, 410, 438, 30, dt.Rows[0]["LostID"].ToString());
            LODOP.SET_PRINT_TEXT_STYLE(13, "宋体", 12, 0, 0, 0, 1);

            // The amount is rounded to whole units before conversion, e.g. 1234.56 becomes "1235";
            // ConvertMoney's result is then placed one character per cell.
            string bigAmount = ConvertMoney(dt.Rows[0]["Commision"].ToString().ToDecimal().ToString("f0"));
            int BigDigit = bigAmount.Length;
            // Characters are placed from the last one backwards, right to left: i=1 puts the last
            // character at x 465, i=2 the one before it at 415, and from i=3 the step shrinks to
            // 48, giving 371, 323, 275, 227. A three-character result fills 465, 415 and 371.
            // Style indices start at 14 because 13 texts were added before.
            for (int i = 1; i <= bigAmount.Length; i++)
            {
                if (i == 1 || i == 2)
                {
                    LODOP.ADD_PRINT_TEXT(325, 515 - 50 * i, 189, 30, bigAmount[bigAmount.Length - i].ToString());
                    LODOP.SET_PRINT_TEXT_STYLE(13 + i, "宋体", 12, 0, 0, 0, 1);
                }
                else
                {
                    LODOP.ADD_PRINT_TEXT(325, 515 - 48 * i, 189, 30, bigAmount[bigAmount.Length - i].ToString());
                    LODOP.SET_PRINT_TEXT_STYLE(13 + i, "宋体", 12, 0, 0, 0, 1);
                }

            }
            // Two fixed "零" cells follow at x 510 and 550, right of the converted characters;
            // their style indices come after the BigDigit converted characters, e.g. 17 and 18
            // when BigDigit is 3.
            LODOP.ADD_PRINT_TEXT(325, 510, 189, 30, "零");
            LODOP.SET_PRINT_TEXT_STYLE(13 + BigDigit + 1, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(325, 550, 189, 30, "零");
            LODOP.SET_PRINT_TEXT_STYLE(13 + BigDigit + 2, "宋体", 12, 0, 0, 0, 1);

            // The raw Commision text, not the rounded value, is printed in the figure box in a
            // larger font, styled as the last item added.
            LODOP.ADD_PRINT_TEXT(325, 625, 189, 30, dt.Rows[0]["Commision"].ToString());
            LODOP.SET_PRINT_TEXT_STYLE(13 + BigDigit + 3, "宋体", 14, 0, 0, 0, 1);

            LODOP.PRINTB();
        }

        /// <summary>
        /// 打印终端标签
        /// </summary>
        /// <param name="BillID"></param>
        /// <param name="PrintNum"></param>
        public void PrintDHKLabel(string BillID, string PrintNum)
        {
            // Prints an address label for one bill on the label printer model named in the
            // registry, falling back to a sample label when the bill has no rows; any exception is
            // shown in an error box instead of propagating.
            try
            {
                #region  打印标签
                string labelName = RegistryHelper.GetValue("FrmPrintSet_NameDKH");
                string labelPort = RegistryHelper.GetValue("FrmPrintSet_PortDKH");
                string labeModel = RegistryHelper.GetValue("FrmPrintSet_ModelDKH");
                // && binds tighter than ||, so this returns when name and port are both empty, or
                // when the model is empty; a set model with only one of name or port goes on.
                if (labelName == "" && labelPort == "" || labeModel == "")
                {
                    return;
                }
                // At most five detail rows come back, one per goods line, and the header fields
                // are taken from the first. The bill id is embedded as a SQL literal with single
                // quotes doubled, and a null id becomes an empty string.
                string strSql = "select top 5 saddress,eaddress,ename,billcode,GoodsName,d.LineName,d.PlatCode from v_FreightBillInfo a inner join TF_BillDetail b on a.id=b.BillPkid left join TM_CityList c on a.EndStation=c.StationID left join TT_LineMain d on c.LineID=d.ID where billid='" + (BillID ?? "").Replace("'", "''") + "'";
                DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
                // With no matching rows the sample label from PrintDHKLabelTest is printed rather
                // than nothing.
                if (dt.Rows.Count == 0)
                {
                    PrintDHKLabelTest(labeModel, labelName, labelPort);
                }
                else
                {
                    DataRow dr = dt.Rows[0];
                    // Only two model strings are handled and any other model prints nothing. The
                    // first is driven through PrintLab calls on the printer name, the second
                    // through command text sent to the configured port.
                    if (labeModel == "博思得QX/Q8")
                    {
                        PrintLab.OpenPort(labelName);
                        PrintLab.PTK_ClearBuffer();
                        PrintLab.PTK_SetLabelWidth(560);
                        PrintLab.PTK_SetDarkness(10);
                        PrintLab.PTK_SetPrintSpeed(2);
                        PrintLab.PTK_SetDirection(66);
                        PrintLab.PTK_DrawTextTrueTypeW(30, 20, 35, 0, "黑体", 1, 400, false, false, false, "A", dr["saddress"].ToString() + ">");
                        PrintLab.PTK_DrawTextTrueTypeW(140, 5, 70, 0, "黑体", 1, 400, false, false, false, "C", dr["eaddress"].ToString());
                        PrintLab.PTK_DrawTextTrueTypeW(20, 85, 40, 0, "黑体", 1, 400, false, false, false, "D", "收货人:" + dr["ename"].ToString() + "  " + dr["billcode"].ToString());
                        // The barcode encodes the bill id exactly as passed in, not the billcode
                        // column.
                        PrintLab.PTK_DrawBarcode(30, 135, 0, "1", 5, 5, 65, 'B', BillID);
                        PrintLab.PTK_DrawTextTrueTypeW(500, 115, 140, 0, "黑体", 5, 900, false, false, false, "E", dr["PlatCode"].ToString());

                        // The first goods line carries the prefix at x 20; later lines are
                        // indented to x 95 and stepped 30 down, so row 1 lands at y 255 and row 4,
                        // the last possible with top 5, at y 345.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (i == 0)
                            {
                                PrintLab.PTK_DrawTextTrueTypeW(20, 225, 27, 0, "黑体", 1, 400, false, false, false, "F" + i, "货名:" + dt.Rows[i]["GoodsName"].ToString());
                            }
                            else
                            {
                                PrintLab.PTK_DrawTextTrueTypeW(95, 225 + 30 * i, 27, 0, "黑体", 1, 400, false, false, false, "F" + i, dt.Rows[i]["GoodsName"].ToString());
                            }
                        }

                        // PrintNum goes through ToInt32(0) and a uint cast to become the copy
                        // count; the port is closed after the label is sent.
                        PrintLab.PTK_PrintLabel((uint)PrintNum.ToInt32(0), 1);
                        PrintLab.ClosePort();
                    }
                    else if (labeModel == "斑马GK888")
                    {
                        // Each line built below is one printer command ending in CRLF: N clears
                        // the buffer, D15 and S2 set darkness and speed, q560 sets label width, A
                        // lines draw text, B draws the bill id barcode and P takes the copy count,
                        // here PrintNum as text. This branch prints line name and bill code but no
                        // goods names.
                        Printer print = new Printer(labelPort);
                        StringBuilder builder = new StringBuilder();
                        builder.Append(" \r\n");
                        builder.Append("N\r\n");
                        builder.Append("D15\r\n");
                        builder.Append("S2\r\n");
                        builder.Append("q560\r\n");
                        builder.Append("A10,30,0,8,1,1,N,\"" + dr["SAddress"].ToString() + "\"\r\n");
                        builder.Append("A150,20,0,8,2,2,N,\">" + dr["EAddress"].ToString() + "\"\r\n");
                        builder.Append("A5,120,0,8,2,2,N,\"" + dr["LineName"].ToString() + "\"\r\n");
                        builder.Append("A165,120,0,4,3,4,N,\"" + dr["BillCode"].ToString() + "\"\r\n");
                        builder.Append("B10,230,0,1,5,7,100,B,\"" + BillID + "\"\r\n");
                        builder.Append("A450,240,0,5,2,2,N,\"" + dr["PlatCode"].ToString() + "\"\r\n");
                        builder.Append("P" + PrintNum + "\r\n");
                        string msg = print.PrintLine(builder.ToString());
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageDxUtil.ShowError("错误:" + ex.Message);
            }
        }
        /// <summary>
        /// 打印测试终端标签
        /// </summary>
        /// <param name="labeModel"></param>
        /// <param name="labelName"></param>
        /// <param name="labelPort"></param>
        public void PrintDHKLabelTest(string labeModel, string labelName, string labelPort)
        {

            // Prints a fixed sample label on the given model so printer settings can be checked;
            // PrintDHKLabel calls it when a bill has no rows. The first model uses labelName, the
            // second labelPort, and any other model prints nothing.
            try
            {
                if (labeModel == "博思得QX/Q8")
                {
                    PrintLab.OpenPort(labelName);
                    PrintLab.PTK_ClearBuffer();
                    PrintLab.PTK_SetLabelWidth(560);
                    PrintLab.PTK_SetDarkness(10);
                    PrintLab.PTK_SetPrintSpeed(2);
                    PrintLab.PTK_SetDirection(66);
                    PrintLab.PTK_DrawTextTrueTypeW(30, 20, 35, 0, "黑体", 1, 400, false, false, false, "A", "京东>");
                    PrintLab.PTK_DrawTextTrueTypeW(140, 5, 70, 0, "黑体", 1, 400, false, false, false, "C", "夏邑夏邑夏邑");
                    PrintLab.PTK_DrawTextTrueTypeW(20, 85, 40, 0, "黑体", 1, 400, false, false, false, "D", "收货人:带细雨  8888-88");
                    PrintLab.PTK_DrawBarcode(30, 135, 0, "1", 5, 5, 75, 'B', "12348888");
                    PrintLab.PTK_DrawTextTrueTypeW(500, 115, 140, 0, "黑体", 5, 900, false, false, false, "E", "2");
                    PrintLab.PTK_DrawTextTrueTypeW(20, 235, 27, 0, "黑体", 1, 400, false, false, false, "F", "货名:格兰仕空调");
                    PrintLab.PTK_DrawTextTrueTypeW(95, 265, 27, 0, "黑体", 1, 400, false, false, false, "G", "格兰仕滚筒 赠送礼包");
                    PrintLab.PTK_DrawTextTrueTypeW(95, 295, 27, 0, "黑体", 1, 400, false, false, false, "H", "格兰仕冰箱");
                    PrintLab.PTK_DrawTextTrueTypeW(95, 325, 27, 0, "黑体", 1, 400, false, false, false, "I", "TCL50寸电视");
                    PrintLab.PTK_DrawTextTrueTypeW(95, 355, 27, 0, "黑体", 1, 400, false, false, false, "J", "联想笔记本电脑");
                    PrintLab.PTK_PrintLabel(1, 1);
                    PrintLab.ClosePort();
                }
                else if (labeModel == "斑马GK888")
                {
                    Printer print = new Printer(labelPort);
                    StringBuilder builder = new StringBuilder();
                    builder.Append(" \r\n");
                    builder.Append("N\r\n");
                    builder.Append("D15\r\n");
                    builder.Append("S2\r\n");
                    builder.Append("q560\r\n");
                    builder.Append("A10,30,0,8,1,1,N,\"京东一部\"\r\n");
                    builder.Append("A150,20,0,8,2,2,N,\"-夏邑夏邑\"\r\n");
                    builder.Append("A5,120,0,8,2,2,N,\"收货人:张三瞎\"\r\n");
                    builder.Append("A165,120,0,4,3,4,N,\"货号:8888-88\"\r\n");
                    builder.Append("A10,120,0,8,2,2,N,\"货名:格兰仕空调\"\r\n");
                    builder.Append("P1\r\n");
                    string msg = print.PrintLine(builder.ToString());
                    // Unlike PrintDHKLabel, a non-empty result from PrintLine is shown here as an
                    // error.
                    if (msg != "")
                    {
                        MessageDxUtil.ShowError(msg);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageDxUtil.ShowError("错误：" + ex.Message);
            }
        }

        /// <summary>
        /// 切换数据库
        /// </summary>
        /// <param name="NewDataBase"></param>
        public void SetDataBase(string NewDataBase)
        {
            // Looks up the database choice whose Memo equals NewDataBase, with single quotes
            // doubled; its conValue must hold the server and catalog joined by '^'.
            DataTable dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName = 'DataBase' and Memo='" + (NewDataBase ?? "").Replace("'", "''") + "'");
            if (dt.Rows.Count == 0)
            {
                MessageDxUtil.ShowError("未找到数据库");
                return;
            }

            // The executable's own config file is opened for writing; the connection rewritten is
            // the one named as default in the dataConfiguration section.
            Configuration cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            String connListKey = ((DatabaseSettings)ConfigurationManager.GetSection("dataConfiguration")).DefaultDatabase;

            string strconn = cfg.ConnectionStrings.ConnectionStrings[connListKey].ConnectionString;
            // Rebuilds the string segment by segment, keeping order: segments containing "Initial
            // Catalog" or "Data Source" are replaced, empty ones dropped and the rest kept. For
            // conValue "srv^db", "Data Source=x;Initial Catalog=y;User ID=u;" becomes "Data
            // Source=srv;Initial Catalog=db;User ID=u;". Contains is case-sensitive, so
            // differently cased keys stay unchanged.
            string[] segments = strconn.Split(';');
            strconn = "";
            foreach (string segment in segments)
            {
                if (segment.Contains("Initial Catalog"))
                {

                    strconn += "Initial Catalog=" + dt.Rows[0]["conValue"].ToString().Split('^')[1] + ";";
                }
                else if (segment.Contains("Data Source"))
                {
                    strconn += "Data Source=" + dt.Rows[0]["conValue"].ToString().Split('^')[0] + ";";
                }
                else
                { if (segment.Trim() != "") { strconn += segment + ";"; } }
            }
            cfg.ConnectionStrings.ConnectionStrings[connListKey].ConnectionString = strconn;
            // Saving writes only modified sections back to the config file on disk.
            cfg.Save(ConfigurationSaveMode.Modified);

            // Refreshing drops the cached connectionStrings section so later reads in this process
            // see the new string.
            ConfigurationManager.RefreshSection("connectionStrings");
        }

        /// <summary>
        /// 打印代收单
        /// </summary>
        /// <param name="FullName"></param>
        /// <param name="strId"></param>
        public void PrintCommisionPut(string FullName, string strId)
        {

            // strId is a comma-separated list of freight bill IDs turned into IN items by
            // ToSqlInList; matching view rows are ordered by BillID and carry the server time as
            // nowdate.
            string sSql = @"select *,getdate() nowdate from V_CommisionPut where BillID in (select BillID from TF_FreightBill where ID in("
                          + ToSqlInList(strId) + ")) order by BillID ";

            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sSql);
            // No matching rows means nothing is printed.
            if (dt.Rows.Count == 0) return;


            // The print object is created from its COM class id through Marshal.GetTypeFromCLSID
            // and Activator.CreateInstance rather than with new.
            ReadOrPrint.LodopX LODOP = (ReadOrPrint.LodopX)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("2105C259-1E0C-4534-8141-A753534CB4CA")));

            LODOP.CompanyName = "示例计算机系统服务有限公司";
            LODOP.License = "YOUR_LODOP_LICENSE";

        }

        public void PrintIncomeBill(CityRemitanceInfo info, string stationName)
        {
        }

        /// <summary>
        /// Turns a comma-separated list into items for a SQL IN clause. Blank items are dropped,
        /// items that parse as long stay bare, and others become single-quoted literals with inner
        /// quotes doubled; an item already wrapped in quotes is first unwrapped and unescaped so it
        /// is not quoted twice. Example: "12, 'A''B' ,x'y," gives 12,'A''B','x''y'. Null or empty
        /// input gives an empty string.
        /// </summary>
        private static string ToSqlInList(string ids)
        {
            List<string> items = new List<string>();
            foreach (string part in (ids ?? "").Split(','))
            {
                string item = part.Trim();
                if (item == "") continue;
                long number;
                // long.TryParse also accepts a leading sign, so "-5" stays bare too.
                if (long.TryParse(item, out number))
                {
                    items.Add(item);
                    continue;
                }
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                {
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                }
                items.Add("'" + item.Replace("'", "''") + "'");
            }
            return string.Join(",", items);
        }

        /// <summary>
        /// 测试无卡转账打印
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        public void PrintCWZZTest(int X, int Y)
        {
            // Previews the cardless transfer receipt with each field's caption as placeholder text
            // over a background image from the startup folder, so X and Y can be tuned. Unlike the
            // lost-bill form, the offsets are applied with no base shift.
            ReadOrPrint.LodopX LODOP = (ReadOrPrint.LodopX)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("2105C259-1E0C-4534-8141-A753534CB4CA")));


            LODOP.SET_PRINT_PAPER(Y, X, 783, 359, "测试转账单打印");
            LODOP.SET_PRINT_PAGESIZE(1, 2088, 950, "");
            string strFile = Application.StartupPath + "\\示范物流无卡转账收据(2088-950切).jpg";

            LODOP.ADD_PRINT_SETUP_BKIMG(strFile);
            LODOP.ADD_PRINT_TEXT(82, 158, 202, 28, "姓名");
            LODOP.SET_PRINT_TEXT_STYLE(1, "宋体", 12, 0, 0, 0, 2);
            LODOP.ADD_PRINT_TEXT(82, 458, 308, 28, "身份证号");
            LODOP.SET_PRINT_TEXT_STYLE(2, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(113, 221, 74, 28, "张数");
            LODOP.SET_PRINT_TEXT_STYLE(3, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(113, 429, 107, 28, "代收款小写");
            LODOP.SET_PRINT_TEXT_STYLE(4, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(145, 138, 211, 28, "百万");
            LODOP.SET_PRINT_TEXT_STYLE(5, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(145, 595, 158, 28, "户名");
            LODOP.SET_PRINT_TEXT_STYLE(6, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(174, 138, 413, 28, "账号");
            LODOP.SET_PRINT_TEXT_STYLE(7, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(270, 165, 95, 28, "发货人");
            LODOP.SET_PRINT_TEXT_STYLE(8, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(270, 404, 158, 28, "手机");
            LODOP.SET_PRINT_TEXT_STYLE(9, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(270, 650, 105, 28, "收票员");
            LODOP.SET_PRINT_TEXT_STYLE(10, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(301, 165, 142, 28, "审核员");
            LODOP.SET_PRINT_TEXT_STYLE(11, "宋体", 12, 0, 0, 0, 1);

            // Year, month and day sit in three separate cells, filled here with sample values.
            LODOP.ADD_PRINT_TEXT(54, 230, 123, 28, "2021");
            LODOP.SET_PRINT_TEXT_STYLE(12, "宋体", 12, 0, 0, 0, 3);
            LODOP.ADD_PRINT_TEXT(54, 371, 36, 28, "05");
            LODOP.SET_PRINT_TEXT_STYLE(13, "宋体", 12, 0, 0, 0, 2);
            LODOP.ADD_PRINT_TEXT(54, 423, 41, 28, "02");
            LODOP.SET_PRINT_TEXT_STYLE(14, "宋体", 12, 0, 0, 0, 2);

            LODOP.ADD_PRINT_TEXT(210, 528, 185, 28, "网点电话");
            LODOP.SET_PRINT_TEXT_STYLE(15, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(301, 348, 157, 28, "手续费:");
            LODOP.SET_PRINT_TEXT_STYLE(16, "宋体", 12, 0, 0, 0, 1);
            LODOP.ADD_PRINT_TEXT(301, 537, 173, 28, "实发:");
            LODOP.SET_PRINT_TEXT_STYLE(17, "宋体", 12, 0, 0, 0, 1);
            LODOP.PREVIEW();
        }
    }
}
