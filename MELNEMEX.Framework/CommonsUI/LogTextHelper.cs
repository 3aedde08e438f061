/*
 * Appends timestamped, levelled lines to a per-day text log under the application base directory.
 * LogHelper forwards to the same writer, so both share one file and one lock.
 */
using System;
using System.IO;
using System.Text;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 文本日志：写入程序目录下 Log\yyyy-MM-dd.log
    /// </summary>
    public static class LogTextHelper
    {
        private static readonly object syncRoot = new object();

        /// <summary>
        /// 记录错误（异常记录其完整信息）
        /// </summary>
        public static void Error(object message)
        {
            // Exceptions are logged through ToString, which includes the stack trace and inner
            // exceptions; other values become plain text.
            Exception ex = message as Exception;
            WriteLine("ERROR", ex != null ? ex.ToString() : Convert.ToString(message));
        }

        private static void WriteLine(string level, string text)
        {
            try
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                // The lock serialises writers inside this process only, so other processes writing
                // to the same file are not coordinated.
                lock (syncRoot)
                {
                    Directory.CreateDirectory(folder);
                    string file = Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                    // The daily file name comes from the local date, so each calendar day starts a
                    // new file.
                    File.AppendAllText(file, string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}{3}", DateTime.Now, level, text, Environment.NewLine), Encoding.UTF8);
                }
            }
            catch (IOException)
            {
                // 日志写入失败不影响业务
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }

    /// <summary>
    /// 日志辅助类（与LogTextHelper写入同一日志）
    /// </summary>
    public static class LogHelper
    {
        public static void Error(string message)
        {
            LogTextHelper.Error(message);
        }
    }
}
