/*
 * Starts the Windows Forms app by creating one DLProjectWrapper, setting up its log and registry,
 * and sharing it as both Program.Wrapper and CoreStatic.WR. It then parses the arguments and loads
 * the key from the startup folder into CoreStatic.regData. If the key is refused with a "denied"
 * reason, the app relaunches itself elevated. Otherwise the main form runs.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using GalteZa.Classes;
using GalteZa.Common;
using GalteZa.DLCoreEngineCs;
using GalteZa.Properties;

namespace GalteZa
{
    static class Program
    {
        public static string[] CommandLineArgs;

        public static DLUpdater VersionChecker;

        public static DLProjectWrapper Wrapper;

        /// <summary>
        /// The update check runs only when the upgrade XML loads, and the result of
        /// IsUpdateRequired is not used here.
        /// </summary>
        public static void InitNewVersionCheck(DLLogger loggerObject)
        {
            VersionChecker = new DLUpdater(Application.ProductVersion);
            VersionChecker.MyLogger = loggerObject;
            VersionChecker.xmlHttpPath = Settings.Default.xmlHttpPath;
            if (VersionChecker.LoadUpgradeXML())
            {
                VersionChecker.IsUpdateRequired();
            }
        }


        /// <summary>
        /// The main entry point for the application
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                CommandLineArgs = args;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                DLProjectWrapper PW = new DLProjectWrapper();
                PW.InitLog("SqlTableZip",128);
                PW.InitReg("SqlTableZip");
                Wrapper = PW;
                CoreStatic.WR = Wrapper;
                CoreStatic.LoadArguments(CommandLineArgs);
                DLKeyHandler xKeys = new DLKeyHandler();
                xKeys.PW = PW;
                xKeys.__kfc_d = 31;
                xKeys.Product = DLProductInfo.ProductsEnum.prod_SQLSrch;
                xKeys.keyPath = Application.StartupPath;
                CoreStatic.regData = xKeys.LoadKey();
                // An invalid key only logs and stores its reason, and startup goes on to the main
                // form unless that reason contains "denied" in any letter case.
                if (CoreStatic.regData.IsValid == false)
                {
                    PW.myLogger.WriteToLog("Key Failure: " + xKeys.InvalidKeyReason);
                    CoreStatic.regData.RegistrationComments = xKeys.InvalidKeyReason;
                    if (xKeys.InvalidKeyReason.ToLower().Contains("denied") == true)
                    {
                        
                        // The command-line arguments are not passed to the new process. If the
                        // elevation prompt is declined, Process.Start throws and the catch shows
                        // the message box instead of exiting.
                        PW.myLogger.WriteToLog("Re-running as Administrator");
                        var proc = new ProcessStartInfo
                        {
                            UseShellExecute = true,
                            // This verb specifies to start it as administrator.
                            Verb = "runas",
                            FileName = Application.ExecutablePath
                        };
                        Process.Start(proc);
                        Environment.Exit(1);
                    }
                }
                Application.Run(new frmMain());
                Console.WriteLine("Bye!");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Oh Boy! I did not see that coming! \n\n (also: " + ex.Message + ")", "Woops!",MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
    }
}
