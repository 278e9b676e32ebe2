using Microsoft.Win32;

namespace DRAROTEC.Common.General
{
    public static class GeneralUtility
    {
        private const string OLTRE_APP_PATHS_KEY = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\oltre.exe";

        /// <summary>
        /// Valore "Path" della chiave App Paths di oltre.exe: l'elenco, separato da ';', delle
        /// cartelle che il programma Oltre mette nel PATH. Stringa vuota se Oltre non è installato.
        /// </summary>
        public static object GetOltreAppPath()
        {
            return Registry.GetValue(OLTRE_APP_PATHS_KEY, "Path", string.Empty) ?? string.Empty;
        }
    }
}
