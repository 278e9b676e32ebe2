using System;
using System.IO;
using System.Text;

namespace DRAROTEC.Common.General
{
    public static class DRAROTECFileNamesUtility
    {
        private const string DRAROTEC_DIR_NAME = "DRAROTEC";

        /// <summary>
        /// The product's common data folder (ProgramData\DRAROTEC), created when missing.
        /// Returns an empty string, with the reason in <paramref name="sbResMsg"/>, when it cannot
        /// be created.
        /// </summary>
        public static string GetDRAROTECProgramDataPathName(StringBuilder sbResMsg)
        {
            string strPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), DRAROTEC_DIR_NAME);
            try
            {
                Directory.CreateDirectory(strPath);
                return strPath;
            }
            catch (IOException ioExc)
            {
                sbResMsg.Append("Impossibile creare la cartella ").Append(strPath).Append(": ").Append(ioExc.Message);
            }
            catch (UnauthorizedAccessException uaExc)
            {
                sbResMsg.Append("Impossibile creare la cartella ").Append(strPath).Append(": ").Append(uaExc.Message);
            }
            return string.Empty;
        }
    }
}
