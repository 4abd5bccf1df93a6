// Stand-in for the maker's update service (GalteZa.DLCoreEngineCs.DLUpdater): reads an upgrade
// XML such as <upgrade><Version>1.2.0</Version></upgrade> from an http address or a file, and
// compares its version with the running one.
using System;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace GalteZa.DLCoreEngineCs
{
    public class DLUpdater
    {
        public DLLogger MyLogger;
        public string xmlHttpPath;

        private readonly Version currentVersion;
        private Version availableVersion;

        public DLUpdater(string version)
        {
            // A product version may carry a suffix, as in 1.2.0-beta or 1.2.0+build.
            currentVersion = new Version(Regex.Match(version, @"^\d+(\.\d+){1,3}").Value);
        }

        public bool LoadUpgradeXML()
        {
            try
            {
                availableVersion = new Version(XDocument.Load(xmlHttpPath).Root.Element("Version").Value);
                return true;
            }
            catch (Exception ex)
            {
                MyLogger.WriteToLog("Could not load the upgrade XML " + xmlHttpPath + ": " + ex.Message);
                return false;
            }
        }

        public bool IsUpdateRequired()
        {
            return availableVersion != null && availableVersion > currentVersion;
        }
    }
}
