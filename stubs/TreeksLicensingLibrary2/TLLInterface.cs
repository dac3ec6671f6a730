// Stand-in for TreeksLicensingLibrary2.EasyIntegration (commercial licensing library, not served by
// any registry): only the members that WELROFEN.TLL calls. It always refuses: no licence is ever
// loaded, every activation and registration returns a refusal, and its forms answer Cancel.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace TreeksLicensingLibrary2.EasyIntegration
{
    public class TLLInitChunk
    {
        public string APIURL;
        public int ProductID;
        public string PublicKey;
        public string RegistryKey;
        public string RegistryScope;
        public string RegistryValueName;
        public string LicenseRegistryFullPath => RegistryScope + "\\" + RegistryKey + "\\" + RegistryValueName;
    }

    public class HardwareID
    {
        public string HardwareIDSalt = "";
        public bool EnableMoreDistinctMode;

        /// <summary>A hash of this machine's identity and the salt, in five groups of four hex digits.</summary>
        public string GetActualHardwareID(string salt)
        {
            string machine = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion.Platform;
            if (EnableMoreDistinctMode)
                machine += "|" + Environment.OSVersion.VersionString + "|" + Environment.SystemPageSize;
            byte[] hash;
            using (var sha = SHA256.Create())
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(machine + "|" + salt));
            var groups = new List<string>();
            for (int i = 0; i < 10; i += 2)
                groups.Add(hash[i].ToString("X2") + hash[i + 1].ToString("X2"));
            return string.Join("-", groups);
        }
    }

    public class NagScreenConfig
    {
        public string MainLabelText;
        public string MoreInformationText;
        public string PurchaseLink;
    }

    public class TLLInterface
    {
        public TLLInterface(TLLInitChunk initChunk) { InitChunk = initChunk; }

        public TLLInitChunk InitChunk { get; }
        /// <summary>Always null: the stand-in never loads a licence.</summary>
        public License MyLicense => null;
        public HardwareID HWID { get; } = new HardwareID();
        public string LastVerificationResult { get; set; } = "";
        public List<string> RegistrationFormTranslations { get; } = new List<string>();
        public NagScreenConfig NagScreenConfig { get; } = new NagScreenConfig();
        public LicenseVerificator LicenseVerificator { get; } = new LicenseVerificator();

        /// <summary>
        /// Returns false without reading anything: the registry path, PublicKey and APIURL in
        /// InitChunk are only stored here, whereas the library loads and verifies a stored licence.
        /// </summary>
        public bool IsLicenseValid() => false;

        string Refuse(string what)
        {
            LastVerificationResult = what + " refused: no valid license is available for hardware ID "
                + HWID.GetActualHardwareID(HWID.HardwareIDSalt) + ".";
            return LastVerificationResult;
        }

        public string ActivateHWID() => Refuse("Hardware ID activation");
        public string ActivateSerial(string serial, string email, string name, string info) => Refuse("Serial activation");
        public string ActivateTrial() => Refuse("Trial activation");
        public string ActivateTrial(string info) => Refuse("Trial activation");
        public string Register(string licenseStringOrFile) => Refuse("Registration");
        public string DeactivateLicense() => Refuse("Deactivation");
        public bool DeleteLicenseInRegistry() => false;
        public void AsyncSilentReactivation() => Refuse("Reactivation");
        public DialogResult ShowNagScreen() => DialogResult.Cancel;
        public DialogResult ShowRegistrationForm() => DialogResult.Cancel;
        public DialogResult ShowRegistrationForm(IWin32Window owner, string caption, string buyNowUrl) => DialogResult.Cancel;
    }
}
