// Stand-in for Xceed.Wpf.Toolkit.Licenser (Extended WPF Toolkit Plus). The licence check stays in
// force: no key is accepted, so the toolkit controls never start.
using System.ComponentModel;

namespace Xceed.Wpf.Toolkit
{
    public static class Licenser
    {
        /// <summary>
        /// Every key is refused with a LicenseException; the getter never returns a key.
        /// </summary>
        public static string LicenseKey
        {
            get { return null; }
            set { throw new LicenseException(typeof(Licenser), null, "Xceed Toolkit for WPF: the license key is not valid."); }
        }

        /// <summary>No key is ever accepted, so nothing is licensed.</summary>
        internal static bool IsLicensed
        {
            get { return false; }
        }

        internal static void CheckLicense(System.Type type, object instance)
        {
            if (!IsLicensed)
            {
                throw new LicenseException(type, instance, "Xceed Toolkit for WPF: no valid license key has been set.");
            }
        }
    }
}
