/*
 * Extension methods that turn possibly null, padded text into numbers, dates or booleans. They
 * never throw on bad input; every parse is a TryParse on trimmed text using the current culture,
 * and a failure returns the caller's default.
 */
using System;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 字符串转换扩展方法：转换失败时返回默认值
    /// </summary>
    public static class StringExtensionMethod
    {
        public static decimal ToDecimal(this string str, decimal? defaultValue = 0)
        {
            decimal result;
            // NumberStyles.Any also accepts currency symbols, thousands separators, parentheses
            // and exponents. Passing null as defaultValue falls back to 0.
            return str != null && decimal.TryParse(str.Trim(), System.Globalization.NumberStyles.Any, null, out result) ? result : defaultValue ?? 0;
        }

        public static int ToInt32(this string str, int defaultValue = 0)
        {
            int result;
            if (str == null) return defaultValue;
            if (int.TryParse(str.Trim(), out result)) return result;
            decimal d;
            // "12.0" 之类的数字文本按整数部分取值
            return decimal.TryParse(str.Trim(), out d) && d >= int.MinValue && d <= int.MaxValue ? (int)d : defaultValue;
        }

        public static short ToInt16(this string str, int defaultValue = 0)
        {
            short result;
            // Text outside the short range, such as "40000", fails TryParse and returns the
            // default.
            return str != null && short.TryParse(str.Trim(), out result) ? result : (short)defaultValue;
        }

        public static double ToDouble(this string str, double defaultValue = 0)
        {
            double result;
            return str != null && double.TryParse(str.Trim(), out result) ? result : defaultValue;
        }

        public static DateTime ToDateTime(this string str)
        {
            return ToDateTime(str, DateTime.MinValue);
        }

        public static DateTime ToDateTime(this string str, DateTime defaultValue)
        {
            DateTime result;
            return str != null && DateTime.TryParse(str.Trim(), out result) ? result : defaultValue;
        }

        public static bool ToBoolean(this string str)
        {
            if (str == null) return false;
            string s = str.Trim();
            bool result;
            // bool.TryParse accepts "true" and "false" in any case. After that only "1" means
            // true, so "0" and any other text give false.
            if (bool.TryParse(s, out result)) return result;
            return s == "1";
        }
    }
}
