namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// MD5相关辅助类
    /// </summary>
    public static class MD5Util
    {
        /// <summary>
        /// 保存密码时加在前面的MD5标记
        /// </summary>
        public const string MD5Profix = "MD5";

        /// <summary>
        /// 去掉保存值前的MD5标记，没有标记时原样返回
        /// </summary>
        public static string RemoveMD5Profix(string text)
        {
            if (text != null && text.StartsWith(MD5Profix, System.StringComparison.OrdinalIgnoreCase))
            {
                return text.Substring(MD5Profix.Length);
            }
            return text;
        }
    }
}
