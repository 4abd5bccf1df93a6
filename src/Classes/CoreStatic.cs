/*
 * Turns command-line switches into the shared static AutoStartParameters struct, and can write
 * those settings back out as a <config> XML string. LoadArguments checks every argument against
 * each known prefix, case-insensitively and anywhere in the text, so later arguments overwrite
 * earlier values for the same field. A /ConfigFile: argument merges switches from an XML file and
 * reparses the result one level deep. /addtopath and /removefrompath edit the PATH variable and
 * end the process. regData is shared state that Core.CheckTrialStatus reads.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalteZa.Common;

namespace GalteZa.Classes
{
    public static class CoreStatic
    {
        /// <summary>
        /// A static struct field, so LoadArguments assigns its members in place; a caller that
        /// copies it into a local gets a snapshot that later parsing does not update.
        /// </summary>
        public static AutoStartParametersStruct AutoStartParameters;

        /// <summary>
        /// Field names double as switch names: the /? help and GenerateXmlConfigurationString both
        /// read them by reflection, so renaming a field changes the help text and the XML element
        /// names. __SimpleUi is internal, so neither lists it, and the XML output also skips
        /// __PauseOnExit because of its leading underscore.
        /// </summary>
        public struct AutoStartParametersStruct
        {
            public string ConfigFile;
            public string ExportFile;
            public string ImportFile;
            public string ImportTableName;
            public string ExportServerConnectionObject;
            public string ImportServerConnectionObject;
            public string ExportServerConnectionString;
            public string ImportServerConnectionString;
            public bool ExportOverwriteOutputTable;
            public Int32 ExportBufferSize;
            public Int32 ImportBufferSize;
            public string Action;
            public string Query;
            public bool AutoCreatePrimaryKey;
           internal bool __SimpleUi;
            public bool __PauseOnExit;
            public bool BatchProcess;
            public string BatchTableIncludeString;
            public string BatchTableExcludeString;
        }

        /// <summary>
        /// Read by Core.CheckTrialStatus, which does nothing while this is null.
        /// </summary>
        public static GalteZa.DLCoreEngineCs.DLRegData regData;

        /// <summary>
        ///     Wrapper for DLProjectWrapper for debugging
        /// </summary>
        public static DLProjectWrapper WR { get; set; }


        /// <summary>
        /// True when any entry of Program.CommandLineArgs contains /fakenewversion as a
        /// case-sensitive substring, so /FakeNewVersion does not count.
        /// </summary>
        public static bool IsFakeNewVersion()
        {
            var isFakeNewVersion = false;

            if (Program.CommandLineArgs.Length != 0)
            {
                foreach (string s in Program.CommandLineArgs.Where(st => st.Contains("/fakenewversion")))
                {
                    isFakeNewVersion = true;
                }
            }

            return isFakeNewVersion;
        }


        /// <summary>
        /// Walks args once in order and tries every prefix below on each argument, so a later
        /// argument overwrites an earlier value for the same field. level is 0 on the first call;
        /// the /ConfigFile: branch runs only at level 0, which stops a config file from triggering
        /// another load.
        /// </summary>
        public static void LoadArguments(string[] args, int level = 0)
        {
            var argumentPrefix = "";
            foreach (var argument in args)
            {
                argumentPrefix = "/ConfigFile:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0 && level == 0)
                {
                    // The handler gets the whole args array, not only the current argument.
                    var dlArgumentHandler = new GalteZa.DLCoreEngineCs.Common.DLArgumentHandler(args)
                        {ArgumentEq = ":", ArgumentSwitch = "/"};

                  
                    // The debug line is best-effort: any exception, including one from an unset
                    // WR, is swallowed so logging cannot stop argument parsing.
                    try
                    {
                        WR.WriteDebug("Loading config file: [" + dlArgumentHandler.GetXmlConfigFileFromArgs() + "]",
                            "Args", DLLogger.LogSeverity_Enum.Verbose);
                    }
                    catch
                    {
                    }


                    // A config file that cannot be loaded only prints a warning, with the console
                    // colour saved and restored around it, and parsing goes on with whatever args
                    // the handler holds.
                    try
                    {
                        dlArgumentHandler.AddArgsFromXmlFile(dlArgumentHandler.GetXmlConfigFileFromArgs());
                    }
                    catch (Exception ex)
                    {
                        #region Console Output of Error

                        ConsoleColor cl = Console.ForegroundColor;
                        Console.ForegroundColor = ConsoleColor.DarkYellow;
                        Console.WriteLine("Could not load " + dlArgumentHandler.GetXmlConfigFileFromArgs() + " -> " +
                                          ex.Message);
                        Console.ForegroundColor = cl;

                        #endregion
                    }

                    // Reassigning args does not change the running foreach, which keeps walking
                    // the original array, so the original arguments after /ConfigFile: are parsed
                    // again after the recursive pass and overwrite values it set for the same
                    // fields.
                    args = dlArgumentHandler.Args;

                    // Level 1 parses the merged list with the /ConfigFile: branch switched off.
                    LoadArguments(args, level + 1);
                }


                // Lists each public field as /Name:value and does not exit; aliases such as
                // /BackupFile: or /RestoreFile: are not listed.
                if (argument.Contains("/?"))
                {
                    foreach (var memberInfo in AutoStartParameters.GetType().GetMembers())
                    {
                        if (memberInfo.MemberType == MemberTypes.Field)
                        {
                            Console.WriteLine("/" + memberInfo.Name + ":value");
                        }
                    }
                }


                // A bare path containing .sqz becomes the import file, with the table name from
                // its file name: C:\data\Orders.sqz gives ImportTableName Orders.
                // /ImportFile:C:\x.sqz also matches here, setting ImportFile to the whole argument
                // and the table name to x, and the /ImportFile: check below then overwrites
                // ImportFile with C:\x.sqz. Because this sets ImportTableName, an
                // /ImportTableName: argument only takes effect if it comes after the .sqz
                // argument.
                if (argument.ToLower().Contains(".sqz") && !argument.ToLower().Contains("/backupfile:") &&
                    !argument.ToLower().Contains("/exportfile:"))
                {
                    AutoStartParameters.ImportFile = argument;
                    AutoStartParameters.ImportTableName = Path.GetFileNameWithoutExtension(argument);
                }

                // Each value is the text after the prefix's length: /Query:SELECT 1 yields SELECT
                // 1.
                argumentPrefix = "/Query:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.Query = argument.Substring(argumentPrefix.Length);
                }

                // Convert.ToInt32 throws FormatException on text that is not a whole number, and
                // the exception leaves LoadArguments; /ExportBufferSize: and /ReadBufferSize: use
                // TryParse instead.
                argumentPrefix = "/ImportBufferSize:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ImportBufferSize =
                        Convert.ToInt32(argument.Substring(argumentPrefix.Length));
                }

          

                // Aliases share a field: /BackupFile: and /ExportFile: both set ExportFile, and
                // when both are given the one later in args wins.
                argumentPrefix = "/BackupFile:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ExportFile = argument.Substring(argumentPrefix.Length);
                }


                argumentPrefix = "/ExportFile:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ExportFile = argument.Substring(argumentPrefix.Length);
                }

                argumentPrefix = "/RestoreFile:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ImportFile = argument.Substring(argumentPrefix.Length);
                }

                argumentPrefix = "/ImportFile:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ImportFile = argument.Substring(argumentPrefix.Length);
                }

                argumentPrefix = "/RestoreTableName:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ImportTableName = argument.Substring(argumentPrefix.Length);
                }

                argumentPrefix = "/ImportTableName:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ImportTableName = argument.Substring(argumentPrefix.Length);
                }

                // Three spellings map to ExportServerConnectionString; the three restore/import
                // spellings below map to ImportServerConnectionString.
                argumentPrefix = "/BackupConnectionString:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ExportServerConnectionString = argument.Substring(argumentPrefix.Length);
                }

                argumentPrefix = "/ExportConnectionString:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ExportServerConnectionString = argument.Substring(argumentPrefix.Length);
                }

                argumentPrefix = "/ExportServerConnectionString:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ExportServerConnectionString = argument.Substring(argumentPrefix.Length);
                }

                argumentPrefix = "/RestoreConnectionString:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ImportServerConnectionString = argument.Substring(argumentPrefix.Length);
                }

                argumentPrefix = "/ImportConnectionString:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ImportServerConnectionString = argument.Substring(argumentPrefix.Length);
                }

                argumentPrefix = "/ImportServerConnectionString:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ImportServerConnectionString = argument.Substring(argumentPrefix.Length);
                }


                argumentPrefix = "/ExportBufferSize:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    // TryParse writes straight into the struct field and stores 0 when the text is
                    // not a number, e.g. /ExportBufferSize:abc gives 0.
                    Int32.TryParse(argument.Substring(argumentPrefix.Length), out AutoStartParameters.ExportBufferSize);
                }

                // /ReadBufferSize: is another name for ImportBufferSize.
                argumentPrefix = "/ReadBufferSize:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    Int32.TryParse(argument.Substring(argumentPrefix.Length), out AutoStartParameters.ImportBufferSize);
                }


                argumentPrefix = "/ExportServerConnectionObject:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ExportServerConnectionObject = argument.Substring(argumentPrefix.Length);
                }


                argumentPrefix = "/ImportServerConnectionObject:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ImportServerConnectionObject = argument.Substring(argumentPrefix.Length);
                }


                // These spellings feed the same fields as the ServerConnectionObject ones above;
                // the trailing colon on /ExportConnectionString: keeps it from matching
                // /ExportConnectionStringObject:.
                argumentPrefix = "/BackupConnectionStringObject:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ExportServerConnectionObject =
                        argument.Substring(argumentPrefix.Length);
                }

                argumentPrefix = "/ExportConnectionStringObject:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ExportServerConnectionObject =
                        argument.Substring(argumentPrefix.Length);
                }


                argumentPrefix = "/RestoreConnectionStringObject:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ImportServerConnectionObject =
                        argument.Substring(argumentPrefix.Length);
                }


                argumentPrefix = "/ImportConnectionStringObject:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ImportServerConnectionObject =
                        argument.Substring(argumentPrefix.Length);
                }


                // Presence flags: no value is read, any argument containing the text turns the
                // flag on, and nothing here turns it back off.
                if (argument.ToLower().Contains("/simpleui"))
                {
                    AutoStartParameters.__SimpleUi = true;
                }

                if (argument.ToLower().Contains("/autocreateprimarykey"))
                {
                    AutoStartParameters.AutoCreatePrimaryKey = true;
                }

                argumentPrefix = "/PauseOnExit";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.__PauseOnExit = true;
                }
                
                
                argumentPrefix = "/Action:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.Action = argument.Substring(argumentPrefix.Length);
                }

                
                // Convert.ToBoolean accepts True or False in any letter case and throws
                // FormatException on anything else, such as yes or 1.
                argumentPrefix = "/OverwriteOutputTable:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.ExportOverwriteOutputTable =
                        Convert.ToBoolean(argument.Substring(argumentPrefix.Length));
                }

                
                // Add to path command. When this argument is supplied SqlTableZip is added to env path,
                // allowing it to be called by batch procedures, and programs
                if (argument.ToLower().Contains("/addtopath"))
                {
                    // A failure is shown in a message box, and the process exits with code 0
                    // either way.
                    try
                    {
                        AddFolderToEnvPath();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Could not add folder to path. Reason:\n" + ex.Message);
                    }

                    Environment.Exit(0);
                }

                // Remove from path command. When this argument is supplied SqlTableZip is removed from env path
                if (argument.ToLower().Contains("/removefrompath"))
                {
                    // Unlike /addtopath, errors here are not caught, so an exception leaves
                    // LoadArguments instead of reaching the Exit call.
                    RemoveFolderFromEnvPath();
                    Environment.Exit(0);
                }


                // Batch copy arguments
                argumentPrefix = "/batchprocess:";
                // Takes a True/False value parsed the same way as /OverwriteOutputTable:.
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.BatchProcess =
                        Convert.ToBoolean(argument.Substring(argumentPrefix.Length));
                }

                argumentPrefix = "/BatchTableIncludeString:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.BatchTableIncludeString = argument.Substring(argumentPrefix.Length);
                }

                argumentPrefix = "/BatchTableExcludeString:";
                if (argument.IndexOf(argumentPrefix, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    AutoStartParameters.BatchTableExcludeString = argument.Substring(argumentPrefix.Length);
                }
            }
        }

        /// <summary>
        /// Writes each public instance field as &lt;Name&gt;value&lt;/Name&gt; inside
        /// &lt;config&gt;, echoing it to the console, and skips fields whose text is empty or
        /// whitespace, equals 0, or whose name starts with an underscore. False booleans are
        /// written, not skipped: with only ExportFile set to out.sqz, the output holds ExportFile
        /// plus the three bool fields as False, while both zero buffer sizes and all null strings
        /// are left out.
        /// </summary>
        public static string GenerateXmlConfigurationString(AutoStartParametersStruct autoStartParameters)
        {
            string xmlConfiguration = "<config>\n";

            // https://stackoverflow.com/questions/46579156/how-can-i-get-all-fields-and-their-values-from-a-structure
            foreach (FieldInfo field in typeof(AutoStartParametersStruct).GetFields(
                BindingFlags.Public | BindingFlags.Instance))
            {
                // The 0 check drops unset Int32 fields, and an explicitly given buffer size of 0
                // is dropped as well.
                if (!String.IsNullOrWhiteSpace(Convert.ToString(field.GetValue(autoStartParameters))) &&
                    !field.Name.StartsWith("_") && Convert.ToString(field.GetValue(autoStartParameters)) != "0")
                {
                    Console.WriteLine("{0} = {1}", field.Name, field.GetValue(autoStartParameters));
                    // SecurityElement.Escape turns <, >, &, quote and apostrophe into entities, so
                    // a query containing a<b is stored as a&lt;b.
                    xmlConfiguration += String.Format("\t<{0}>{1}</{2}>\n", field.Name,
                        System.Security.SecurityElement.Escape(Convert.ToString(field.GetValue(autoStartParameters))),
                        field.Name);
                }
            }

            xmlConfiguration += "</config>";
            return xmlConfiguration;
        }

        /// <summary>
        /// Acts on AppDomain.CurrentDomain.BaseDirectory, the folder the program runs from;
        /// WritePath is called after both the removal and CleanupPath.
        /// </summary>
        private static void RemoveFolderFromEnvPath()
        {
            Console.WriteLine("Removing " + AppDomain.CurrentDomain.BaseDirectory + " from Path");
            var env = new GalteZa.DLCoreEngineCs.Common.DLEnvironmentPathControl();
            env.RemoveFolderFromPath(AppDomain.CurrentDomain.BaseDirectory);
            // Remove double folders
            env.CleanupPath();

            env.WritePath();
        }

        /// <summary>
        /// Mirror of RemoveFolderFromEnvPath: adds the same base folder, runs CleanupPath, then
        /// WritePath.
        /// </summary>
        private static void AddFolderToEnvPath()
        {
            Console.WriteLine("Adding " + AppDomain.CurrentDomain.BaseDirectory + " to Path");
            var env = new GalteZa.DLCoreEngineCs.Common.DLEnvironmentPathControl();
            env.AddFolderToPath(AppDomain.CurrentDomain.BaseDirectory);
            // Remove double folders
            env.CleanupPath();

            env.WritePath();
        }
    }
}
