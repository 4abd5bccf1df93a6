/*
 * Shows the trial status, an update notice and the start parameters as XML when the main window
 * loads. The handler is attached before CheckTrialStatus so that, if it raises the event, the
 * label is assigned. The version line is then appended to that text, so the order of these steps
 * must stay.
 */
using System;
using System.Windows.Forms;
using GalteZa.Classes;

namespace GalteZa
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            Core core = new Core();
            core.RegistrationDataReceived += core_RegistrationDataReceived;
            core.CheckTrialStatus();

            Program.InitNewVersionCheck(Program.Wrapper.myLogger);
            if (Program.VersionChecker.IsUpdateRequired() || CoreStatic.IsFakeNewVersion())
            {
                lblStatus.Text += Environment.NewLine + "A new version is available";
            }

            // The generated XML ends its lines with bare "\n", so they are converted here to the
            // platform's line ending for the multi-line box.
            txtConfiguration.Text = CoreStatic.GenerateXmlConfigurationString(CoreStatic.AutoStartParameters)
                .Replace("\n", Environment.NewLine);
        }

        private void core_RegistrationDataReceived(DLCoreEngineCs.DLRegData regData, int daysLeft, bool isExpired)
        {
            lblStatus.Text = (isExpired ? "Trial expired" : "Trial: " + daysLeft + " days left") +
                             " - " + regData.RegistrationComments;
        }
    }
}
