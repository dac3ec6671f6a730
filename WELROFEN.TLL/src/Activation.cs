/*
 * Exposes a licensing library to COM clients through an IDispatch interface. The Activation class
 * forwards activation, registration, validation and form calls to one static library instance, and
 * mirrors its init settings, current license fields and application paths as properties. Each
 * instance keeps its own reference to the current license object, taken in the constructor and
 * re-read after each activation or register call, and the license-backed properties read and write
 * through that reference. StartupLicenseValidation is the startup path: it loads the form texts,
 * tries a trial, falls back to the registration form, then either shows a nag screen or
 * reactivates silently.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TreeksLicensingLibrary2;
using TreeksLicensingLibrary2.EasyIntegration;

namespace WELROFEN.TLL
{
    using License = TreeksLicensingLibrary2.License;

    /// <summary>
    /// Dispatch interface seen by COM clients; only members declared here are reachable through it,
    /// because the class sets ClassInterfaceType.None.
    /// </summary>
    [Guid("0B6B8861-ADA0-49C2-A4B5-46FEAD85671A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IActivation
    {

        string BuyNowURL { get; set; }
        string HWID { get; }
        bool IsLicenseValid { get; }
        string LastVerificationResult { get; set; }

        string ActivateHWID();
        string ActivateSerial(string serial);
        string ActivateTrial();
        string DeactivateLicense();
        bool DeleteLicenseInRegistry();
        void LoadCustomTranslation();
        string Register(string licenseStringOrFile);
        string ShowNagScreen();
        string ShowRegistrationForm();
        bool StartupLicenseValidation();
        object VerifyLicenseFile();

        #region API_Props
        string APIURL { get; }
        string LicenseRegistryFullPath { get; }
        int ProductID { get; set; }
        string PublicKey { get; set; }
        string RegistryKey { get; set; }
        string RegistryScope { get; set; }
        string RegistryValueName { get; set; }
        #endregion
        #region License_Props
        /// <summary>
        /// Array-typed rather than list-typed so COM automation can marshal them; the class
        /// converts to and from lists.
        /// </summary>
        string[] AllowedFeatures { get; set; }
        string[] BlockedFeatures { get; set; }
        int[] ExpirationDate { get; set; }
        bool ExpirationDateEnabled { get; set; }
        string[] HardwareID { get; set; }
        string HardwareIDSalt { get; set; }
        string Info1 { get; set; }
        string Info2 { get; set; }
        string Info3 { get; set; }
        string Info4 { get; set; }
        string Info5 { get; set; }
        string Info6 { get; set; }
        string Info7 { get; set; }
        string Info8 { get; set; }
        string Info9 { get; set; }
        string Info10 { get; set; }
        bool IsDemo { get; set; }
        string ObfuscationPassword { get; set; }
        string OwnerName { get; set; }
        string ProductName { get; set; }
        string SerialNumber { get; set; }
        #endregion
        #region Path_Props
        string ApplicationDirectory { get; }
        string ApplicationExecutablePath { get; }
        string ApplicationPath { get; }
        string AppDataPath { get; }
        object ProgramFilesX86Path { get; }
        string SystemDrive { get; }
        string TemporaryUpdateDirectoryPath { get; }
        string TemporaryUpdateDirectoryRootPath { get; }
        #endregion
    }

    /// <summary>
    /// COM-creatable wrapper whose members mostly delegate to the shared library instance or to its
    /// cached init chunk and license objects.
    /// </summary>
    [Guid("D70EBC0B-2089-441A-A996-AE8C35DCF634"),
    ClassInterface(ClassInterfaceType.None),
    ComSourceInterfaces(typeof(IActivationEvents)),
    ProgId("WELROFEN.TLL.Activation")]
    public class Activation : IActivation
    {
        /// <summary>
        /// Cached current license, null until an activation succeeds. Only the constructor,
        /// ActivateHWID, ActivateSerial, ActivateTrial and Register refresh it, not
        /// DeactivateLicense or StartupLicenseValidation.
        /// </summary>
        License license;

        /// <summary>
        /// Static, so every Activation object in the process shares one library instance, assigned
        /// once when the type is first used.
        /// </summary>
        static TLLInterface tlli = Utils.TLL;

        TLLInitChunk initchunk;

        public Activation()
        {
            initchunk = tlli.InitChunk;
            license = tlli.MyLicense;

            // With no license loaded, hardware-ID activation is attempted at once. ActivateHWID
            // runs while the message text is built, so the license field is refreshed and its
            // result string shown in the box.
            if (license == null)
            {
                MessageBox.Show("License Information: \n\n" + ActivateHWID());
            }
        }

        public string BuyNowURL { get; set; }
        /// <summary>
        /// Salt comes from the library's hardware-ID object, not from the HardwareIDSalt property
        /// below, which reads the license.
        /// </summary>
        public string HWID { get => tlli.HWID.GetActualHardwareID(tlli.HWID.HardwareIDSalt); }
        public bool IsLicenseValid { get => tlli.IsLicenseValid(); }
        public string LastVerificationResult { get => tlli.LastVerificationResult; set => tlli.LastVerificationResult = value; }

        /// <summary>
        /// Not declared on IActivation, so COM clients can't reach it through the dispatch
        /// interface; a new array is built on each read.
        /// </summary>
        public string[] TLLMethods
        {
            get
            {
                return new string[] { "ActivateHWID", "ActivateSerial", "ActivateTrial", "AsyncSendUsageInfo",
                    "AsyncSilentReactivation", "ComInitializeBytes", "ComInitializeObj", "DeactivateLicense", "DeleteLicenseInRegistry",
                    "GetActualHardwareID", "IsLicenseValid", "OnLineRevocationCheck", "Register", "ShowNagScreen",
                    "ShowRegistrationForm", "ShowRegistrationForm2"};
            }
        }
        /// <summary>
        /// Also outside IActivation; it lists names only and is not read anywhere in this class.
        /// </summary>
        public string[] TLLProperties
        {
            get
            {
                return new string[] {"HWID", "InitChunk", "LastVerificationResult", "LicenseVerificator", "MyLicense", "NagScreenConfig",
                "RegistrationFormConfig", "RegistrationFormTranslations"};
            }
        }

        /// <summary>
        /// Pass-through to the init chunk captured in the constructor; writes change that object,
        /// not a copy held here.
        /// </summary>
        public string APIURL { get => initchunk.APIURL; set => initchunk.APIURL = value; }
        public string LicenseRegistryFullPath { get => initchunk.LicenseRegistryFullPath; }
        public int ProductID { get => initchunk.ProductID; set => initchunk.ProductID = value; }
        public string PublicKey { get => initchunk.PublicKey; set => initchunk.PublicKey = value; }
        public string RegistryKey { get => initchunk.RegistryKey; set => initchunk.RegistryKey = value; }
        public string RegistryScope { get => initchunk.RegistryScope; set => initchunk.RegistryScope = value; }
        public string RegistryValueName { get => initchunk.RegistryValueName; set => initchunk.RegistryValueName = value; }
        /// <summary>
        /// Reads and writes go through the cached license, so these throw NullReferenceException
        /// while it is null, and setting null throws from ToList. The getter returns a new array,
        /// so editing its elements leaves the license unchanged.
        /// </summary>
        public string[] AllowedFeatures { get => license.AllowedFeatures.ToArray(); set => license.AllowedFeatures = value.ToList(); }
        public string[] BlockedFeatures { get => license.BlockedFeatures.ToArray(); set => license.BlockedFeatures = value.ToList(); }
        /// <summary>
        /// Converted between the license's date and an int array by extension methods, since COM
        /// cannot pass the date type in this form.
        /// </summary>
        public int[] ExpirationDate { get => license.ExpirationDate.DateTimeToIntVec(); set => license.ExpirationDate = value.IntVecToDateTime(); }
        public bool ExpirationDateEnabled { get => license.ExpirationDateEnabled; set => license.ExpirationDateEnabled = value; }
        public string[] HardwareID { get => license.HardwareID.ToArray(); set => license.HardwareID = value.ToList(); }
        public string HardwareIDSalt { get => license.HardwareIDSalt; set => license.HardwareIDSalt = value; }
        public string Info1 { get => license.Info1; set => license.Info1 = value; }
        public string Info2 { get => license.Info2; set => license.Info2 = value; }
        public string Info3 { get => license.Info3; set => license.Info3 = value; }
        public string Info4 { get => license.Info4; set => license.Info4 = value; }
        public string Info5 { get => license.Info5; set => license.Info5 = value; }
        public string Info6 { get => license.Info6; set => license.Info6 = value; }
        public string Info7 { get => license.Info7; set => license.Info7 = value; }
        public string Info8 { get => license.Info8; set => license.Info8 = value; }
        public string Info9 { get => license.Info9; set => license.Info9 = value; }
        public string Info10 { get => license.Info10; set => license.Info10 = value; }
        public bool IsDemo { get => license.IsDemo; set => license.IsDemo = value; }
        public string ObfuscationPassword { get => license.ObfuscationPassword; set => license.ObfuscationPassword = value; }
        public string OwnerName { get => license.OwnerName; set => license.OwnerName = value; }
        public string ProductName { get => license.ProductName; set => license.ProductName = value; }
        public string SerialNumber { get => license.SerialNumber; set => license.SerialNumber = value; }
        /// <summary>
        /// Path properties read the static Paths class and don't depend on any license state.
        /// </summary>
        public string ApplicationDirectory { get => Paths.ApplicationDirectory; }
        public string ApplicationExecutablePath { get => Paths.ApplicationExecutablePath; }
        public string ApplicationPath { get => Paths.ApplicationPath; }
        public string AppDataPath { get => Paths.AppDataPath; }
        public object ProgramFilesX86Path { get => Paths.ProgramFilesX86Path; }
        public string SystemDrive { get => Paths.SystemDrive; }
        public string TemporaryUpdateDirectoryPath { get => Paths.TemporaryUpdateDirectoryPath; }
        public string TemporaryUpdateDirectoryRootPath { get => Paths.TemporaryUpdateDirectoryRootPath; }

        public void Test()
        {
        }

        /// <summary>
        /// Each activation wrapper re-reads MyLicense after the library call, so license-backed
        /// properties reflect the new license, or null if activation failed. The library's result
        /// string is returned unchanged.
        /// </summary>
        public string ActivateHWID()
        {
            var x = tlli.ActivateHWID();
            license = tlli.MyLicense;
            return x;
        }

        public string ActivateSerial(string serial)
        {
            // Only the serial is forwarded; the other three arguments are passed as empty strings.
            var x = tlli.ActivateSerial(serial, "", "", "");
            license = tlli.MyLicense;
            return x;
        }

        public string ActivateTrial()
        {
            var x = tlli.ActivateTrial("");
            license = tlli.MyLicense;
            return x;
        }

        public string DeactivateLicense()
        {
            // Goes through Utils.TLL rather than the cached field and does not refresh license, so
            // license-backed properties keep the previous object.
            return Utils.TLL.DeactivateLicense();

        }

        public bool DeleteLicenseInRegistry()
        {
            return Utils.TLL.DeleteLicenseInRegistry();
        }

        public void LoadCustomTranslation()
        {
            // Cleared first so repeated calls replace the texts instead of appending a second set
            // of 36.
            tlli.RegistrationFormTranslations.Clear();
            tlli.RegistrationFormTranslations.Add("License is activated. You can enter new license below.");
            tlli.RegistrationFormTranslations.Add("Your hardware ID: ");
            tlli.RegistrationFormTranslations.Add(" (double-click to copy)");
            tlli.RegistrationFormTranslations.Add("We're now searching valid license online. Please allow few seconds...");
            tlli.RegistrationFormTranslations.Add("Your license was automatically activated.");
            tlli.RegistrationFormTranslations.Add("Close");
            tlli.RegistrationFormTranslations.Add("Please enter your serial number.");
            tlli.RegistrationFormTranslations.Add("We're now verifying your serial number, please wait...");
            tlli.RegistrationFormTranslations.Add("Your license was successfully activated.");
            tlli.RegistrationFormTranslations.Add("It seems we're having issues with connection to activation server. Would you like to try offline activation?");
            tlli.RegistrationFormTranslations.Add("You must enter valid e-mail to activate your license.");
            tlli.RegistrationFormTranslations.Add("All files (*.*)");
            tlli.RegistrationFormTranslations.Add("We're now verifying entered license, please wait...");
            tlli.RegistrationFormTranslations.Add("E-mail");
            tlli.RegistrationFormTranslations.Add("Serial number");
            tlli.RegistrationFormTranslations.Add("Cancel");
            tlli.RegistrationFormTranslations.Add("Register");
            tlli.RegistrationFormTranslations.Add("Buy license");
            tlli.RegistrationFormTranslations.Add("Load license from file");
            tlli.RegistrationFormTranslations.Add("License data");
            tlli.RegistrationFormTranslations.Add("Show more licensing options");
            tlli.RegistrationFormTranslations.Add("Migrate to new PC");
            tlli.RegistrationFormTranslations.Add("Offline activation");
            tlli.RegistrationFormTranslations.Add("Auto activation");
            tlli.RegistrationFormTranslations.Add("Delete local license");
            tlli.RegistrationFormTranslations.Add("Copy hardware ID");
            tlli.RegistrationFormTranslations.Add("We have deactivated license on this computer.");
            tlli.RegistrationFormTranslations.Add("Actual license was cleared from registry.");
            tlli.RegistrationFormTranslations.Add("HardwareID was copied to clipboard.");
            tlli.RegistrationFormTranslations.Add("Get offline license");
            tlli.RegistrationFormTranslations.Add("License is activated. License owner:");
            tlli.RegistrationFormTranslations.Add("How to activate license on offline computer");
            tlli.RegistrationFormTranslations.Add("1. Note your hardware ID:");
            tlli.RegistrationFormTranslations.Add("2. Note offline activation form URL");
            tlli.RegistrationFormTranslations.Add("3. Visit offline activation form on any other online computer, use hardware ID above and get license file for this PC.");
            tlli.RegistrationFormTranslations.Add("4. Copy the activation file (using USB drive, etc) to offline computer and use it.");
        }

        public string Register(string licenseStringOrFile)
        {
            var x = tlli.Register(licenseStringOrFile);
            license = tlli.MyLicense;
            return x;
        }

        public string ShowNagScreen()
        {
            // The result is returned as text so COM callers get a plain string.
            return tlli.ShowNagScreen().ToString();
        }

        public string ShowRegistrationForm()
        {
            return Utils.TLL.ShowRegistrationForm().ToString();
        }

        public bool StartupLicenseValidation()
        {
            // Distinguish even non-sysprepped fillings of same virtual machine on same host
            tlli.HWID.EnableMoreDistinctMode = true;

            LoadCustomTranslation();
            
            // Ensures the trial is attempted only once; afterwards each loop pass shows the
            // registration form.
            bool tried_trial = false;

            // Example: no stored license and the trial fails, so pass 1 calls ActivateTrial and
            // pass 2 shows the form. If the user presses OK but no license results, pass 3 shows
            // the form again; any non-OK result returns false. The loop ends only when MyLicense
            // is non-null.
            while (tlli.MyLicense == null)
            {
                if (!tried_trial)
                {
                    tried_trial = true;
                    tlli.ActivateTrial();
                }
                else 
                {
                    // BuyNowURL is whatever a COM client set beforehand, null if never set.
                    var regform_result = tlli.ShowRegistrationForm(null, "Excelerate license", BuyNowURL);
                    if (regform_result != DialogResult.OK)
                        return false;
                }
            }

            // Reads MyLicense from the library, not the cached field, which this method never
            // updates.
            if (tlli.MyLicense.IsDemo)
            {

                tlli.NagScreenConfig.MainLabelText = "Excelerate trial";
                // Info1 is inserted as-is after the prefix, with no date parsing.
                tlli.NagScreenConfig.MoreInformationText = "Trial version will expire at " + tlli.MyLicense.Info1;
                tlli.NagScreenConfig.PurchaseLink = BuyNowURL;
                tlli.ShowNagScreen();
            }
            else
            {
                // Non-demo licenses get an asynchronous reactivation, and true is returned without
                // waiting for it.
                tlli.AsyncSilentReactivation();
            }
            return true;
        }

        public object VerifyLicenseFile()
        {
            // The file name is fixed and is looked up in the application path.
            var licpath = System.IO.Path.Combine(Paths.ApplicationPath, "excelerate.lic");
            string errormessage = "";
            // Receives the parsed license from the verifier, but is discarded after the call.
            License slic = new License();
            var retval = tlli.LicenseVerificator.VerifyLicenseFile(licpath, ref errormessage, ref slic);
            // Two-element object array so a COM caller gets the verifier result at index 0 and the
            // error message at index 1 in one variant; the message stays empty unless the verifier
            // sets it.
            return new object[2] { retval, errormessage };
        }

    }

}
