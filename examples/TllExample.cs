using System;
using WELROFEN.TLL;

namespace Examples
{
    static class TllExample
    {
        // With no licence, creating Activation shows its refusal in a modal box; it is closed as a user would.
        public static void Run()
        {
            Activation activation = null;
            foreach (string box in Tests.Dialogs.CloseWhile(() => activation = new Activation()))
                Console.WriteLine("message box: " + box);
            Console.WriteLine("HWID: " + activation.HWID);
            Console.WriteLine("IsLicenseValid: " + activation.IsLicenseValid);
            Console.WriteLine("LastVerificationResult: " + activation.LastVerificationResult);
        }
    }
}
