/*
 * Parses text as a decimal under the current culture. Null or unparseable text returns the
 * supplied default instead of throwing.
 */
namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 类型转换辅助类
    /// </summary>
    public static class ConvertHelper
    {
        /// <summary>
        /// 字符串转为decimal，无法转换时返回默认值
        /// </summary>
        public static decimal ToDecimal(string str, decimal defaultValue)
        {
            decimal result;
            return decimal.TryParse(str, out result) ? result : defaultValue;
        }
    }
}
