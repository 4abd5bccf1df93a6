/*
 * Holds helpers for a Windows Forms program: choosing a repository server from command-line
 * arguments by the GUID after a "/connect" switch, focusing an already open form instead of
 * showing it again, and testing whether the current Windows user is in the built-in Administrators
 * role. Only the server lookup uses instance state, through the Wrapper field, which must be set
 * before that call; the other two methods are static.
 */
using GalteZa.Interfaces.DLGlobalInterfaces;
using System;
using System.Linq;
using System.Windows.Forms;
using UCRepository;

namespace GalteZa.Common
{
    class DLCommonFunctionsCs
    {
        /// <summary>
        /// Supplies the logger and Reg passed to the repository, plus WriteDebug for error logging;
        /// if it is null, a "/connect" argument causes a NullReferenceException.
        /// </summary>
        public DLProjectWrapper Wrapper;

        /// <summary>
        /// Load the auto-connect server address to connect to, by specific GUID
        /// </summary>
        public IRepositoryServer GetAutoConnectServerAddress(string[] args)
        {
            // An interface's default is null, so empty arguments or none containing "/connect"
            // give a null result.
            IRepositoryServer thisServer = default(IRepositoryServer);

            foreach (String arg in args)
            {
                Console.WriteLine(arg);
                // Contains matches the switch anywhere in the argument, and only the first
                // matching argument is used because the loop returns inside this branch.
                if (arg.Contains("/connect"))
                {
                    // get guid
                    String guidPart = arg;
                    // The switch and braces are stripped so the rest of the argument is parsed as
                    // a Guid; text that does not parse makes the Guid constructor throw
                    // FormatException.
                    guidPart = guidPart.Replace("/connect", "");
                    guidPart = guidPart.Replace("{", "");
                    guidPart = guidPart.Replace("}", "");

                    Guid guid = new Guid(guidPart);

                    UCRepository.UCRepository repository = new UCRepository.UCRepository(Wrapper.myLogger, Wrapper.Reg);
                    repository.RepositoryItems.InitStandaloneConnection();
                    thisServer = repository.RepositoryItems.serverLoad(guid, null, null);

                    // An unknown GUID is logged, but the server object is still returned to the
                    // caller.
                    if (thisServer.serverAddress == null)
                        Wrapper.WriteDebug("Invalid auto-connect guid sent: " + guidPart, "GetAutoConnectServerAddress", GalteZa.DLLogger.LogSeverity_Enum.Log_Error);

                    return thisServer;
                }
            }
            return thisServer;
        }

        #region Show form single instance
        public static void ShowFormSingleInstance(Form _form)
        {
            foreach (Form form in Application.OpenForms)
            {
                // Compares references, so only this exact instance counts as already open.
                if (form == _form)
                {
                    form.Focus();
                    return;
                }
            }
            _form.Show();
        }
        #endregion

        /// <summary>
        /// Check if the current user is an Administrator.
        /// </summary>
        public static bool IsUserAdministrator()
        {
            bool isAdmin;
            try
            {
                System.Security.Principal.WindowsIdentity user = System.Security.Principal.WindowsIdentity.GetCurrent();
                System.Security.Principal.WindowsPrincipal principal = new System.Security.Principal.WindowsPrincipal(user);
                isAdmin = principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
            }
            catch (UnauthorizedAccessException ex)
            {
                isAdmin = false;
                Console.WriteLine("User is not admin " + ex.Message);
            }
            catch (Exception ex)
            {
                isAdmin = false;
                Console.WriteLine("User is not admin " + ex.Message);
            }
            return isAdmin;
        }

    }
}
