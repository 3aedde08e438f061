using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.Pager.WinControl
{
    /// <summary>
    /// 打印表格：标题加表格当前显示的列和行（单元格显示文本），分页打印预览；
    /// 本机没有打印机时写到临时目录下的文本文件
    /// </summary>
    public static class PrintDGV
    {
        /// <summary>
        /// 打印表格视图的内容
        /// </summary>
        public static void Print_GridView(GridView view, string title)
        {
            List<GridColumn> columns = view.Columns.Where(c => c.Visible && c.FieldName != GridCheckMarksSelection.CheckFieldName).OrderBy(c => c.VisibleIndex).ToList();
            List<string[]> rows = new List<string[]>();
            for (int i = 0; i < view.RowCount; i++)
            {
                rows.Add(columns.Select(c => view.GetRowCellDisplayText(i, c)).ToArray());
            }
            string[] headers = columns.Select(c => c.Caption).ToArray();
            title = title ?? string.Empty;
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                string file = WriteTextFile(title, headers, rows);
                MessageDxUtil.ShowTips("本机没有安装打印机，打印内容已保存到：" + file);
                return;
            }
            using (PrintDocument document = CreateDocument(title, headers, rows, columns.Select(c => c.Width).ToArray()))
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document, Width = 900, Height = 650 })
            {
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// 把打印内容写成制表符分隔的文本文件，返回文件路径
        /// </summary>
        internal static string WriteTextFile(string title, string[] headers, List<string[]> rows)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(title);
            sb.AppendLine(string.Join("\t", headers));
            foreach (string[] row in rows)
            {
                sb.AppendLine(string.Join("\t", row));
            }
            string name = string.Join("_", (title.Length == 0 ? "Print" : title).Split(Path.GetInvalidFileNameChars()));
            string file = Path.Combine(Path.GetTempPath(), name + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt");
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
            return file;
        }

        private static PrintDocument CreateDocument(string title, string[] headers, List<string[]> rows, int[] widths)
        {
            PrintDocument document = new PrintDocument { DocumentName = title };
            Font titleFont = new Font("宋体", 14F, FontStyle.Bold);
            Font font = new Font("宋体", 9F);
            int next = 0;
            document.BeginPrint += (s, e) => next = 0;
            document.PrintPage += (s, e) =>
            {
                Graphics g = e.Graphics;
                Rectangle bounds = e.MarginBounds;
                float totalWidth = Math.Max(1, widths.Sum());
                float scale = Math.Min(1F, bounds.Width / totalWidth);
                float lineHeight = font.GetHeight(g) + 4;
                float y = bounds.Top;
                SizeF titleSize = g.MeasureString(title, titleFont);
                g.DrawString(title, titleFont, Brushes.Black, bounds.Left + (bounds.Width - titleSize.Width) / 2, y);
                y += titleSize.Height + 6;
                DrawLine(g, headers, widths, scale, bounds.Left, y, lineHeight, font, true);
                y += lineHeight;
                while (next < rows.Count && y + lineHeight <= bounds.Bottom)
                {
                    DrawLine(g, rows[next++], widths, scale, bounds.Left, y, lineHeight, font, false);
                    y += lineHeight;
                }
                e.HasMorePages = next < rows.Count;
            };
            document.Disposed += (s, e) => { titleFont.Dispose(); font.Dispose(); };
            return document;
        }

        private static void DrawLine(Graphics g, string[] texts, int[] widths, float scale, float left, float top, float height, Font font, bool header)
        {
            float x = left;
            for (int i = 0; i < texts.Length; i++)
            {
                RectangleF cell = new RectangleF(x, top, widths[i] * scale, height);
                if (header)
                {
                    g.FillRectangle(Brushes.Gainsboro, cell);
                }
                g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                g.DrawString(texts[i], font, Brushes.Black, new RectangleF(cell.X + 2, cell.Y + 2, cell.Width - 4, cell.Height - 2), new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap });
                x += cell.Width;
            }
        }
    }
}
