/*
 * Runs the whole program through its entry point with real arguments. An Application.Idle handler
 * waits until frmMain is open, reads its status label and configuration box, and closes it, so
 * that the entry point returns. Turning off parallel tests for the assembly keeps the shared
 * static parameters, Console and Application state from clashing between tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalteZa;
using GalteZa.Classes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SqlTableZip.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_behind_the_refused_licence_opens_the_main_window_with_reason_trial_and_switches()
        {
            CoreStatic.AutoStartParameters = default(CoreStatic.AutoStartParametersStruct);
            string status = null, configuration = null;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Form main = Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                if (main == null) return;
                // Idle fires repeatedly, so the handler removes itself before closing the form and
                // runs only once.
                Application.Idle -= idle;
                status = main.Controls["lblStatus"].Text;
                configuration = main.Controls["txtConfiguration"].Text;
                main.Close();
            };
            Application.Idle += idle;

            // The entry point takes a string array, wrapped here as its single argument.
            typeof(frmMain).Assembly.EntryPoint.Invoke(null, new object[]
            {
                new[] { "/ExportFile:out.sqz", "/fakenewversion", "Orders.sqz" }
            });

            Assert.StartsWith("No licence key found", CoreStatic.regData.RegistrationComments);
            Assert.Contains("Trial expired - No licence key found", status);
            Assert.Contains("A new version is available", status);
            Assert.Contains("<ImportTableName>Orders</ImportTableName>", configuration);
            Assert.Contains("<ExportFile>out.sqz</ExportFile>", configuration);
            Assert.Contains("Key Failure: " + CoreStatic.regData.RegistrationComments, File.ReadAllText(TestFiles.LogFile));
        }
    }
}
