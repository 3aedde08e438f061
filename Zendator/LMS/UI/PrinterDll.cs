/*
 * Declares the BPLADLL.dll entry points for a document-style print job. A driver is opened, a
 * document is started and configured, and a print area is defined. TrueType text, barcodes and QR
 * codes are placed inside it, then the page is printed and the document ended. The
 * TrueTypeFontStyle struct is the one compound type crossing the boundary. It is laid out to match
 * the native side and passed by reference.
 */
using System.Runtime.InteropServices;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 新北洋条码打印机 BPLA 接口（BPLADLL.dll）的调用声明（货签打印）；函数成功时返回 1000
    /// </summary>
    public class PrinterDll
    {
        /// <summary>TrueType 字体样式</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct TrueTypeFontStyle
        {
            /// <summary>
            /// Each flag is marshalled as a 4-byte Win32 BOOL, and LayoutKind.Sequential keeps the
            /// three fields in this order so the managed layout matches the native struct field for
            /// field.
            /// </summary>
            [MarshalAs(UnmanagedType.Bool)] public bool Bold;
            [MarshalAs(UnmanagedType.Bool)] public bool Italic;
            [MarshalAs(UnmanagedType.Bool)] public bool Underline;
        }

        [DllImport("BPLADLL.dll")]
        public static extern int BPLA_OpenPrinterDriver(string drivername);

        [DllImport("BPLADLL.dll")]
        public static extern int BPLA_StartDoc();

        [DllImport("BPLADLL.dll")]
        public static extern int BPLA_Set(int outmode, int papermode, int printmode);

        [DllImport("BPLADLL.dll")]
        public static extern int BPLA_SetEnd(int position);

        [DllImport("BPLADLL.dll")]
        public static extern int BPLA_StartArea(int unitmode, int areawidth, int column, int row, int pagelength, int pagewidth, int zoommode, int rotatemode);

        /// <summary>
        /// fontstyle is passed by ref, so the native function receives a pointer to the caller's
        /// struct; the caller must fill in all three flags before calling.
        /// </summary>
        [DllImport("BPLADLL.dll")]
        public static extern int BPLA_PrintTruetypeStyle(string data, int x, int y, string fontname, int fontheight, int fontwidth, ref TrueTypeFontStyle fontstyle, int rotate);

        [DllImport("BPLADLL.dll")]
        public static extern int BPLA_PrintBarcodeEx(string data, int x, int y, int rotate, int type, int height, int number, int numbermode, string numberfont, int narrow, int wide);

        /// <summary>
        /// datalength is passed separately from data rather than derived from it on the managed
        /// side, so the caller must keep the two consistent.
        /// </summary>
        [DllImport("BPLADLL.dll")]
        public static extern int BPLA_PrintQR(string data, int x, int y, int cellwidth, int errorlevel, int rotate, int datalength);

        [DllImport("BPLADLL.dll")]
        public static extern int BPLA_Print(int copies, int pages, int cutmode);

        [DllImport("BPLADLL.dll")]
        public static extern int BPLA_EndDoc();
    }
}
