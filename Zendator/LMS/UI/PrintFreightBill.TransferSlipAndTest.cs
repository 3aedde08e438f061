/*
 * Lays out two Lodop print jobs: a transfer slip filled from the caller's strings, and a test
 * freight bill filled with fixed sample text. Each method builds its own LodopX object and sets
 * the company name and license first. It then sets the paper offset and size, and adds text boxes
 * one at a time, pairing each ADD_PRINT_TEXT with a SET_PRINT_TEXT_STYLE whose first argument
 * counts up from 1. The transfer slip reads its page offsets and printer name from the registry
 * and prints directly. The test bill takes its offsets as arguments and opens a preview instead.
 */
using ReadOrPrint;
using System;
using System.Text.RegularExpressions;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.UI
{
    public partial class PrintFreightBill
    {
        /// <summary>
        /// Field positions are fixed in this method. Only the page offset and the printer come from
        /// the registry, so moving a box on the slip means editing its coordinates here.
        /// </summary>
        public void PrintCWZZ(string strDate, string strCardName, string strIDCard, string strBillCout,
              string strCommision, string strBankCard, string strTransBillCode, string strSumPoundage, string strSumPutOut)
        {
            // These registry values hold the calibration offsets set elsewhere. 0 is passed to
            // ToInt32 as the fallback value.
            int nPagerX = RegistryHelper.GetValue("FrmCWZZSet_X").ToInt32(0);
            int nPagerY = RegistryHelper.GetValue("FrmCWZZSet_Y").ToInt32(0);
            // 打印服务类.
            LodopX lodop =
                (LodopX)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("2105C259-1E0C-4534-8141-A753534CB4CA")));
            lodop.CompanyName = "Example Corp";
            lodop.License = "LODOP_LICENSE_PLACEHOLDER";

            // Y goes before X, the same top-then-left order that PrintBilltestNew documents for
            // its own parameters.
            lodop.SET_PRINT_PAPER(nPagerY, nPagerX, 783, 359, "转账单打印");
            lodop.SET_PRINT_PAGESIZE(1, 2088, 950, "");
            //姓名
            lodop.ADD_PRINT_TEXT(82, 158, 202, 28, strCardName);
            // The first argument goes up by one with each text item added, so it follows the
            // item's place in this sequence. A new ADD_PRINT_TEXT needs its own number, and the
            // later calls need renumbering to keep each style paired with its text.
            lodop.SET_PRINT_TEXT_STYLE(1, "宋体", 12, 0, 0, 0, 2);

            //身份证号码
            lodop.ADD_PRINT_TEXT(82, 458, 308, 28, strIDCard);
            lodop.SET_PRINT_TEXT_STYLE(2, "宋体", 12, 0, 0, 0, 1);

            //笔数
            lodop.ADD_PRINT_TEXT(113, 221, 74, 28, strBillCout);
            lodop.SET_PRINT_TEXT_STYLE(3, "宋体", 12, 0, 0, 0, 1);

            // 应收
            lodop.ADD_PRINT_TEXT(113, 429, 107, 28, strCommision);
            lodop.SET_PRINT_TEXT_STYLE(4, "宋体", 12, 0, 0, 0, 1);

            // 大写应收
            string strResult = RMBUtil.ToRMB(strCommision);
            // RMBUtil.ToRMB turns the same strCommision that is printed in figures at row 113 into
            // the amount in words printed on the next row down.
            lodop.ADD_PRINT_TEXT(145, 138, 211, 28, strResult);
            lodop.SET_PRINT_TEXT_STYLE(5, "宋体", 12, 0, 0, 0, 1);

            //持卡人姓名
            lodop.ADD_PRINT_TEXT(145, 595, 158, 28, strCardName);
            lodop.SET_PRINT_TEXT_STYLE(6, "宋体", 12, 0, 0, 0, 1);

            //开户银行信用卡种类及卡号
            strBankCard = Regex.Replace(strBankCard, @"(\w{4}(?=[^$]))", "$1 ");
            // The regex puts a space after each run of four word characters that has at least one
            // more character after it. For example, "6222021234567890" becomes "6222 0212 3456
            // 7890", with no space after the last group. "12345" becomes "1234 5".
            lodop.ADD_PRINT_TEXT(174, 138, 413, 28, strBankCard);
            lodop.SET_PRINT_TEXT_STYLE(7, "宋体", 12, 0, 0, 0, 1);

            // 手续费
            lodop.ADD_PRINT_TEXT(270, 165, 95, 28, "");
            lodop.SET_PRINT_TEXT_STYLE(8, "宋体", 12, 0, 0, 0, 1);

            // 大写手续费
            lodop.ADD_PRINT_TEXT(270, 404, 158, 28, "");
            lodop.SET_PRINT_TEXT_STYLE(9, "宋体", 12, 0, 0, 0, 1);

            // 实发
            lodop.ADD_PRINT_TEXT(270, 650, 105, 28, "");
            lodop.SET_PRINT_TEXT_STYLE(10, "宋体", 12, 0, 0, 0, 1);

            // 所有单号
            lodop.ADD_PRINT_TEXT(301, 165, 142, 28, "");
            lodop.SET_PRINT_TEXT_STYLE(11, "宋体", 12, 0, 0, 0, 1);

            // 公司转账日期
            lodop.ADD_PRINT_TEXT(54, 230, 123, 28, strDate.Split('-')[0]);
            lodop.SET_PRINT_TEXT_STYLE(12, "宋体", 12, 0, 0, 0, 3);
            lodop.ADD_PRINT_TEXT(54, 371, 36, 28, strDate.Split('-')[1]);
            lodop.SET_PRINT_TEXT_STYLE(13, "宋体", 12, 0, 0, 0, 2);
            // The third date part shares one box with strTransBillCode, separated by three spaces,
            // so a long code widens this 241-wide box's content.
            lodop.ADD_PRINT_TEXT(54, 423, 241, 28, strDate.Split('-')[2] + "   " + strTransBillCode);
            lodop.SET_PRINT_TEXT_STYLE(14, "宋体", 12, 0, 0, 0, 2);
            // A fixed literal is printed as is, whatever the arguments.
            lodop.ADD_PRINT_TEXT(210, 528, 185, 28, "0000-00000000");
            lodop.SET_PRINT_TEXT_STYLE(15, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(301, 348, 157, 28, "手续费:" + strSumPoundage);
            lodop.SET_PRINT_TEXT_STYLE(16, "宋体", 12, 0, 0, 0, 1);
            lodop.ADD_PRINT_TEXT(301, 537, 173, 28, "实发:" + strSumPutOut);
            lodop.SET_PRINT_TEXT_STYLE(17, "宋体", 12, 0, 0, 0, 1);
            // 打印机
            string billPrtName = RegistryHelper.GetValue("FrmCWPrintSet_BillPrtName");
            if (billPrtName != "")
            {
                lodop.SET_PRINTER_INDEXA(billPrtName);
            }
            // PRINT sends the job without a preview, unlike PrintBilltestNew.
            lodop.PRINT();
        }
        /// <summary>
        /// 打印测试单
        /// </summary>
        /// <param name="X">左边距</param>
        /// <param name="Y">上边距</param>
        public void PrintBilltestNew(int X, int Y)
        {
            // 打印服务类.
            LodopX lodop =
                new LodopX();
            // This control is created with new LodopX(), not through Activator and the CLSID as in
            // PrintCWZZ.
            lodop.CompanyName = "Example Corp";
            lodop.License = "LODOP_LICENSE_PLACEHOLDER";
            //--------------------------测试纸张，用矩阵,表示(X,Y)坐标
            lodop.SET_PRINT_PAPER(Y, X, 720, 382, "测试打印");
            lodop.SET_PRINT_PAGESIZE(1, 1900, 1016, "");
            //--------------------------打印文本，用开始和结尾(X,Y)坐标
            lodop.ADD_PRINT_TEXT(70, 113, 120, 24, "起运站");
            // Every text in this method is a fixed literal, so the printout depends only on X and
            // Y. That lets the offsets be checked against the form on their own.
            lodop.SET_PRINT_TEXT_STYLE(1, "仿宋", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(70, 284, 185, 24, "到达站");
            lodop.SET_PRINT_TEXT_STYLE(2, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(52, 452, 170, 24, "到货:2017-05-02");
            lodop.SET_PRINT_TEXT_STYLE(3, "宋体", 12, 0, 0, 0, 3);

            lodop.ADD_PRINT_TEXT(94, 139, 110, 26, "发货人");
            lodop.SET_PRINT_TEXT_STYLE(4, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(94, 267, 161, 24, "发货电话");
            lodop.SET_PRINT_TEXT_STYLE(5, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(125, 479, 157, 24, "原票号");
            lodop.SET_PRINT_TEXT_STYLE(6, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(125, 139, 110, 26, "收货人");
            lodop.SET_PRINT_TEXT_STYLE(7, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(125, 267, 161, 24, "收货电话");
            lodop.SET_PRINT_TEXT_STYLE(8, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(94, 479, 206, 31, "12345678901");
            lodop.SET_PRINT_TEXT_STYLE(9, "宋体", 14, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(153, 479, 189, 24, "卡号");
            lodop.SET_PRINT_TEXT_STYLE(10, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(180, 65, 114, 23, "货名1");
            lodop.SET_PRINT_TEXT_STYLE(11, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(180, 184, 68, 49, "包装1");
            lodop.SET_PRINT_TEXT_STYLE(12, "宋体", 12, 0, 0, 0, 2);

            lodop.ADD_PRINT_TEXT(180, 255, 44, 23, "数量1");
            lodop.SET_PRINT_TEXT_STYLE(13, "宋体", 12, 0, 0, 0, 2);

            lodop.ADD_PRINT_TEXT(180, 300, 61, 23, "1234Kg");
            lodop.SET_PRINT_TEXT_STYLE(14, "宋体", 9, 0, 0, 0, 2);

            lodop.ADD_PRINT_TEXT(208, 300, 61, 23, "方量");
            lodop.SET_PRINT_TEXT_STYLE(15, "宋体", 9, 0, 0, 0, 2);

            lodop.ADD_PRINT_TEXT(319, 126, 64, 23, "经办人");
            lodop.SET_PRINT_TEXT_STYLE(16, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(180, 360, 64, 30, "结算方式");
            lodop.SET_PRINT_TEXT_STYLE(17, "楷体", 13, 0, 0, 0, 2);

            // The place labels 万, 千, 百, 十 and 个 sit on row 208 at x = 432, 474, 514, 554 and 593,
            // about 40 apart, each in a 22-wide box.
            lodop.ADD_PRINT_TEXT(208, 432, 22, 20, "万");
            lodop.SET_PRINT_TEXT_STYLE(18, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(180, 479, 136, 24, "代收小写");
            lodop.SET_PRINT_TEXT_STYLE(19, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(262, 117, 89, 28, "送货小写");
            lodop.SET_PRINT_TEXT_STYLE(20, "宋体", 11, 0, 0, 0, 3);

            lodop.ADD_PRINT_TEXT(234, 143, 56, 23, "保价");
            lodop.SET_PRINT_TEXT_STYLE(21, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(235, 347, 72, 23, "保值");
            lodop.SET_PRINT_TEXT_STYLE(22, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(208, 360, 64, 22, "运费总计");
            lodop.SET_PRINT_TEXT_STYLE(23, "宋体", 12, 0, 0, 0, 2);

            lodop.ADD_PRINT_TEXT(234, 445, 200, 57, "备注");
            lodop.SET_PRINT_TEXT_STYLE(24, "宋体", 10, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(262, 304, 150, 25, "应收合计");
            lodop.SET_PRINT_TEXT_STYLE(25, "宋体", 11, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(291, 126, 150, 23, "起运站电话");
            lodop.SET_PRINT_TEXT_STYLE(26, "宋体", 11, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(291, 300, 150, 23, "到货站电话");
            lodop.SET_PRINT_TEXT_STYLE(27, "宋体", 11, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(208, 474, 22, 20, "千");
            lodop.SET_PRINT_TEXT_STYLE(28, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(208, 514, 22, 20, "百");
            lodop.SET_PRINT_TEXT_STYLE(29, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(208, 554, 22, 20, "十");
            lodop.SET_PRINT_TEXT_STYLE(30, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(208, 593, 22, 20, "个");
            lodop.SET_PRINT_TEXT_STYLE(31, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(70, 437, 146, 22, "2017-05-02 16:50");
            lodop.SET_PRINT_TEXT_STYLE(32, "宋体", 12, 0, 0, 0, 3);

            lodop.ADD_PRINT_TEXT(262, 226, 79, 23, "发货应收:");
            lodop.SET_PRINT_TEXT_STYLE(33, "宋体", 11, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(319, 210, 129, 23, "发货人:");
            lodop.SET_PRINT_TEXT_STYLE(34, "宋体", 11, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(56, 156, 289, 20, "地址地址");
            lodop.SET_PRINT_TEXT_STYLE(35, "宋体", 9, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(22, 368, 118, 38, "发货单");
            lodop.SET_PRINT_TEXT_STYLE(36, "宋体", 21, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(31, 506, 100, 20, "中转成本");
            lodop.SET_PRINT_TEXT_STYLE(37, "宋体", 9, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(267, 445, 179, 23, "此单不做取款凭证");
            lodop.SET_PRINT_TEXT_STYLE(38, "宋体", 11, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(290, 480, 164, 23, "客服电话");
            lodop.SET_PRINT_TEXT_STYLE(39, "宋体", 11, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(36, 260, 100, 20, "6");
            lodop.SET_PRINT_TEXT_STYLE(40, "宋体", 9, 0, 0, 0, 1);
            lodop.ADD_PRINT_TEXT(208, 65, 214, 23, "城乡配送费:30元");
            lodop.SET_PRINT_TEXT_STYLE(41, "宋体", 12, 0, 0, 0, 1);

            lodop.ADD_PRINT_TEXT(323, 555, 100, 20, "...");
            lodop.SET_PRINT_TEXT_STYLE(42, "宋体", 7, 0, 0, 0, 1);

            //---------------------------打印图象，用开始坐标(X,Y),用图象路径
            lodop.ADD_PRINT_HTML(56, 108, 132, 82, "<img border='0' src='http://www.baidu.com/img/baidu_logo.gif' width='121' height='61'>");

            // PREVIEW opens Lodop's preview rather than printing, and no printer is chosen in this
            // method.
            lodop.PREVIEW();
        }

    }
}
