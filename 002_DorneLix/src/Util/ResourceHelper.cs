using System.IO;

namespace DorneLix.Util
{
    /// <summary>
    /// Opens the game's raw data files: the extracted copy under writeReadPath, or the one shipped
    /// under embedPath. TableManager sets both paths before the tables load.
    /// </summary>
    public static class ResourceHelper
    {
        public enum RawFileType
        {
            Table,
        }

        public static string writeReadPath = string.Empty;
        public static string embedPath = string.Empty;

        /// <summary>
        /// A table named "item_table" is Tables/item_table.bytes under the chosen root. A missing
        /// file throws FileNotFoundException.
        /// </summary>
        public static Stream GetRawFileStream(RawFileType type, string filename, bool writeRead)
        {
            string root = writeRead ? writeReadPath : embedPath;
            string path = Path.Combine(root, FolderOf(type), filename + ".bytes");
            return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
        }

        private static string FolderOf(RawFileType type)
        {
            return BundleManager.PathTablesData.TrimStart('/');
        }
    }
}
