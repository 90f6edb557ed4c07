using System;
using System.IO;
using PeldaLin.IEDP.GlobalInfo;

namespace PeldaLin.IEDP.LogServices
{
    /// <summary>
    /// Kinds of log entries.
    /// </summary>
    public enum LogType
    {
        Success,
        SomeTimeShow,
        Insert,
        Error
    }

    /// <summary>
    /// The program's log: one line per entry appended to Log\IEDP.log under the data folder.
    /// </summary>
    public static class LogService
    {
        private static readonly object s_Lock = new object();

        /// <summary>
        /// Appends "time kind operator text" to the log.
        /// </summary>
        public static void WriteLog(LogType type, string text)
        {
            string folder = Path.Combine(SysInfo.GetCurrentDir, "Log");
            lock (s_Lock)
            {
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, "IEDP.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + type + "\t"
                    + SysInfo.CurrentOperator + "\t" + text + Environment.NewLine);
            }
        }
    }
}
