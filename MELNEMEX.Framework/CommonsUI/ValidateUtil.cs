/*
 * Static checks for form input: regex tests for digit strings and decimals, an Int32 range test,
 * and a check of identity card numbers. The card check validates the embedded birth date and, for
 * 18-character numbers, the final check character.
 */
using System;
using System.Text.RegularExpressions;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 输入验证辅助类
    /// </summary>
    public static class ValidateUtil
    {
        /// <summary>
        /// Each pattern needs at least one digit, so an empty string fails. The instances are built
        /// once and shared. Examples: IsNumber("007") and IsNumberSign("-5") are true,
        /// IsDecimal("1.5") is true, and IsDecimal("1.") and IsDecimal("3") are false.
        /// </summary>
        private static readonly Regex RegNumber = new Regex("^[0-9]+$");
        private static readonly Regex RegNumberSign = new Regex("^[+-]?[0-9]+$");
        private static readonly Regex RegDecimal = new Regex(@"^[0-9]+\.[0-9]+$");
        private static readonly Regex RegDecimalSign = new Regex(@"^[+-]?[0-9]+\.[0-9]+$");

        /// <summary>
        /// 是否为数字串（不带符号）
        /// </summary>
        public static bool IsNumber(this string inputData)
        {
            return inputData != null && RegNumber.IsMatch(inputData);
        }

        /// <summary>
        /// 是否为数字串（可带正负号）
        /// </summary>
        public static bool IsNumberSign(this string inputData)
        {
            return inputData != null && RegNumberSign.IsMatch(inputData);
        }

        /// <summary>
        /// 是否为带小数点的数（不带符号）
        /// </summary>
        public static bool IsDecimal(string inputData)
        {
            return inputData != null && RegDecimal.IsMatch(inputData);
        }

        /// <summary>
        /// 是否为带小数点的数（可带正负号）
        /// </summary>
        public static bool IsDecimalSign(this string inputData)
        {
            return inputData != null && RegDecimalSign.IsMatch(inputData);
        }

        /// <summary>
        /// 是否为有效的整数
        /// </summary>
        public static bool IsValidInt(string val)
        {
            int result;
            // With the default style, int.TryParse accepts surrounding spaces and a sign. It
            // returns false for null and for values beyond Int32, such as "2147483648".
            return int.TryParse(val, out result);
        }

        /// <summary>
        /// 是否为有效的身份证号（18位校验码，15位老号码）
        /// </summary>
        public static bool IsIdCard(string idCard)
        {
            if (string.IsNullOrEmpty(idCard))
            {
                return false;
            }
            if (idCard.Length == 15)
            {
                // The 15-digit form holds a two-digit year at positions 6 to 11, so "850101" there
                // is checked as 19850101.
                return RegNumber.IsMatch(idCard) && IsValidDate("19" + idCard.Substring(6, 6));
            }
            // The 18-character form needs 17 digits followed by a digit, X or x, and an
            // eight-digit date starting at position 6.
            if (idCard.Length != 18 || !Regex.IsMatch(idCard, "^[0-9]{17}[0-9Xx]$") || !IsValidDate(idCard.Substring(6, 8)))
            {
                return false;
            }
            int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            const string checkCodes = "10X98765432";
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                // Each of the first 17 digits is multiplied by its weight. The sum modulo 11
                // indexes checkCodes, so a remainder of 0 expects '1' and a remainder of 2 expects
                // 'X'.
                sum += (idCard[i] - '0') * weights[i];
            }
            // ToUpper lets a lowercase x match the 'X' in checkCodes.
            return char.ToUpper(idCard[17]) == checkCodes[sum % 11];
        }

        private static bool IsValidDate(string yyyyMMdd)
        {
            DateTime date;
            // TryParseExact rejects extra characters and impossible dates, such as month 13 or day
            // 30 of February. The null provider means the current culture is used.
            return DateTime.TryParseExact(yyyyMMdd, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out date);
        }
    }
}
