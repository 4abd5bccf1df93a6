/*
 * Tests the update check against local upgrade XML files and the trial status reported by Core.
 * The check reads its location from the settings value xmlHttpPath and must be reinitialised after
 * each change.
 */
using System;
using System.IO;
using GalteZa;
using GalteZa.Classes;
using GalteZa.DLCoreEngineCs;
using GalteZa.Properties;
using Xunit;

namespace SqlTableZip.Tests
{
    public class UpdateAndTrialTests
    {
        [Fact]
        public void Update_check_reports_only_a_newer_version_from_a_readable_upgrade_xml()
        {
            string folder = TestFiles.NewFolder();
            DLLogger logger = new DLLogger(Path.Combine(folder, "update.log"));

            // Points the checker at a local file, rebuilds it and asks whether an update is
            // required.
            Func<string, bool> check = path =>
            {
                Settings.Default["xmlHttpPath"] = path;
                Program.InitNewVersionCheck(logger);
                return Program.VersionChecker.IsUpdateRequired();
            };
            Func<string, string> upgradeXml = version =>
            {
                string file = Path.Combine(folder, version + ".xml");
                File.WriteAllText(file, "<upgrade><Version>" + version + "</Version></upgrade>");
                return file;
            };

            Assert.True(check(upgradeXml("999.0.0")));
            Assert.False(check(upgradeXml("0.0.0.0")));
            // A file that cannot be read gives no update and a line in the log.
            Assert.False(check(Path.Combine(folder, "missing.xml")));
            Assert.Contains("Could not load the upgrade XML", File.ReadAllText(Path.Combine(folder, "update.log")));
        }

        [Fact]
        public void Trial_status_gives_days_left_expires_invalid_trials_and_waits_for_registration_data()
        {
            Core core = new Core();
            int days = -1;
            bool expired = false;
            core.RegistrationDataReceived += (regData, daysLeft, isExpired) =>
            {
                days = daysLeft;
                expired = isExpired;
            };

            // With no registration data, no event is raised (days keeps its -1), yet the trial
            // counts as expired.
            CoreStatic.regData = null;
            core.CheckTrialStatus();
            Assert.Equal(-1, days);
            Assert.True(core.IsExpired);

            // 5.5 days ahead gives 5, so the count is truncated; the extra half day keeps a few
            // elapsed milliseconds from dropping it to 4.
            CoreStatic.regData = new DLRegData { IsValid = true, ExpirationDate = DateTime.Now.AddDays(5.5) };
            core.CheckTrialStatus();
            Assert.Equal(5, days);
            Assert.False(expired);
            Assert.False(core.IsExpired);

            // An invalid registration three days past its date gives 0 days left, not -3, and is
            // reported as expired.
            CoreStatic.regData = new DLRegData { IsValid = false, ExpirationDate = DateTime.Now.AddDays(-3) };
            core.CheckTrialStatus();
            Assert.Equal(0, days);
            Assert.True(expired);
        }
    }
}
