using TreeksLicensingLibrary2.EasyIntegration;

namespace WELROFEN.TLL
{
    public static class Utils
    {
        /// <summary>
        /// The one licensing interface of the process: every Activation and License reads and
        /// changes this same object.
        /// </summary>
        public static TLLInterface TLL { get; } = new TLLInterface(new TLLInitChunk
        {
            APIURL = WebRequestManager.API_URL,
            RegistryScope = "HKEY_CURRENT_USER",
            RegistryKey = @"Software\WELROFEN\TLL",
            RegistryValueName = "License",
        });
    }
}
