/*
 * Declares a COM interface with About, and a licence class that holds a product's display texts
 * and records the result of its latest check against the shared licensing object in Utils.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WELROFEN.TLL;

namespace WELROFEN.License
{
    /// <summary>
    /// Base of the COM interfaces of licensed WELROFEN products.
    /// </summary>
    [ComVisible(true), Guid("5D8A1C3E-7B2F-4E96-A0D4-C61B9E8F2A37")]
    public interface ILicense
    {
        void About();
    }

    /// <summary>
    /// The licence check of a WELROFEN product: it asks the licensing library through TLL.
    /// </summary>
    public class License
    {
        public string FirstCopyrightYear { get; set; }
        public string MessageBoxCaption { get; set; }
        public string DependentProduct { get; set; }
        public string DependentProductURL { get; set; }
        public string DependentProductInfo { get; set; }
        public string Product { get; set; }
        public bool LicenseTested { get; set; }
        public bool LicenseValidated { get; set; }
        public bool DesignMode { get; set; }

        /// <summary>
        /// Asks the licensing object afresh on each call, with no caching, then stores the answer
        /// and notes that a check has run.
        /// </summary>
        public bool IsValid()
        {
            LicenseValidated = Utils.TLL.IsLicenseValid();
            LicenseTested = true;
            return LicenseValidated;
        }

        public void About()
        {
            MessageBox.Show(Product + "\n\nCopyright © " + FirstCopyrightYear + "-" + DateTime.Now.Year + " WELROFEN"
                + "\n\nRequires " + DependentProduct + " " + DependentProductInfo + "\n" + DependentProductURL
                + "\n\nLicense: " + (IsValid() ? "valid" : "not valid"), MessageBoxCaption);
        }
    }
}
