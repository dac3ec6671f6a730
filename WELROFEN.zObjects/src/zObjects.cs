using System;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Threading;
using System.Resources;
using System.DirectoryServices.AccountManagement;
using System.Threading.Tasks;

namespace WELROFEN.zObjects
{
    [Guid("7B8F57C7-6117-4F1B-849F-F507A7D8B8D1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzObjectsEvents))]
    [ProgId("WELROFEN.zObjects.zObjects")]
    public class zObjects : IzObjects
    {
        #region //Properties
        /// <summary>
        /// The doc text after this line duplicates CultureDoc, so both need changing together.
        /// </summary>
        public object Culture
        //0|ff|ss|Culture|The Culture property lets you get or set the Culture to be used by the .Net zObjects\r\n\r\nSyntax:   culture←'ff.ss'⎕wi'*Culture'\r\n          'ff.ss'⎕wi'*Culture'culture\r\n\r\nculture:  when get: a 2-element nested vector \r\n           [1]= the .Net CultureInfo code of the current culture\r\n           [2]= the .Net full name of the current culture\r\n          when set: one of the valid CultureInfo culture codes supported by .Net\r\nNote:\r\n1. Refer to the last column of a culture codes table for the existing .Net cultures\r\n   codes you can use\r\n2. IMPORTANT: The Culture property must be set at the beginning of an APL Session\r\n   so that it can affect all .Net zObjects\r\n\r\nExample:\r\n      ←'lczz'⎕wi'*Create' 'WELROFEN.zObjects.zObjects'\r\n      'lczz'⎕wi'*.ss.Culture' 'fr-FR'\r\n      'lczz'⎕wi'*.ss.Culture'\r\nfr-FR  français (France)\r\n
        {
            get
            {
                try
                {
                    // The getter hands COM a two-element string array, the culture code and its
                    // native name run through ANSI2AV, which the APL side receives as a nested
                    // vector.
                    return new string[] { Thread.CurrentThread.CurrentCulture.Name, Thread.CurrentThread.CurrentCulture.NativeName.ANSI2AV(true) };
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.MessageEx());
                    // On failure the error is shown to the user and an empty string comes back
                    // instead of the array, so callers must handle either shape.
                    return "";
                }
            }
            set
            {
                // Both culture and UI culture are set on the calling thread only, so the setting
                // reaches only code that runs later on this thread; a null or unknown code throws
                // out of the setter.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo((string)value);
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo((string)value);
            }
        }

        #endregion Properties

        public string GetEmailAddress()
        {
            return UserPrincipal.Current.EmailAddress;
        }
        public string GetEmailAddress2()
        {
            // Run the blocking code asynchronously
            Task<string> task = Task.Run(() =>
            {
                return UserPrincipal.Current.EmailAddress;
            });

            // Wait for the task to complete with a timeout
            if (task.Wait(TimeSpan.FromSeconds(1)))
            {
                // Return the result if the task completed within the timeout
                return task.Result;
            }
            else
            {
                // Return a default value if the task timed out
                return "";
            }
        }
        public string GetEmailAddress3()
        {
            // Get the current user's username
            string username = System.Environment.UserName;

            // Search for the user in the domain
            using (PrincipalContext context = new PrincipalContext(ContextType.Domain))
            {
                // The lookup searches the current domain by the plain user name; a machine outside
                // a domain makes the context constructor throw rather than return empty.
                using (UserPrincipal user = UserPrincipal.FindByIdentity(context, username))
                {
                    // Return the email address if the user is found
                    return user != null && !string.IsNullOrEmpty(user.EmailAddress) ? user.EmailAddress : string.Empty;
                }
            }
        }

        #region //Methods

        public string CultureDoc()
        {
            return "The Culture property lets you get or set the culture to be used by the .Net zObjects\r\n\r\nSyntax:   culture←'ff.ss'⎕wi'*Culture'\r\n          'ff.ss'⎕wi'*Culture'culture\r\n\r\nculture:  when get: a 2-element nested vector \r\n           [1]= the .Net CultureInfo code of the current culture\r\n           [2]= the .Net full name of the current culture\r\n          when set: one of the valid CultureInfo culture codes supported by .Net\r\nNote:\r\n1. Refer to the last column in the following page for the existing .Net cultures\r\n   codes you can use:  http://docs.example/culture-codes/\r\n2. IMPORTANT: The Culture property must be set at the beginning of an APL Session\r\n   so that it can affect all .Net zObjects\r\n\r\nExample:\r\n      ←'lczz'⎕wi'*Create' 'WELROFEN.zObjects.zObjects'\r\n      'lczz'⎕wi'*.ss.Culture' 'fr-FR'\r\n      'lczz'⎕wi'*.ss.Culture'\r\nfr-FR  français (France)\r\n";
        }
        #endregion Methods
    }
    [Guid("0ABD405E-584A-417F-AADF-D04CDB0C412E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzObjectsVersionEvents))]
    [ProgId("WELROFEN.zObjects.zObjectsVersion")]
    public class zObjectsVersion : IzObjectsVersion
    {
        public string zVersion
        {
            get
            {
                Version v = Assembly.GetExecutingAssembly().GetName().Version;
                // Minor is padded to two digits, so version 3.5 reads "3.05" and 3.12 reads
                // "3.12"; Build and Revision are dropped.
                return v.Major.ToString() + "." + v.Minor.ToString("D2");
            }
        }
    }
}
