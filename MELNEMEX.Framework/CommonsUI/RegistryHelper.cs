/*
 * Keeps per-user local settings as string values under one fixed subkey of HKEY_CURRENT_USER.
 * Reads and writes never throw; failures are logged through LogTextHelper and reported as an empty
 * string or false.
 */
using System;
using Microsoft.Win32;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 注册表辅助类：当前用户下保存程序的本机设置（如打印机设置）
    /// </summary>
    public static class RegistryHelper
    {
        private const string SoftwareKey = @"Software\MELNEMEX\Zendator";

        /// <summary>
        /// 读取设置值，不存在时返回空字符串
        /// </summary>
        public static string GetValue(string key)
        {
            try
            {
                using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey(SoftwareKey))
                {
                    // A missing subkey and a missing value both give an empty string. A non-string
                    // value, such as a DWORD, returns its ToString text.
                    object value = regKey == null ? null : regKey.GetValue(key);
                    return value == null ? string.Empty : value.ToString();
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// 保存设置值
        /// </summary>
        public static bool SaveValue(string key, string value)
        {
            try
            {
                // CreateSubKey opens the subkey for writing, creating it if it is absent. The
                // value is stored as a string, and null is stored as empty.
                using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey(SoftwareKey))
                {
                    regKey.SetValue(key, value ?? string.Empty);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                return false;
            }
        }
    }
}
