/*
 * Moves tabular data between DataTable and spreadsheet files using NPOI. Export chooses the format
 * by extension: .csv goes to a UTF-8 text writer, .xlsx to an XSSF workbook, and any other
 * extension to a binary .xls workbook, where CreateSheet writes a header row and SetCell writes
 * the values. Import opens any workbook through WorkbookFactory, reads only the first sheet and
 * converts every cell to trimmed text with CellText, so every column of the returned table is a
 * string column.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// Excel导入导出（NPOI）：.xls、.xlsx，扩展名为.csv时写逗号分隔文本
    /// </summary>
    public static class AsposeExcelTools
    {
        /// <summary>
        /// Data rows per .xls sheet; together with the header row this fills the 65,536 rows a
        /// binary sheet can hold.
        /// </summary>
        private const int XlsMaxRows = 65535;

        /// <summary>
        /// 把DataTable写入Excel文件：首行为列名，其后每行一条记录（.xls超出行数时分多个工作表）
        /// </summary>
        /// <param name="datatable">数据</param>
        /// <param name="filePath">文件路径</param>
        /// <param name="error">失败时的错误信息</param>
        public static bool DataTableToExcel2(DataTable datatable, string filePath, out string error)
        {
            // Failures never throw. A null table, or any exception while building or writing, is
            // reported through error with a false result.
            error = string.Empty;
            if (datatable == null)
            {
                error = "没有可导出的数据";
                return false;
            }
            try
            {
                string ext = Path.GetExtension(filePath).ToLower();
                if (ext == ".csv")
                {
                    WriteCsv(datatable, filePath);
                    return true;
                }
                // The extension is lower-cased before comparing, so "A.XLSX" also gets XSSF, while
                // an unrecognised extension produces .xls content.
                IWorkbook workbook = ext == ".xlsx" ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
                int maxRows = ext == ".xlsx" ? int.MaxValue : XlsMaxRows;
                // A single date style is created per workbook and shared by every date cell
                // instead of being created once per cell.
                ICellStyle dateStyle = workbook.CreateCellStyle();
                dateStyle.DataFormat = workbook.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");
                int sheetNo = 1;
                ISheet sheet = CreateSheet(workbook, datatable, sheetNo);
                int rowIndex = 1;
                foreach (DataRow dr in datatable.Rows)
                {
                    // When a sheet is full, a new sheet with its own header is started. For
                    // example, 70,000 rows give Sheet1 with 65,535 rows and Sheet2 with 4,465.
                    if (rowIndex > maxRows)
                    {
                        sheet = CreateSheet(workbook, datatable, ++sheetNo);
                        rowIndex = 1;
                    }
                    IRow row = sheet.CreateRow(rowIndex++);
                    for (int c = 0; c < datatable.Columns.Count; c++)
                    {
                        // Values are read by column position, which matches the header order
                        // written by CreateSheet.
                        SetCell(row.CreateCell(c), dr[c], dateStyle);
                    }
                }
                // The whole workbook is built in memory and written only here. FileMode.Create
                // replaces any existing file.
                using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(fs);
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 读取Excel文件的第一个工作表：首行为列名，空行跳过，所有值为字符串
        /// </summary>
        public static DataTable ExcelToDataTable(string filePath)
        {
            DataTable table = new DataTable();
            // FileShare.ReadWrite allows the file to be read while another program still has it
            // open for writing. A missing or unreadable file throws.
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                IWorkbook workbook = WorkbookFactory.Create(fs);
                ISheet sheet = workbook.GetSheetAt(0);
                IRow header = sheet.GetRow(sheet.FirstRowNum);
                if (header == null)
                {
                    return table;
                }
                DataFormatter formatter = new DataFormatter();
                // LastCellNum is one past the last header cell, so the header row fixes the column
                // count and any data cells further to the right are ignored.
                int columnCount = header.LastCellNum;
                for (int c = 0; c < columnCount; c++)
                {
                    string name = formatter.FormatCellValue(header.GetCell(c)).Trim();
                    if (name.Length == 0)
                    {
                        name = "Column" + (c + 1);
                    }
                    string unique = name;
                    // DataTable column names compare case-insensitively, so a repeated "Name"
                    // becomes "Name2" and then "Name3".
                    for (int n = 2; table.Columns.Contains(unique); n++)
                    {
                        unique = name + n;
                    }
                    table.Columns.Add(unique, typeof(string));
                }
                // Missing rows, and rows whose cells all come out as empty text, are skipped.
                for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null)
                    {
                        continue;
                    }
                    object[] values = new object[columnCount];
                    bool empty = true;
                    for (int c = 0; c < columnCount; c++)
                    {
                        values[c] = CellText(row.GetCell(c), formatter);
                        empty &= ((string)values[c]).Length == 0;
                    }
                    if (!empty)
                    {
                        table.Rows.Add(values);
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// 第一个工作表的名称
        /// </summary>
        public static string GetFirstSheetName(string filePath)
        {
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return WorkbookFactory.Create(fs).GetSheetName(0);
            }
        }

        private static ISheet CreateSheet(IWorkbook workbook, DataTable datatable, int sheetNo)
        {
            ISheet sheet = workbook.CreateSheet("Sheet" + sheetNo);
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < datatable.Columns.Count; c++)
            {
                header.CreateCell(c).SetCellValue(datatable.Columns[c].ColumnName);
            }
            return sheet;
        }

        private static string CellText(ICell cell, DataFormatter formatter)
        {
            if (cell == null)
            {
                return string.Empty;
            }
            // Formula cells use their cached result; nothing is recalculated.
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            if (type == CellType.Numeric && DateUtil.IsCellDateFormatted(cell))
            {
                DateTime date = cell.DateCellValue ?? DateTime.MinValue;
                // Dates with no time of day are written as the date only.
                return date.TimeOfDay == TimeSpan.Zero ? date.ToString("yyyy-MM-dd") : date.ToString("yyyy-MM-dd HH:mm:ss");
            }
            if (type == CellType.Numeric)
            {
                // Plain numbers use double.ToString under the current culture, so 3.0 becomes "3"
                // and very large values can come out in exponent form.
                return cell.NumericCellValue.ToString();
            }
            if (type == CellType.Boolean)
            {
                return cell.BooleanCellValue.ToString();
            }
            if (type == CellType.String)
            {
                return cell.StringCellValue.Trim();
            }
            // Blank cells, error cells and other types fall back to the DataFormatter display
            // text.
            return formatter.FormatCellValue(cell).Trim();
        }

        private static void SetCell(ICell cell, object value, ICellStyle dateStyle)
        {
            // The caller has already created the cell, so a null or DBNull value leaves it blank.
            if (value == null || value == DBNull.Value)
            {
                return;
            }
            if (value is DateTime)
            {
                cell.SetCellValue((DateTime)value);
                cell.CellStyle = dateStyle;
            }
            else if (value is bool)
            {
                cell.SetCellValue((bool)value);
            }
            else if (value is int || value is long || value is short || value is decimal || value is double || value is float || value is byte)
            {
                // Every numeric type is stored as a double, because that is NPOI's only numeric
                // cell value.
                cell.SetCellValue(Convert.ToDouble(value));
            }
            else
            {
                cell.SetCellValue(value.ToString());
            }
        }

        private static void WriteCsv(DataTable table, string filePath)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join(",", table.Columns.Cast<DataColumn>().Select(c => CsvField(c.ColumnName))));
            foreach (DataRow dr in table.Rows)
            {
                // DBNull becomes an empty field, and dates use the same fixed pattern as in the
                // other exports.
                sb.AppendLine(string.Join(",", dr.ItemArray.Select(v => CsvField(v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(v)))));
            }
            // UTF8Encoding(true) writes a byte-order mark at the start of the file.
            File.WriteAllText(filePath, sb.ToString(), new UTF8Encoding(true));
        }

        private static string CsvField(string text)
        {
            text = text ?? string.Empty;
            // A field is quoted only when it contains a comma, quote or line break, and inner
            // quotes are doubled: a"b becomes "a""b".
            return text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }
    }
}
