// Stand-in for TreeksLicensingLibrary2.License (commercial licensing library, not served by any
// registry): only the fields that WELROFEN.TLL reads and writes.
using System;
using System.Collections.Generic;

namespace TreeksLicensingLibrary2
{
    public class License
    {
        public List<string> AllowedFeatures = new List<string>();
        public List<string> BlockedFeatures = new List<string>();
        public DateTime ExpirationDate;
        public bool ExpirationDateEnabled;
        public List<string> HardwareID = new List<string>();
        public string HardwareIDSalt;
        public string Info1, Info2, Info3, Info4, Info5, Info6, Info7, Info8, Info9, Info10;
        public bool IsDemo;
        public string ObfuscationPassword;
        public string OwnerName;
        public string ProductName;
        public string SerialNumber;
    }

    /// <summary>Checks licence files; the stand-in accepts none.</summary>
    public class LicenseVerificator
    {
        public bool VerifyLicenseFile(string path, ref string errorMessage, ref License license)
        {
            license = null;
            errorMessage = System.IO.File.Exists(path)
                ? "The license file could not be verified: " + path
                : "The license file does not exist: " + path;
            return false;
        }
    }
}
