// Stand-in for the maker's argument handler (GalteZa.DLCoreEngineCs.Common.DLArgumentHandler):
// finds the /ConfigFile switch and appends the switches of an XML configuration file
// (<config><ExportFile>a.sqz</ExportFile>...</config>) to the arguments.
using System;
using System.Linq;
using System.Xml.Linq;

namespace GalteZa.DLCoreEngineCs.Common
{
    public class DLArgumentHandler
    {
        public string ArgumentEq;
        public string ArgumentSwitch;
        public string[] Args;

        public DLArgumentHandler(string[] args)
        {
            Args = args;
        }

        public string GetXmlConfigFileFromArgs()
        {
            string prefix = ArgumentSwitch + "ConfigFile" + ArgumentEq;
            string argument = Args.FirstOrDefault(a => a.StartsWith(prefix, StringComparison.OrdinalIgnoreCase));
            return argument?.Substring(prefix.Length);
        }

        /// <summary>
        /// Appends one switch per element of the root, e.g. /ExportFile:a.sqz; throws when the file
        /// cannot be read.
        /// </summary>
        public void AddArgsFromXmlFile(string path)
        {
            Args = Args.Concat(XDocument.Load(path).Root.Elements()
                .Select(e => ArgumentSwitch + e.Name.LocalName + ArgumentEq + e.Value)).ToArray();
        }
    }
}
