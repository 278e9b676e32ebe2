using Microsoft.Win32;

namespace DRAROTEC.Common.General
{
    public static class GeneralUtility
    {
        private const string OLTRE_APP_PATHS_KEY = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\oltre.exe";

        /// <summary>
        /// The "Path" value of oltre.exe's App Paths key: the ';'-separated list of the folders
        /// the Oltre program puts in PATH. Empty string when Oltre is not installed.
        /// </summary>
        public static object GetOltreAppPath()
        {
            return Registry.GetValue(OLTRE_APP_PATHS_KEY, "Path", string.Empty) ?? string.Empty;
        }
    }
}
