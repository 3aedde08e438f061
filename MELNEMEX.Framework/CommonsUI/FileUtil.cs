/*
 * Thin file-system helpers for checking whether a file exists, copying with overwrite, and
 * reporting file size in whole kilobytes.
 */
using System.IO;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 文件操作辅助类
    /// </summary>
    public static class FileUtil
    {
        /// <summary>
        /// 文件是否存在
        /// </summary>
        public static bool IsExistFile(string filePath)
        {
            return File.Exists(filePath);
        }

        /// <summary>
        /// 复制文件（覆盖目标文件，目标目录不存在时创建）
        /// </summary>
        public static void Copy(string sourceFilePath, string destFilePath)
        {
            string folder = Path.GetDirectoryName(destFilePath);
            // A bare file name has an empty directory part, so no folder is created.
            // CreateDirectory does nothing when the folder already exists.
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
            }
            File.Copy(sourceFilePath, destFilePath, true);
        }

        /// <summary>
        /// 文件大小（KB，不足1KB按1KB计，空文件为0）
        /// </summary>
        public static int GetFileSizeKB(string filePath)
        {
            long length = new FileInfo(filePath).Length;
            // Ceiling division: 1 byte and 1,024 bytes both give 1, and 1,025 bytes give 2. A
            // missing file throws from FileInfo.Length.
            return (int)((length + 1023) / 1024);
        }
    }
}
