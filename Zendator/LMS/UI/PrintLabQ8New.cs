/*
 * Declares a second set of CDFPSK.dll imports built around a buffered printer handle: open the
 * buffer, set up the label, draw TrueType text, device-font text, 1D barcodes and QR codes, print,
 * write the buffer out and close it. Nothing is cached on the managed side. Every method is a
 * static pass-through returning the native int result.
 */
using System.Runtime.InteropServices;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 博思得 Q8 条码打印机缓冲区接口（CDFPSK.dll）的调用声明（货签打印）
    /// </summary>
    public class PrintLabQ8New
    {
        [DllImport("CDFPSK.dll")]
        public static extern int PTK_OpenPrinter_Buff(string printername);

        [DllImport("CDFPSK.dll")]
        public static extern int PTK_WriteBuffToPrinter();

        [DllImport("CDFPSK.dll")]
        public static extern int PTK_CloseBuffPort();

        [DllImport("CDFPSK.dll")]
        public static extern int PTK_SetDarkness(uint id);

        /// <summary>
        /// Unlike the PrintLab declaration of the same function, direct is a char here, marshalled
        /// as one ANSI byte rather than a 32-bit unsigned integer.
        /// </summary>
        [DllImport("CDFPSK.dll")]
        public static extern int PTK_SetDirection(char direct);

        [DllImport("CDFPSK.dll")]
        public static extern int PTK_SetLabelWidth(uint lablewidth);

        [DllImport("CDFPSK.dll")]
        public static extern int PTK_SetPrintSpeed(uint px);

        /// <summary>
        /// No CharSet is given, so fType and data are converted to the system ANSI code page before
        /// the call; there is no idName argument in this variant.
        /// </summary>
        [DllImport("CDFPSK.dll")]
        public static extern int PTK_DrawText_TrueType(int x, int y, int fHeight, int fWidth, string fType, int fSpin, int fWeight, bool fItalic, bool fUnline, bool fStrikeOut, string data);

        [DllImport("CDFPSK.dll")]
        public static extern int PTK_DrawText(int px, int py, int pdirec, int pFont, int pHorizontal, int pVertical, char ptext, string pstr);

        [DllImport("CDFPSK.dll")]
        public static extern int PTK_DrawBarcode(uint px, uint py, uint pdirec, string pCode, uint pHorizontal, uint pVertical, uint pbright, char ptext, string pstr);

        /// <summary>
        /// All nine layout values are unsigned and passed by value in the order shown; only pstr
        /// carries the encoded content.
        /// </summary>
        [DllImport("CDFPSK.dll")]
        public static extern int PTK_DrawBar2D_QR(uint x, uint y, uint w, uint v, uint o, uint r, uint m, uint g, uint s, string pstr);

        [DllImport("CDFPSK.dll")]
        public static extern int PTK_PrintLabel(uint number, uint cpnumber);
    }
}
