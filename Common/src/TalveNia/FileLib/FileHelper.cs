using System.IO;

namespace TalveNia.FileLib
{
    /// <summary>
    /// 整个文件的读写，文件头和结束标记由调用者组织
    /// </summary>
    public class FileHelper
    {
        public byte[] LoadFromDataFile(string fullPath)
        {
            return File.ReadAllBytes(fullPath);
        }

        /// <summary>
        /// Creates the folder when it is missing and replaces the file whole.
        /// </summary>
        public void SaveDataToFile(string fullPath, byte[] data)
        {
            string dir = Path.GetDirectoryName(fullPath);
            if (!string.IsNullOrEmpty(dir)) { Directory.CreateDirectory(dir); }
            File.WriteAllBytes(fullPath, data);
        }
    }
}
