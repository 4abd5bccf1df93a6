// Stand-in for the maker's project wrapper (GalteZa.Common.DLProjectWrapper): opens the program's
// log file and registry key, and writes debug lines and errors to that log.
using System;
using System.IO;
using Microsoft.Win32;

namespace GalteZa.Common
{
    public class DLProjectWrapper
    {
        public DLLogger myLogger;

        private RegistryKey reg;

        /// <summary>
        /// The log is LocalApplicationData\name\name.log; one larger than maxSizeKb is started anew.
        /// </summary>
        public void InitLog(string name, int maxSizeKb)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), name);
            Directory.CreateDirectory(folder);
            string logFile = Path.Combine(folder, name + ".log");
            if (File.Exists(logFile) && new FileInfo(logFile).Length > maxSizeKb * 1024L)
            {
                File.Delete(logFile);
            }
            myLogger = new DLLogger(logFile);
        }

        public void InitReg(string name)
        {
            reg = Registry.CurrentUser.CreateSubKey(@"Software\GalteZa\" + name);
        }

        public void WriteDebug(string message, string source, DLLogger.LogSeverity_Enum severity)
        {
            myLogger.WriteToLog("[" + severity + "] " + source + ": " + message);
        }

        public void ReportError(Exception exception, string source)
        {
            myLogger.WriteToLog("[Error] " + source + ": " + exception.GetType().Name + ": " + exception.Message);
        }
    }
}
