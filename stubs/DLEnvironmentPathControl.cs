// Stand-in for the maker's PATH editor (GalteZa.DLCoreEngineCs.Common.DLEnvironmentPathControl):
// edits the user's PATH, the value Path of HKEY_CURRENT_USER\Environment.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace GalteZa.DLCoreEngineCs.Common
{
    public class DLEnvironmentPathControl
    {
        private const string EnvironmentKey = "Environment";

        private List<string> folders;

        public DLEnvironmentPathControl()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(EnvironmentKey))
            {
                // Names such as %USERPROFILE% are kept unexpanded here, and WritePath stores the
                // value as an expandable string, so they survive the round trip.
                string path = (string)key.GetValue("Path", "", RegistryValueOptions.DoNotExpandEnvironmentNames);
                folders = path.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            }
        }

        public void AddFolderToPath(string folder)
        {
            folders.Add(folder);
        }

        public void RemoveFolderFromPath(string folder)
        {
            folders.RemoveAll(f => string.Equals(f, folder, StringComparison.OrdinalIgnoreCase));
        }

        public void CleanupPath()
        {
            folders = folders.Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        }

        public void WritePath()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(EnvironmentKey))
            {
                key.SetValue("Path", string.Join(";", folders), RegistryValueKind.ExpandString);
            }
        }
    }
}
