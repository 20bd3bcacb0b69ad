using System;
using System.IO;

namespace NorleRio
{
    /// <summary>
    /// Appends time-stamped lines to a log file, written through at once. A relative path
    /// resolves against the working directory; the folder is made when missing, and a log that
    /// cannot be written is passed over.
    /// </summary>
    public class MessLog
    {
        private readonly string logFile;
        private readonly object sync = new object();

        public MessLog(string file)
        {
            logFile = file;
        }

        public void Flush(string mess)
        {
            try
            {
                lock (sync)
                {
                    var dir = Path.GetDirectoryName(logFile);
                    if (!String.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                    File.AppendAllText(logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + mess + Environment.NewLine);
                }
            }
            catch { }
        }

        /// <summary>
        /// The folder of the executable, with a trailing separator.
        /// </summary>
        public static string ApplicationPath()
        {
            var path = AppDomain.CurrentDomain.BaseDirectory;
            if (!path.EndsWith(Path.DirectorySeparatorChar.ToString())) path += Path.DirectorySeparatorChar;
            return path;
        }
    }
}
