/*
 * Declares TSCLIB.dll entry points by explicit export name, covering port open and close, buffer
 * clearing, raw command sending, Windows-font text, barcodes and label printing. Each method is a
 * static pass-through with no managed state.
 */
using System.Runtime.InteropServices;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// TSC 条码打印机驱动 TSCLIB.dll 的调用声明（货签打印）
    /// </summary>
    public class TSCLIB_DLL
    {
        [DllImport("TSCLIB.dll", EntryPoint = "openport")]
        public static extern int openport(string printername);

        [DllImport("TSCLIB.dll", EntryPoint = "closeport")]
        public static extern int closeport();

        [DllImport("TSCLIB.dll", EntryPoint = "clearbuffer")]
        public static extern int clearbuffer();

        /// <summary>
        /// printercommand is sent as one ANSI string; the caller supplies the full command text
        /// including any required terminators.
        /// </summary>
        [DllImport("TSCLIB.dll", EntryPoint = "sendcommand")]
        public static extern int sendcommand(string printercommand);

        [DllImport("TSCLIB.dll", EntryPoint = "windowsfont")]
        public static extern int windowsfont(int x, int y, int fontheight, int rotation, int fontstyle, int fontunderline, string szFaceName, string content);

        /// <summary>
        /// Every barcode argument, numeric ones included, is a string, so positions, heights and
        /// widths must be formatted as text by the caller.
        /// </summary>
        [DllImport("TSCLIB.dll", EntryPoint = "barcode")]
        public static extern int barcode(string x, string y, string type, string height, string readable, string rotation, string narrow, string wide, string code);

        /// <summary>
        /// The set and copy counts are likewise passed as strings, not integers.
        /// </summary>
        [DllImport("TSCLIB.dll", EntryPoint = "printlabel")]
        public static extern int printlabel(string set, string copy);
    }
}
