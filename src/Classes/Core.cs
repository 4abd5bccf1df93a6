/*
 * Turns the shared CoreStatic.regData into days left and an expired flag, raises
 * RegistrationDataReceived with both, then stores the flag in IsExpired.
 */
using System;

namespace GalteZa.Classes
{
    public class Core
    {
        public delegate void RegistrationDataReceivedDelegate(
            GalteZa.DLCoreEngineCs.DLRegData regData, int daysLeft, bool isExpired);

        public event RegistrationDataReceivedDelegate RegistrationDataReceived;

        /// <summary>
        /// Stays true until CheckTrialStatus runs while regData is set.
        /// </summary>
        public bool IsExpired { get; set; } = true;

        public void CheckTrialStatus()
        {
            if (CoreStatic.regData != null)
            {
                TimeSpan diff = CoreStatic.regData.ExpirationDate - DateTime.Now;

                int daysLeft = diff.Days;
                bool isExpired = false;

                // TimeSpan.Days truncates toward zero, so 2.9 days left gives 2, and a past date
                // is clamped to 0.
                if (daysLeft < 0)
                {
                    daysLeft = 0;
                }

                // Only an invalid trial license counts as expired; other license types never set
                // the flag here.
                if (CoreStatic.regData.LicenseType == DLCoreEngineCs.DLRegData.LicenseTypeEnum.TrialLicense)
                {
                    if (!CoreStatic.regData.IsValid)
                    {
                        isExpired = true;
                    }
                }

                RegistrationDataReceived(CoreStatic.regData, daysLeft, isExpired);
                IsExpired = isExpired;
            }
        }
    }
}
