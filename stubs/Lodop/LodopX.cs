// Stand-in for the Lodop print control (COM class ReadOrPrint.LodopX): keeps the positioned texts and
// rectangles a print job adds and prints them through System.Drawing.Printing (PRINT/PRINTB to the chosen
// or default printer, PREVIEW in a preview window; with no printer installed PRINT/PRINTB write the job's texts
// to a text file in the temp folder). Positions and sizes are Lodop pixels (1/96 inch), page
// sizes tenths of a millimetre. HTML items print their text without the markup; the design background
// image is not printed (as in Lodop). Only the members the code uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ReadOrPrint
{
    public class LodopX
    {
        class Item
        {
            public bool IsRect;
            public int Top, Left, Width, Height, LineStyle, LineWidth;
            public string Text;
            public string FontName = "宋体";
            public float FontSize = 9;
            public FontStyle Style = FontStyle.Regular;
            public int Alignment = 1;
        }

        readonly List<Item> items = new List<Item>();
        int offsetTop, offsetLeft;
        string taskName = "";
        string printerName;
        int orient = 1, pageWidth, pageHeight;

        public string CompanyName { get; set; }
        public string License { get; set; }
        public string BackgroundImage { get; private set; }

        /// <summary>Starts a job: offsets of the whole page, design size (unused) and the job name.</summary>
        public bool SET_PRINT_PAPER(int top, int left, int width, int height, string strPrintTaskName)
        {
            items.Clear();
            offsetTop = top;
            offsetLeft = left;
            taskName = strPrintTaskName ?? "";
            return true;
        }

        /// <summary>Paper: 1 portrait / 2 landscape, width and height in 0.1 mm (0 = printer's paper).</summary>
        public bool SET_PRINT_PAGESIZE(int intOrient, int pageWidth, int pageHeight, string strPageName)
        {
            orient = intOrient;
            this.pageWidth = pageWidth;
            this.pageHeight = pageHeight;
            return true;
        }

        public bool SET_PRINTER_INDEXA(string strPrinterName)
        {
            printerName = strPrinterName;
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                if (name == strPrinterName) return true;
            }
            return false;
        }

        public bool ADD_PRINT_TEXT(int top, int left, int width, int height, string strContent)
        {
            items.Add(new Item { Top = top, Left = left, Width = width, Height = height, Text = strContent ?? "" });
            return true;
        }

        public bool ADD_PRINT_HTML(int top, int left, int width, int height, string strHtml)
        {
            return ADD_PRINT_TEXT(top, left, width, height, Regex.Replace(strHtml ?? "", "<[^>]*>", ""));
        }

        public bool ADD_PRINT_RECT(int top, int left, int width, int height, int intLineStyle, int intLineWidth)
        {
            items.Add(new Item { IsRect = true, Top = top, Left = left, Width = width, Height = height, LineStyle = intLineStyle, LineWidth = intLineWidth });
            return true;
        }

        public bool ADD_PRINT_SETUP_BKIMG(string strContent)
        {
            BackgroundImage = strContent;
            return true;
        }

        /// <summary>Text style of item itemNo (1-based; 0 = the last item): font, size, bold/italic/underline, 1 left / 2 centre / 3 right.</summary>
        public bool SET_PRINT_TEXT_STYLE(int itemNo, string strFontName, int intSize, int intBold, int intItalic, int intUnderline, int intAlignment)
        {
            int index = itemNo <= 0 ? items.Count - 1 : itemNo - 1;
            if (index < 0 || index >= items.Count) return false;
            Item item = items[index];
            if (!string.IsNullOrEmpty(strFontName)) item.FontName = strFontName;
            if (intSize > 0) item.FontSize = intSize;
            item.Style = (intBold == 1 ? FontStyle.Bold : 0) | (intItalic == 1 ? FontStyle.Italic : 0) | (intUnderline == 1 ? FontStyle.Underline : 0);
            item.Alignment = intAlignment;
            return true;
        }

        public bool PRINT() { return Print(); }

        public bool PRINTB() { return Print(); }

        public int PREVIEW()
        {
            using (PrintDocument doc = CreateDocument())
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = doc })
            {
                dialog.ShowDialog();
            }
            return 1;
        }

        bool Print()
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {   // no printer on this machine (as PrintDGV does): the job's texts go to a text file in the temp folder
                var sb = new System.Text.StringBuilder(taskName + Environment.NewLine);
                foreach (Item item in items)
                    if (!item.IsRect) sb.AppendLine(item.Top + "," + item.Left + "\t" + item.Text);
                string name = string.Join("_", (taskName.Length == 0 ? "Lodop" : taskName).Split(System.IO.Path.GetInvalidFileNameChars()));
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                for (int i = 1; System.IO.File.Exists(file + ".txt"); i++) file += "_" + i;   // two jobs in one millisecond keep both files
                System.IO.File.WriteAllText(file + ".txt", sb.ToString());
                return true;
            }
            using (PrintDocument doc = CreateDocument())
            {
                doc.Print();
            }
            return true;
        }

        PrintDocument CreateDocument()
        {
            PrintDocument doc = new PrintDocument { DocumentName = taskName };
            if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
            doc.DefaultPageSettings.Landscape = orient == 2;
            if (pageWidth > 0 && pageHeight > 0)
            {
                // 0.1 mm -> 1/100 inch
                doc.DefaultPageSettings.PaperSize = new PaperSize(taskName, (int)Math.Round(pageWidth / 2.54), (int)Math.Round(pageHeight / 2.54));
            }
            doc.PrintPage += PrintPage;
            return doc;
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            g.PageUnit = GraphicsUnit.Inch;
            g.PageScale = 1f / 96f;
            foreach (Item item in items)
            {
                RectangleF box = new RectangleF(offsetLeft + item.Left, offsetTop + item.Top, item.Width, item.Height);
                if (item.IsRect)
                {
                    using (Pen pen = new Pen(Color.Black, Math.Max(1, item.LineWidth)))
                    {
                        if (item.LineStyle == 1) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                        g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                    }
                    continue;
                }
                using (Font font = new Font(item.FontName, item.FontSize, item.Style, GraphicsUnit.Point))
                using (StringFormat format = new StringFormat())
                {
                    format.Alignment = item.Alignment == 2 ? StringAlignment.Center : item.Alignment == 3 ? StringAlignment.Far : StringAlignment.Near;
                    g.DrawString(item.Text, font, Brushes.Black, box, format);
                }
            }
            e.HasMorePages = false;
        }
    }
}
