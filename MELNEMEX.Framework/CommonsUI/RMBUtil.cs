/*
 * Spells a money amount in Chinese financial capital characters. The amount is rounded to fen
 * (hundredths), the yuan part is spelled in four-digit sections by IntegerToChinese and
 * SectionToChinese, and jiao and fen are appended with zero and 整 markers.
 */
using System;
using System.Text;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 人民币金额转中文大写
    /// </summary>
    public static class RMBUtil
    {
        private const string Digits = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] Units = { "", "拾", "佰", "仟" };
        private static readonly string[] Sections = { "", "万", "亿", "万亿" };

        /// <summary>
        /// 金额（字符串）转为大写，如 123.45 → 壹佰贰拾叁元肆角伍分；无法识别时返回空字符串
        /// </summary>
        public static string ToRMB(string amount)
        {
            decimal value;
            // Parsing uses the current culture; any text that is not a number gives an empty
            // string.
            if (!decimal.TryParse(amount, out value))
            {
                return string.Empty;
            }
            return ToRMB(value);
        }

        private static string ToRMB(decimal value)
        {
            StringBuilder sb = new StringBuilder();
            if (value < 0)
            {
                sb.Append("负");
                value = -value;
            }
            // Amounts are rounded half away from zero to whole fen before splitting. For example
            // 123.45 becomes 12345, which gives yuan 123, jiao 4 and fen 5.
            long fen = (long)Math.Round(value * 100, MidpointRounding.AwayFromZero);
            long yuan = fen / 100;
            int jiao = (int)(fen / 10 % 10), cent = (int)(fen % 10);
            if (yuan > 0)
            {
                sb.Append(IntegerToChinese(yuan)).Append("元");
            }
            if (jiao == 0 && cent == 0)
            {
                // A zero amount gives 零元整.
                sb.Append(yuan > 0 ? "整" : "零元整");
                return sb.ToString();
            }
            if (jiao > 0)
            {
                sb.Append(Digits[jiao]).Append("角");
            }
            else if (yuan > 0)
            {
                // A zero jiao between yuan and fen is written as 零, so 10.05 gives 壹拾元零伍分.
                sb.Append("零");
            }
            if (cent > 0)
            {
                sb.Append(Digits[cent]).Append("分");
            }
            else
            {
                sb.Append("整");
            }
            return sb.ToString();
        }

        private static string IntegerToChinese(long number)
        {
            StringBuilder result = new StringBuilder();
            int section = 0;
            bool needZero = false;
            while (number > 0)
            {
                // Takes four digits at a time from the lowest section upwards and inserts each
                // result in front, adding the section unit from Sections.
                int part = (int)(number % 10000);
                if (part > 0)
                {
                    string text = SectionToChinese(part) + Sections[section];
                    if (needZero)
                    {
                        text += "零";
                    }
                    result.Insert(0, text);
                }
                // 本节不足千位且前面还有高位时，需要补零
                needZero = part < 1000 && part > 0 || (part == 0 && result.Length > 0);
                number /= 10000;
                section++;
            }
            return result.ToString();
        }

        private static string SectionToChinese(int part)
        {
            StringBuilder sb = new StringBuilder();
            bool zero = false;
            for (int i = 3; i >= 0; i--)
            {
                int d = part / (int)Math.Pow(10, i) % 10;
                if (d == 0)
                {
                    // A zero is only noted after a non-zero digit and is written only if another
                    // non-zero digit follows. So 1001 gives 壹仟零壹, and 1010 gives 壹仟零壹拾 with no
                    // trailing zero.
                    zero = sb.Length > 0;
                    continue;
                }
                if (zero)
                {
                    sb.Append("零");
                    zero = false;
                }
                sb.Append(Digits[d]).Append(Units[i]);
            }
            return sb.ToString();
        }
    }
}
