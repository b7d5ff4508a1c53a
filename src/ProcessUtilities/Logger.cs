using System;
using System.IO;
using System.Text;
using BelvaVio;

namespace ProcessUtilities
{
    /// <summary>
    /// Collects the lines of one deodex run. WriteLog saves them into the DeodexLog folder and
    /// starts a fresh log.
    /// </summary>
    public static class Logger
    {
        private static readonly object logLock = new object();
        private static StringBuilder log = new StringBuilder();

        public static void Log(string message)
        {
            lock (logLock)
            {
                log.AppendLine(string.Format("[{0:HH:mm:ss}] {1}", DateTime.Now, message));
            }
        }

        public static void LogException(string message, string stackTrace)
        {
            Log("ERROR: " + message);
            if (!string.IsNullOrEmpty(stackTrace))
                Log(stackTrace);
        }

        public static void WriteLog()
        {
            lock (logLock)
            {
                string logFile = Path.Combine(PathDirectory.DeodexLog, string.Format("Deodex_{0:yyyyMMdd_HHmmss}.log", DateTime.Now));
                File.WriteAllText(logFile, log.ToString());
                log = new StringBuilder();
            }
        }
    }
}
