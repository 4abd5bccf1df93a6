// Stand-in for the maker's licence key check (GalteZa.DLCoreEngineCs). No key format is known
// here, so no key ever passes: LoadKey always gives an invalid trial registration and says why
// in InvalidKeyReason.
using System.IO;
using GalteZa.Common;

namespace GalteZa.DLCoreEngineCs
{
    public class DLProductInfo
    {
        public enum ProductsEnum
        {
            prod_SQLSrch
        }
    }

    public class DLRegData
    {
        public enum LicenseTypeEnum
        {
            TrialLicense
        }

        public bool IsValid;
        public string RegistrationComments;
        public System.DateTime ExpirationDate;
        public LicenseTypeEnum LicenseType = LicenseTypeEnum.TrialLicense;
    }

    public class DLKeyHandler
    {
        public DLProjectWrapper PW;
        public int __kfc_d;
        public DLProductInfo.ProductsEnum Product;
        public string keyPath;

        public string InvalidKeyReason { get; private set; }

        public DLRegData LoadKey()
        {
            string keyFile = Path.Combine(keyPath, "license.key");
            try
            {
                if (!File.Exists(keyFile))
                {
                    InvalidKeyReason = "No licence key found at " + keyFile;
                }
                else
                {
                    File.ReadAllBytes(keyFile);
                    InvalidKeyReason = "The key in " + keyFile + " could not be verified for " + Product;
                }
            }
            catch (System.Exception ex)
            {
                // An unreadable key file gives the reason "Access to the path ... is denied".
                InvalidKeyReason = ex.Message;
            }
            return new DLRegData();
        }
    }
}
