/*
 * Builds freight bills as print jobs on a LodopX object and sends them to a printer, with the
 * layout chosen by a printer type read from the registry. PrintBilltest reads the type and an
 * optional printer name, then takes one of three paths. The thermal path builds and silently
 * prints two slips, one after the other, on one instance. The dot-matrix path builds one page that
 * the caller's X and Y shift, and shows a preview before any silent print. The third path hands X
 * and Y on to PrintBilltestNew. Every text printed here is a literal, and within each job the
 * order of the add calls fixes the numbers that the style calls use.
 */
using System;
using System.Windows.Forms;
using ReadOrPrint;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;

namespace Zendator.LMS.UI
{
    public partial class PrintFreightBill
    {

        /// <summary>
        /// X and Y are read only by the dot-matrix branch, where they move the page start, and by
        /// the hand-off to PrintBilltestNew; the thermal branch ignores them. Nothing is returned
        /// and nothing is caught, so a failure inside LodopX or RegistryHelper reaches the caller.
        /// </summary>
        public void PrintBilltest(int X, int Y)
        {
            // The type is matched by exact string equality against three values below, and there
            // is no final else, so any other string falls through and the method returns without
            // printing anything.
            string PrintType = RegistryHelper.GetValue("FrmPrintSet_Printer");
            // Used only as a guard before each SET_PRINTER_INDEXA call: an empty name skips
            // printer selection for that job, leaving LodopX to print without an explicit printer
            // choice.
            string PrintName = RegistryHelper.GetValue("FrmPrintSet_BillPrtName");

            // Thermal roll path: two separate jobs are built and printed in sequence, first a
            // shorter slip marked 网点留存 and then a taller one marked 客户留存.
            if (PrintType == "热敏")//80的纸打印 
            {
                // This one instance serves both slips; the second slip's layout is started on the
                // same object after the first PRINTB.
                LodopX pLodop = new LodopX();

             
                //全局设置
                pLodop.CompanyName = "示例科技有限公司";		//免费版用  
                pLodop.License = "YOUR_LODOP_LICENSE";//瘦终端用
                // The first two values are the slots that the dot-matrix branch fills from Y and
                // X; width stays 295 on both slips, while the height is 543 here against 691 for
                // the customer slip, whose items reach down to top 656.
                pLodop.SET_PRINT_PAPER(2, 0, 295, 543, "远航运单打印");
                // Orientation 1 with 780 by 1900 in Lodop's tenth-of-a-millimetre units, a page 78
                // mm wide and 190 mm long.
                pLodop.SET_PRINT_PAGESIZE(1, 780, 1900, "");
                //1.小票上面

                pLodop.ADD_PRINT_TEXT(-2, 26, 202, 36, "远航速运发货单");
                // The first argument of each SET_PRINT_TEXT_STYLE is the item's position among the
                // ADD_PRINT_TEXT and ADD_PRINT_RECT calls since the job began, counting from 1,
                // and rectangles take numbers too: the rectangle added after item 5 is item 6, so
                // the next style call uses 7. Inserting or removing any add call shifts every
                // later number, and a stale number restyles the wrong item.
                pLodop.SET_PRINT_TEXT_STYLE(1, "黑体", 19, 1, 0, 0, 2);
                // The \n splits the label onto two lines inside a box 39 wide and 41 high at the
                // right end of the title row.
                pLodop.ADD_PRINT_TEXT(-2, 236, 39, 41, "网点\n留存");
                pLodop.SET_PRINT_TEXT_STYLE(2, "黑体", 9, 1, 0, 0, 1);

                // ADD_PRINT_TEXT takes top, left, width, height and text; a label and its value
                // share one top value, so moving a row means changing that number in every call of
                // the row.
                pLodop.ADD_PRINT_TEXT(31, 5, 48, 25, "单号:");
                pLodop.SET_PRINT_TEXT_STYLE(3, "黑体", 10, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(31, 41, 118, 25, "56781234-100");
                pLodop.SET_PRINT_TEXT_STYLE(4, "黑体", 11, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(31, 151, 122, 25, "2014-10-24 12:45");
                pLodop.SET_PRINT_TEXT_STYLE(5, "黑体", 10, 1, 0, 0, 3);
                // Though added early, this box covers the full width from top 287 to 421 (287 +
                // 134). It encloses the remarks and the two bottom-left cells added near the end,
                // and as an add call it takes item number 6.
                pLodop.ADD_PRINT_RECT(287, 2, 270, 134, 0, 2);

                pLodop.ADD_PRINT_TEXT(52, 5, 47, 25, "运输:");
                pLodop.SET_PRINT_TEXT_STYLE(7, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(52, 45, 225, 25, "科技市场");
                pLodop.SET_PRINT_TEXT_STYLE(8, "黑体", 10, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(103, 5, 68, 25, "发货人:");
                pLodop.SET_PRINT_TEXT_STYLE(9, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(103, 55, 85, 25, "张三");
                pLodop.SET_PRINT_TEXT_STYLE(10, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(103, 130, 47, 25, "电话:");
                pLodop.SET_PRINT_TEXT_STYLE(11, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(103, 171, 102, 25, "13512345678");
                pLodop.SET_PRINT_TEXT_STYLE(12, "Arial", 10, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(129, 5, 68, 25, "收货人:");
                pLodop.SET_PRINT_TEXT_STYLE(13, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(129, 55, 85, 25, "赵四");
                pLodop.SET_PRINT_TEXT_STYLE(14, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(129, 130, 47, 25, "电话:");
                pLodop.SET_PRINT_TEXT_STYLE(15, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(129, 171, 102, 25, "18998765432");
                pLodop.SET_PRINT_TEXT_STYLE(16, "Arial", 10, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(79, 5, 124, 22, "会员号:");
                pLodop.SET_PRINT_TEXT_STYLE(17, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(76, 130, 144, 25, "会员:");
                pLodop.SET_PRINT_TEXT_STYLE(18, "黑体", 10, 0, 0, 0, 1);

                pLodop.ADD_PRINT_TEXT(162, 5, 48, 22, "货名:");
                pLodop.SET_PRINT_TEXT_STYLE(19, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(162, 42, 136, 25, "家具");
                pLodop.SET_PRINT_TEXT_STYLE(20, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(162, 191, 48, 22, "件数:");
                pLodop.SET_PRINT_TEXT_STYLE(21, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(162, 227, 41, 25, "43");
                pLodop.SET_PRINT_TEXT_STYLE(22, "黑体", 10, 1, 0, 0, 3);
                pLodop.ADD_PRINT_TEXT(187, 5, 48, 22, "包装:");
                pLodop.SET_PRINT_TEXT_STYLE(23, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(187, 43, 110, 25, "木板");
                pLodop.SET_PRINT_TEXT_STYLE(24, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(187, 163, 105, 25, "342KG/0.34M");
                pLodop.SET_PRINT_TEXT_STYLE(25, "黑体", 10, 1, 0, 0, 3);

                pLodop.ADD_PRINT_TEXT(216, 6, 73, 25, "全程运费:");
                pLodop.SET_PRINT_TEXT_STYLE(26, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_RECT(210, 2, 270, 78, 0, 2);

                pLodop.ADD_PRINT_TEXT(216, 71, 91, 25, "提付 234元");
                pLodop.SET_PRINT_TEXT_STYLE(28, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(216, 160, 64, 25, "送货费:");
                pLodop.SET_PRINT_TEXT_STYLE(29, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(216, 212, 52, 25, "200元");
                pLodop.SET_PRINT_TEXT_STYLE(30, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(239, 6, 73, 25, "声明价值:");
                pLodop.SET_PRINT_TEXT_STYLE(31, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(239, 71, 91, 25, "20000");
                pLodop.SET_PRINT_TEXT_STYLE(32, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(239, 160, 64, 25, "保  费:");
                pLodop.SET_PRINT_TEXT_STYLE(33, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(239, 212, 52, 25, "2元");
                pLodop.SET_PRINT_TEXT_STYLE(34, "Arial", 10, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(263, 6, 73, 25, "代收货款:");
                pLodop.SET_PRINT_TEXT_STYLE(35, "黑体", 10, 0, 0, 0, 1);
                // At top 396 this value lands on the row of the 开单应收 label added further down, not
                // beside 代收货款; the amount shown beside 代收货款 is the 12300元 added later at top 263,
                // left 71.
                pLodop.ADD_PRINT_TEXT(396, 70, 74, 25, "12345");
                pLodop.SET_PRINT_TEXT_STYLE(36, "黑体", 12, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(263, 160, 64, 25, "回  单:");
                pLodop.SET_PRINT_TEXT_STYLE(37, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(263, 212, 55, 25, "签回单");
                pLodop.SET_PRINT_TEXT_STYLE(38, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(291, 6, 78, 25, "备  注:");
                pLodop.SET_PRINT_TEXT_STYLE(39, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(310, 6, 122, 61, "不雅摔了啊 ");
                pLodop.SET_PRINT_TEXT_STYLE(40, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(290, 131, 145, 57, "请仔细阅读保价声明及背面服务条款。");
                pLodop.SET_PRINT_TEXT_STYLE(41, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(374, -1, 72, 25, "开单人:");
                pLodop.SET_PRINT_TEXT_STYLE(42, "黑体", 10, 0, 0, 0, 3);
                pLodop.ADD_PRINT_TEXT(374, 70, 58, 25, "张三四");
                pLodop.SET_PRINT_TEXT_STYLE(43, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(396, -1, 72, 25, "开单应收:");
                pLodop.SET_PRINT_TEXT_STYLE(44, "黑体", 10, 0, 0, 0, 3);
                // This is the value printed beside the 代收货款 label, even though it is added near
                // the end; its item number 45 comes from call order, not from its place on the
                // page.
                pLodop.ADD_PRINT_TEXT(263, 71, 90, 25, "12300元");
                pLodop.SET_PRINT_TEXT_STYLE(45, "黑体", 12, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(347, 132, 97, 25, "发货人签字:");
                pLodop.SET_PRINT_TEXT_STYLE(46, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(461, 26, 117, 25, "");
                pLodop.SET_PRINT_TEXT_STYLE(47, "黑体", 10, 0, 0, 0, 3);

                // These full-width boxes stack the slip into bands, each starting one unit above
                // where the previous one ends so the borders overlap and leave no gap. For
                // example, 48 + 26 = 74 and the next box starts at 73, 73 + 82 = 155 and the next
                // at 154, and 154 + 57 = 211 while the money box added earlier starts at 210.
                pLodop.ADD_PRINT_RECT(48, 2, 270, 26, 0, 2);
                pLodop.ADD_PRINT_RECT(73, 2, 270, 82, 0, 2);
                pLodop.ADD_PRINT_RECT(154, 2, 270, 57, 0, 2);
                // The two 127-wide boxes split the left side of the lower band: 287 + 80 = 367
                // meets this one at 366, and 366 + 55 = 421 ends exactly where the full-width box
                // added earlier ends.
                pLodop.ADD_PRINT_RECT(366, 2, 127, 55, 0, 2);
                pLodop.ADD_PRINT_RECT(287, 2, 127, 80, 0, 2);
                // The five rectangles just above take items 48 to 52, so this text is item 53.
                pLodop.ADD_PRINT_TEXT(10, 1, 33, 25, "补");
                pLodop.SET_PRINT_TEXT_STYLE(53, "黑体", 10, 0, 0, 0, 2);

                // Footer placed just below the lowest box edge at 421; the \n puts it on two lines
                // within its 57-high area.
                pLodop.ADD_PRINT_TEXT(426, 7, 270, 57, "查货:0371-55500001  查款:0371-55500002\nwww.freight.example");
                pLodop.SET_PRINT_TEXT_STYLE(54, "黑体", 9, 0, 0, 0, 3);
                // Printer selection is made just before each PRINTB, and the second slip repeats
                // it instead of relying on this call.
                if (PrintName != "")
                    pLodop.SET_PRINTER_INDEXA(PrintName);
                pLodop.PRINTB();//静默打印

                // Starts the customer slip on the same object with a top value of 0 instead of 2
                // and a height of 691 instead of 543. Style numbers restart at 1 from here, so the
                // code relies on the first PRINTB and this call beginning a fresh item list.
                pLodop.SET_PRINT_PAPER(0, 0, 295, 691, "远航运单打印");
                pLodop.SET_PRINT_PAGESIZE(1, 780, 1900, "");
                ////2.客户联

                pLodop.ADD_PRINT_TEXT(2, 26, 202, 36, "远航速运发货单");
                pLodop.SET_PRINT_TEXT_STYLE(1, "黑体", 19, 1, 0, 0, 2);
                pLodop.ADD_PRINT_TEXT(2, 236, 39, 41, "客户留存");
                pLodop.SET_PRINT_TEXT_STYLE(2, "黑体", 9, 1, 0, 0, 1);

                pLodop.ADD_PRINT_TEXT(35, 2, 118, 25, "5678-100");
                pLodop.SET_PRINT_TEXT_STYLE(3, "Arial Black", 14, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(38, 111, 162, 25, "2014-10-24 12:45");
                pLodop.SET_PRINT_TEXT_STYLE(4, "Arial Black", 10, 1, 0, 0, 3);
                // Ticket-number band from 484 to 525 (484 + 41), one unit above where the two
                // bottom boxes end at 485; it encloses the 票号 text added at top 492.
                pLodop.ADD_PRINT_RECT(484, 2, 270, 41, 0, 2);

                pLodop.ADD_PRINT_TEXT(63, 5, 265, 25, "科技市场->石家庄->新乐");
                pLodop.SET_PRINT_TEXT_STYLE(6, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(89, 5, 68, 25, "发货人:");
                pLodop.SET_PRINT_TEXT_STYLE(7, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(89, 55, 85, 25, "张三");
                pLodop.SET_PRINT_TEXT_STYLE(8, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(89, 130, 47, 25, "电话:");
                pLodop.SET_PRINT_TEXT_STYLE(9, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(89, 169, 102, 25, "13512345678");
                pLodop.SET_PRINT_TEXT_STYLE(10, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(114, 5, 68, 25, "收货人:");
                pLodop.SET_PRINT_TEXT_STYLE(11, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(114, 55, 85, 25, "赵四");
                pLodop.SET_PRINT_TEXT_STYLE(12, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(114, 130, 47, 25, "电话:");
                pLodop.SET_PRINT_TEXT_STYLE(13, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(114, 169, 102, 25, "18998765432");
                pLodop.SET_PRINT_TEXT_STYLE(14, "黑体", 10, 0, 0, 0, 1);
                // On this slip the member number and name sit at top 294, between the 代收货款 row at
                // 269 and the remarks row at 321.
                pLodop.ADD_PRINT_TEXT(294, 5, 124, 22, "会员号:888888");
                pLodop.SET_PRINT_TEXT_STYLE(15, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(294, 130, 144, 25, "会员:伍陆一");
                pLodop.SET_PRINT_TEXT_STYLE(16, "黑体", 10, 0, 0, 0, 1);

                pLodop.ADD_PRINT_TEXT(140, 5, 48, 22, "货名:");
                pLodop.SET_PRINT_TEXT_STYLE(17, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(140, 42, 136, 25, "家具");
                pLodop.SET_PRINT_TEXT_STYLE(18, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(140, 191, 48, 22, "件数:");
                pLodop.SET_PRINT_TEXT_STYLE(19, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(140, 227, 41, 25, "100");
                pLodop.SET_PRINT_TEXT_STYLE(20, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(165, 5, 48, 22, "包装:");
                pLodop.SET_PRINT_TEXT_STYLE(21, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(165, 43, 110, 25, "木板");
                pLodop.SET_PRINT_TEXT_STYLE(22, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(165, 163, 105, 25, "342KG/0.34M");
                pLodop.SET_PRINT_TEXT_STYLE(23, "黑体", 10, 0, 0, 0, 1);

                pLodop.ADD_PRINT_TEXT(192, 6, 73, 25, "全程运费:");
                pLodop.SET_PRINT_TEXT_STYLE(24, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_RECT(186, 2, 270, 78, 0, 2);

                // Unlike the first slip, this value is 159 wide and 12-point bold, and 送货费 and 回单
                // move together onto the row at top 216.
                pLodop.ADD_PRINT_TEXT(190, 71, 159, 25, "提付 234元");
                pLodop.SET_PRINT_TEXT_STYLE(26, "黑体", 12, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(216, 20, 64, 25, "送货费:");
                pLodop.SET_PRINT_TEXT_STYLE(27, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(216, 72, 92, 25, "200元");
                pLodop.SET_PRINT_TEXT_STYLE(28, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(239, 6, 73, 25, "声明价值:");
                pLodop.SET_PRINT_TEXT_STYLE(29, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(239, 71, 91, 25, "20000");
                pLodop.SET_PRINT_TEXT_STYLE(30, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(239, 160, 64, 25, "保  费:");
                pLodop.SET_PRINT_TEXT_STYLE(31, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(239, 212, 52, 25, "2元");
                pLodop.SET_PRINT_TEXT_STYLE(32, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(269, 6, 73, 25, "代收货款:");
                pLodop.SET_PRINT_TEXT_STYLE(33, "黑体", 10, 0, 0, 0, 1);
                // At top 366 this value lands beside the 开单应收 label at top 367, while the 12300元
                // added later at top 268 is the one beside 代收货款.
                pLodop.ADD_PRINT_TEXT(366, 75, 74, 25, "12345");
                pLodop.SET_PRINT_TEXT_STYLE(34, "黑体", 12, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(216, 160, 64, 25, "回  单:");
                pLodop.SET_PRINT_TEXT_STYLE(35, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(216, 212, 55, 25, "签回单");
                pLodop.SET_PRINT_TEXT_STYLE(36, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(321, 6, 58, 25, "备  注:");
                pLodop.SET_PRINT_TEXT_STYLE(37, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(321, 59, 213, 41, "不雅摔了啊备注备注备注备注备注备注备注");
                pLodop.SET_PRINT_TEXT_STYLE(38, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(366, 156, 119, 58, "请仔细阅读保价声明及背面服务条款。");
                pLodop.SET_PRINT_TEXT_STYLE(39, "黑体", 10, 0, 0, 0, 1);

                pLodop.ADD_PRINT_TEXT(390, 6, 47, 25, "起站:");
                pLodop.SET_PRINT_TEXT_STYLE(40, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(390, 47, 106, 25, "1890000000");
                pLodop.SET_PRINT_TEXT_STYLE(41, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(367, 6, 72, 25, "开单应收:");
                pLodop.SET_PRINT_TEXT_STYLE(42, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(268, 71, 90, 25, "12300元");
                pLodop.SET_PRINT_TEXT_STYLE(43, "黑体", 12, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(421, 156, 97, 25, "发货人签字:");
                pLodop.SET_PRINT_TEXT_STYLE(44, "黑体", 9, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(269, 138, 136, 25, "此单不做领款凭证");
                pLodop.SET_PRINT_TEXT_STYLE(45, "黑体", 10, 1, 0, 0, 3);

                // Grid for the customer slip, each band starting one unit above the previous end:
                // 57 + 26 = 83 then 82, 82 + 53 = 135 then 134, 134 + 53 = 187 then the money box
                // at 186, 186 + 78 = 264 then 263, 263 + 53 = 316 then 315, and 315 + 47 = 362
                // then the two bottom boxes at 360.
                pLodop.ADD_PRINT_RECT(57, 2, 270, 26, 0, 2);
                pLodop.ADD_PRINT_RECT(82, 2, 270, 53, 0, 2);
                // The bottom area splits into two columns that share a border: this box runs from
                // left 2 to 154 (2 + 152) and the one added later from 153 to 272 (153 + 119), the
                // same right edge as the full-width boxes; both are 125 high and end at 485.
                pLodop.ADD_PRINT_RECT(360, 2, 152, 125, 0, 2);
                // This text gets no style call and is item 49, with rectangles at items 46 to 48
                // and 50 to 53 around it, which is why the next style number jumps to 54.
                pLodop.ADD_PRINT_TEXT(12, 6, 33, 25, "补");
                pLodop.ADD_PRINT_RECT(134, 2, 270, 53, 0, 2);
                pLodop.ADD_PRINT_RECT(263, 2, 270, 53, 0, 2);
                pLodop.ADD_PRINT_RECT(315, 2, 270, 47, 0, 2);
                pLodop.ADD_PRINT_RECT(360, 153, 119, 125, 0, 2);

                pLodop.ADD_PRINT_TEXT(412, 6, 47, 25, "到站:");
                pLodop.SET_PRINT_TEXT_STYLE(54, "黑体", 10, 0, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(412, 49, 106, 25, "0371-55500003");
                pLodop.SET_PRINT_TEXT_STYLE(55, "黑体", 10, 0, 0, 0, 1);

                pLodop.ADD_PRINT_TEXT(435, 6, 154, 60, "查货:0371-55500001  查款:0371-55500002\nwww.freight.example");
                pLodop.SET_PRINT_TEXT_STYLE(56, "黑体", 9, 0, 0, 0, 1);

                pLodop.ADD_PRINT_TEXT(492, 3, 262, 35, "票号:260010005678");
                pLodop.SET_PRINT_TEXT_STYLE(57, "黑体", 17, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(530, 3, 276, 55, "发货人务必核对运单，避免影响货物运输及发款，带来不便");
                pLodop.SET_PRINT_TEXT_STYLE(58, "黑体", 13, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(579, 41, 202, 36, "发货单--客户留存");
                pLodop.SET_PRINT_TEXT_STYLE(59, "黑体", 15, 1, 0, 0, 2);
                // Unstyled item 60 and the lowest item on this slip, at top 656, inside the 691
                // height set for this job.
                pLodop.ADD_PRINT_TEXT(656, 6, 100, 20, ".");

                //打印不预览，WIN32打印机用：
                if (PrintName != "")
                    pLodop.SET_PRINTER_INDEXA(PrintName);
                // Sends the second job; the thermal path never previews.
                pLodop.PRINTB();//静默打印
            }
            else if (PrintType == "针式")
            {
                // Dot-matrix path: one page on its own LodopX instance, made up only of text
                // items.
                LodopX pLodop = new LodopX();

                //全局设置
                //针式A4纸
                pLodop.CompanyName = "示例科技有限公司";		//免费版用  
                pLodop.License = "YOUR_LODOP_LICENSE";//瘦终端用
                // X and Y enter the layout only here, as Y - 10 in the first slot and X - 70 in
                // the second, so the caller moves the whole page. For example, X = 70 and Y = 10
                // give 0 and 0, and X = 80 with Y = 15 gives 5 first and 10 second.
                pLodop.SET_PRINT_PAPER((int)Y - 10, (int)X - 70, 866, 479, "测试打印");
                // Orientation 1 with 2300 by 1270 tenths of a millimetre, a page of 230 mm by 127
                // mm.
                pLodop.SET_PRINT_PAGESIZE(1, 2300, 1270, "");
                // With no rectangles on this page, the style numbers simply count the text calls
                // in order, from 1 to 39.
                pLodop.ADD_PRINT_TEXT(104, 141, 248, 25, "发货人");
                pLodop.SET_PRINT_TEXT_STYLE(1, "宋体", 15, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(133, 141, 248, 25, "发货电话");
                pLodop.SET_PRINT_TEXT_STYLE(2, "宋体", 15, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(175, 141, 248, 25, "收货人");
                pLodop.SET_PRINT_TEXT_STYLE(3, "宋体", 15, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(207, 141, 248, 25, "13500000000");
                pLodop.SET_PRINT_TEXT_STYLE(4, "宋体", 15, 1, 0, 0, 1);

                pLodop.ADD_PRINT_TEXT(104, 484, 121, 25, "起运地");
                pLodop.SET_PRINT_TEXT_STYLE(5, "宋体", 15, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(104, 683, 121, 27, "到达地");
                pLodop.SET_PRINT_TEXT_STYLE(6, "宋体", 15, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(133, 484, 121, 25, "中转地");
                pLodop.SET_PRINT_TEXT_STYLE(7, "宋体", 15, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(133, 683, 206, 27, "12345678901-1234");
                pLodop.SET_PRINT_TEXT_STYLE(8, "宋体", 15, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(175, 484, 121, 25, "货名");
                pLodop.SET_PRINT_TEXT_STYLE(9, "宋体", 15, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(175, 683, 121, 25, "件数");
                pLodop.SET_PRINT_TEXT_STYLE(10, "宋体", 13, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(207, 484, 121, 25, "包装");
                pLodop.SET_PRINT_TEXT_STYLE(11, "宋体", 15, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(207, 683, 250, 25, "注意事项");
                pLodop.SET_PRINT_TEXT_STYLE(12, "宋体", 15, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(249, 484, 121, 25, "付款方式");
                pLodop.SET_PRINT_TEXT_STYLE(13, "宋体", 15, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(249, 683, 121, 25, "签收回单");
                pLodop.SET_PRINT_TEXT_STYLE(14, "宋体", 15, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(281, 484, 136, 25, "交货方式");
                pLodop.SET_PRINT_TEXT_STYLE(15, "宋体", 15, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(281, 683, 121, 25, "上门接货");
                pLodop.SET_PRINT_TEXT_STYLE(16, "宋体", 15, 1, 0, 0, 1);

                pLodop.ADD_PRINT_TEXT(246, 112, 156, 25, "会员号");
                pLodop.SET_PRINT_TEXT_STYLE(17, "宋体", 15, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(246, 302, 112, 25, "会员名");
                pLodop.SET_PRINT_TEXT_STYLE(18, "宋体", 15, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(271, 319, 92, 29, "代收小");
                pLodop.SET_PRINT_TEXT_STYLE(19, "宋体", 15, 1, 0, 0, 1);

                pLodop.ADD_PRINT_TEXT(325, 136, 80, 25, "运费");
                pLodop.SET_PRINT_TEXT_STYLE(20, "宋体", 13, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(325, 260, 80, 25, "送货费");
                pLodop.SET_PRINT_TEXT_STYLE(21, "宋体", 13, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(358, 260, 80, 25, "保费");
                pLodop.SET_PRINT_TEXT_STYLE(22, "宋体", 13, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(358, 136, 80, 25, "保价");
                pLodop.SET_PRINT_TEXT_STYLE(23, "宋体", 13, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(358, 353, 80, 25, "合计");
                pLodop.SET_PRINT_TEXT_STYLE(24, "宋体", 13, 1, 0, 0, 1);

                pLodop.ADD_PRINT_TEXT(389, 133, 366, 25, "备注");
                pLodop.SET_PRINT_TEXT_STYLE(25, "宋体", 13, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(426, 79, 166, 25, "发货网点");
                pLodop.SET_PRINT_TEXT_STYLE(26, "宋体", 11, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(426, 237, 265, 45, "收货网点");
                pLodop.SET_PRINT_TEXT_STYLE(27, "宋体", 1, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(426, 507, 101, 25, "制单员");
                pLodop.SET_PRINT_TEXT_STYLE(28, "宋体", 11, 1, 0, 0, 3);
                pLodop.ADD_PRINT_TEXT(424, 625, 177, 25, "日期");
                pLodop.SET_PRINT_TEXT_STYLE(29, "宋体", 11, 1, 0, 0, 1);

                // Six place headings on one row at top 275, each 20 wide, at left 128, 157, 186,
                // 214, 242 and 271, so they stand about 28 to 29 units apart.
                pLodop.ADD_PRINT_TEXT(275, 128, 20, 25, "兆");
                pLodop.SET_PRINT_TEXT_STYLE(30, "宋体", 13, 1, 0, 0, 2);
                pLodop.ADD_PRINT_TEXT(275, 157, 20, 25, "万");
                pLodop.SET_PRINT_TEXT_STYLE(31, "宋体", 13, 1, 0, 0, 2);
                pLodop.ADD_PRINT_TEXT(275, 186, 20, 25, "千");
                pLodop.SET_PRINT_TEXT_STYLE(32, "宋体", 13, 1, 0, 0, 2);
                pLodop.ADD_PRINT_TEXT(275, 214, 20, 25, "百");
                pLodop.SET_PRINT_TEXT_STYLE(33, "宋体", 13, 1, 0, 0, 2);
                pLodop.ADD_PRINT_TEXT(275, 242, 20, 25, "十");
                pLodop.SET_PRINT_TEXT_STYLE(34, "宋体", 13, 1, 0, 0, 3);
                pLodop.ADD_PRINT_TEXT(275, 271, 20, 25, "个");
                pLodop.SET_PRINT_TEXT_STYLE(35, "宋体", 13, 1, 0, 0, 2);

                pLodop.ADD_PRINT_TEXT(45, 335, 220, 38, "发   货   单");
                pLodop.SET_PRINT_TEXT_STYLE(36, "宋体", 23, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(25, 315, 362, 57, "发货人务必核对运单，否则后果自负！！");
                pLodop.SET_PRINT_TEXT_STYLE(37, "宋体", 11, 1, 0, 0, 1);

                pLodop.ADD_PRINT_TEXT(49, 693, 121, 30, "     库区");
                pLodop.SET_PRINT_TEXT_STYLE(38, "宋体", 11, 1, 0, 0, 1);
                pLodop.ADD_PRINT_TEXT(341, 698, 108, 56, "发货应收    385");
                pLodop.SET_PRINT_TEXT_STYLE(39, "宋体", 13, 1, 0, 0, 1);
                // The preview shows first, and the silent print runs only after the preview window
                // has been closed without printing, so this branch needs a user in front of the screen.
                if (PrintName != "")
                    pLodop.SET_PRINTER_INDEXA(PrintName);
                if (pLodop.PREVIEW() == 0)
                    pLodop.PRINTB();//静默打印
            }
            else if (PrintType == "新版针式")
            {
                // X and Y are passed on unchanged; this method creates no LodopX object and makes
                // no printer choice for this path.
                PrintBilltestNew(X, Y);
            }
        }

}
}
