// Stand-in for Xceed.Wpf.DataGrid.Licenser (Xceed DataGrid for WPF). The licence check stays in
// force: no key is accepted, so the grid and its editors never start.
using System.ComponentModel;

namespace Xceed.Wpf.DataGrid
{
    public static class Licenser
    {
        internal const string UNLICENSED_MESSAGE = "Xceed DataGrid for WPF: no valid license key has been set.";

        /// <summary>
        /// Every key is refused with a LicenseException; the getter never returns a key.
        /// </summary>
        public static string LicenseKey
        {
            get { return null; }
            set { throw new LicenseException(typeof(DataGridControl), null, "Xceed DataGrid for WPF: the license key is not valid."); }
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
                throw new LicenseException(type, instance, UNLICENSED_MESSAGE);
            }
        }
    }
}
