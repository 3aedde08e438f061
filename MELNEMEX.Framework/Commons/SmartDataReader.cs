/*
 * Reads typed values from the current row of a wrapped IDataReader by column name, returning a
 * per-type default ("", 0, false, DateTime.MinValue) when the column is absent or holds DBNull.
 * Every getter goes through Value, so the caller must position the reader with Read beforehand;
 * this class only reads and never advances or closes it.
 */
using System;
using System.Data;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 按列名读取 IDataReader 的值；列不存在或为 DBNull 时返回默认值
    /// </summary>
    public class SmartDataReader
    {
        private readonly IDataReader reader;

        public SmartDataReader(IDataReader reader)
        {
            this.reader = reader;
        }

        /// <summary>
        /// Does a linear, case-insensitive scan and takes the first matching name. An absent column
        /// and DBNull both come back as null, so callers cannot tell them apart.
        /// </summary>
        private object Value(string column)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (string.Equals(reader.GetName(i), column, StringComparison.OrdinalIgnoreCase))
                {
                    object v = reader.GetValue(i);
                    return v == DBNull.Value ? null : v;
                }
            }
            return null;
        }

        public string GetString(string column)
        {
            object v = Value(column);
            if (v == null) return "";
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss");
            return Convert.ToString(v);
        }

        public int GetInt32(string column)
        {
            object v = Value(column);
            // Null or blank text gives 0. Anything else goes to Convert.ToInt32, which throws on
            // non-numeric text and rounds a double such as 2.5 to the even value 2. The other
            // numeric getters below follow the same pattern.
            return v == null || (v is string && ((string)v).Trim() == "") ? 0 : Convert.ToInt32(v);
        }

        public short GetInt16(string column)
        {
            object v = Value(column);
            return v == null || (v is string && ((string)v).Trim() == "") ? (short)0 : Convert.ToInt16(v);
        }

        public decimal GetDecimal(string column)
        {
            object v = Value(column);
            return v == null || (v is string && ((string)v).Trim() == "") ? 0m : Convert.ToDecimal(v);
        }

        public double GetDouble(string column)
        {
            object v = Value(column);
            return v == null || (v is string && ((string)v).Trim() == "") ? 0d : Convert.ToDouble(v);
        }

        public bool GetBoolean(string column)
        {
            object v = Value(column);
            if (v == null) return false;
            string s = v.ToString().Trim();
            // Only "1" or "true" in any letter case count as true. A bool true also passes because
            // its ToString is "True"; "0", "yes" and every other value give false.
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// DBNull 或无法识别时返回 DateTime.MinValue（保存时框架把 MinValue 写成 NULL）
        /// </summary>
        public DateTime GetDateTime(string column)
        {
            object v = Value(column);
            if (v is DateTime) return (DateTime)v;
            DateTime d;
            // Values that are not already dates are parsed as text using the current culture, so
            // unparseable text also ends up as DateTime.MinValue.
            return v != null && DateTime.TryParse(v.ToString(), out d) ? d : DateTime.MinValue;
        }
    }
}
