/*
 * Declares P/Invoke entry points into CDFPSK.dll for opening a named printer port, setting
 * darkness, direction, label width and speed, drawing TrueType text and barcodes, printing and
 * closing the port. The class holds no state of its own. Each call goes straight to the native
 * library, and its int result comes back unchanged.
 */
using System.Runtime.InteropServices;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 博思得条码打印机接口（CDFPSK.dll）的调用声明（到货款货签打印）
    /// </summary>
    public class PrintLab
    {
        [DllImport("CDFPSK.dll")]
        public static extern int OpenPort(string printername);

        [DllImport("CDFPSK.dll")]
        public static extern int ClosePort();

        [DllImport("CDFPSK.dll")]
        public static extern int PTK_ClearBuffer();

        [DllImport("CDFPSK.dll")]
        public static extern int PTK_SetDarkness(uint id);

        [DllImport("CDFPSK.dll")]
        public static extern int PTK_SetDirection(uint direct);

        [DllImport("CDFPSK.dll")]
        public static extern int PTK_SetLabelWidth(uint lablewidth);

        [DllImport("CDFPSK.dll")]
        public static extern int PTK_SetPrintSpeed(uint px);

        /// <summary>
        /// CharSet.Unicode marshals fType, idName and data as UTF-16 to match this wide-character
        /// entry point; every other import here uses the default ANSI string marshalling.
        /// </summary>
        [DllImport("CDFPSK.dll", CharSet = CharSet.Unicode)]
        public static extern int PTK_DrawTextTrueTypeW(int x, int y, int fHeight, int fWidth, string fType, int fSpin, int fWeight, bool fItalic, bool fUnline, bool fStrikeOut, string idName, string data);

        /// <summary>
        /// ptext is a C# char, which under the default ANSI charset is marshalled as a single byte,
        /// not as a UTF-16 unit.
        /// </summary>
        [DllImport("CDFPSK.dll")]
        public static extern int PTK_DrawBarcode(uint px, uint py, uint pdirec, string pCode, uint pHorizontal, uint pVertical, uint pbright, char ptext, string pstr);

        [DllImport("CDFPSK.dll")]
        public static extern int PTK_PrintLabel(uint number, uint cpnumber);
    }
}
