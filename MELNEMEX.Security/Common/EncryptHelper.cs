/*
 * Provides reversible AES encryption of text under a passphrase, and a one-way MD5 form for stored
 * passwords that CheckPassword rebuilds and compares.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Security.Common
{
    /// <summary>
    /// 加密辅助类
    /// </summary>
    public static class EncryptHelper
    {
        /// <summary>
        /// 用密钥对字符串做对称加密（AES，密钥与向量由密钥文本的 MD5 得出），返回 Base64
        /// </summary>
        public static string EncryptStr(string text, string key)
        {
            using (Aes aes = CreateAes(key))
            using (ICryptoTransform t = aes.CreateEncryptor())
            {
                // Null text is encrypted as an empty string, which still produces one padded
                // block.
                byte[] data = Encoding.UTF8.GetBytes(text ?? "");
                return Convert.ToBase64String(t.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            // The 16-byte MD5 of the key gives AES-128, and the IV is the MD5 of that key, so the
            // same text and key always give the same ciphertext.
            using (MD5 md5 = MD5.Create())
            {
                byte[] k = md5.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
                aes.Key = k;
                aes.IV = md5.ComputeHash(k);
            }
            return aes;
        }

        /// <summary>
        /// 保存用的密码：MD5 标记（MD5Util.MD5Profix）+ 密码 UTF-8 的 MD5 大写十六进制
        /// </summary>
        public static string EncryptPassword(string password)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(password ?? ""));
                // For any input the result is the prefix followed by 32 uppercase hex digits.
                return MD5Util.MD5Profix + BitConverter.ToString(hash).Replace("-", "");
            }
        }

        /// <summary>
        /// 核对密码：比较保存值与密码的 MD5（不分大小写）
        /// </summary>
        public static bool CheckPassword(string password, string stored)
        {
            // The comparison ignores case, so lowercase hex in the stored value still matches; a
            // null stored value never matches because the computed value is never empty.
            return string.Equals(EncryptPassword(password), stored ?? "", StringComparison.OrdinalIgnoreCase);
        }
    }
}
