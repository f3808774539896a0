/*
 * Helpers that return a file's size, or null instead of throwing when the file is absent, and that
 * copy a file after creating the target folder, overwriting any existing target.
 */
using System.IO;

namespace DorlaTo.Common.FileHelper
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// 文件大小，文件不存在时为空
        /// </summary>
        public static long? GetFileSize(string fileName)
        {
            // File.Exists is also false for a null or invalid path or a file that cannot be
            // accessed, so those cases return null as well.
            return File.Exists(fileName) ? new FileInfo(fileName).Length : (long?)null;
        }

        /// <summary>
        /// 复制文件，需要时建立目标目录，覆盖已有文件
        /// </summary>
        public static void CopyFile(string sourceFileName, string targetFileName)
        {
            string dir = Path.GetDirectoryName(targetFileName);
            // A bare file name has no directory part, so nothing is created and the copy lands
            // relative to the current directory. CreateDirectory does nothing if the folder
            // already exists.
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            File.Copy(sourceFileName, targetFileName, true);
        }
    }
}
