/*
 * Shared test paths: the program's expected log file under local application data, and fresh empty
 * temp folders with unique GUID names.
 */
using System;
using System.IO;

namespace SqlTableZip.Tests
{
    internal static class TestFiles
    {
        public static readonly string LogFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SqlTableZip", "SqlTableZip.log");

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
