/*
 * Appends timestamped lines to a log file in the documents application folder. The exception
 * overload writes the full ToString text, including the stack trace.
 */
using System;
using System.IO;

namespace Custom.FiscalFirmwareTool.LOG
{
    internal static class AppLog
    {
        /// <summary>
        /// Serializes appends within the process, so lines written from different threads do not
        /// interleave.
        /// </summary>
        private static readonly object fileLock = new object();

        internal static void LogMessageOnFile(string message)
        {
            lock (fileLock)
            {
                Directory.CreateDirectory(MyConst.DOCUMENT_APPLICATION_PATH);
                File.AppendAllText(Path.Combine(MyConst.DOCUMENT_APPLICATION_PATH, "FiscalFirmwareTool.log"), string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}{2}", DateTime.Now, message, Environment.NewLine));
            }
        }

        internal static void LogMessageOnFile(Exception ex)
        {
            LogMessageOnFile(ex.ToString());
        }
    }
}
