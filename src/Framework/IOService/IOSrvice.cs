using System.IO;
using System.Text;

namespace PeldaLin.IEDP.IOService
{
    /// <summary>
    /// Writes export files.
    /// </summary>
    public static class IOSrvice
    {
        /// <summary>
        /// Writes text in the Chinese GBK encoding (code page 936) that the tax office's
        /// programs read, replacing the file.
        /// </summary>
        public static void WriteTextFile(string path, string content)
        {
            File.WriteAllText(path, content, Encoding.GetEncoding(936));
        }

        /// <summary>
        /// Writes bytes, replacing the file.
        /// </summary>
        public static void WriteBytesToFile(string path, byte[] bytes)
        {
            File.WriteAllBytes(path, bytes);
        }
    }
}
