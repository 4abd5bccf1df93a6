// Stand-in for the maker's logging library (GalteZa.DLLogger): appends timestamped lines to one
// log file.
using System;
using System.IO;

namespace GalteZa
{
    public class DLLogger
    {
        public enum LogSeverity_Enum
        {
            Verbose
        }

        private readonly string logFile;

        public DLLogger(string logFile)
        {
            this.logFile = logFile;
        }

        public void WriteToLog(string text)
        {
            lock (this)
            {
                File.AppendAllText(logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
            }
        }
    }
}
