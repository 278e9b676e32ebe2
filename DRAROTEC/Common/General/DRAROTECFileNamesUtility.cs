using System;
using System.IO;
using System.Text;

namespace DRAROTEC.Common.General
{
    public static class DRAROTECFileNamesUtility
    {
        private const string DRAROTEC_DIR_NAME = "DRAROTEC";

        /// <summary>
        /// Cartella dei dati comuni del prodotto (ProgramData\DRAROTEC), creata se manca.
        /// Restituisce una stringa vuota, con il motivo in <paramref name="sbResMsg"/>, se non si
        /// può creare.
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
