using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using DRAROTEC.Common.General;

namespace DRAROTEC.Common.Sys
{
    /// <summary>
    /// Log delle eccezioni e dei messaggi dei programmi DRAROTEC: un unico file di testo nella
    /// cartella ProgramData del prodotto, a cui ogni voce si accoda con data, ora e assembly.
    /// </summary>
    public static class ExceptionsLogManager
    {
        private const string LOG_FILE_NAME = "ExceptionsLog.txt";
        private static readonly object m_LogLock = new object();

        /// <summary>
        /// Percorso completo del file di log (ProgramData\DRAROTEC\ExceptionsLog.txt); stringa
        /// vuota se la cartella del prodotto non è disponibile.
        /// </summary>
        public static string GetExceptionLogPathFileName()
        {
            string strPath = DRAROTECFileNamesUtility.GetDRAROTECProgramDataPathName(new StringBuilder());
            return strPath.Length > 0 ? Path.Combine(strPath, LOG_FILE_NAME) : string.Empty;
        }

        public static bool WriteLog(Exception exc, string strAssemblyName, StringBuilder sbResMsg = null)
        {
            return AppendToLog(strAssemblyName, ErrorsUtility.ExceptionDescriptionStack(exc).ToString(), sbResMsg);
        }

        public static bool WriteLog(string strMessage, string strAssemblyName)
        {
            return AppendToLog(strAssemblyName, strMessage, null);
        }

        /// <summary>
        /// Registra l'eccezione non gestita e prepara in <paramref name="sbResult"/> il messaggio
        /// per l'utente, con il percorso del log.
        /// </summary>
        public static void ManageUnhandledExceptionOutput(Exception exc, StringBuilder sbResult)
        {
            Assembly asmEntry = Assembly.GetEntryAssembly();
            string strAssemblyName = asmEntry != null ? asmEntry.FullName : string.Empty;

            sbResult.AppendLineIfNotEmpty()
                    .AppendLine("Si è verificato un errore imprevisto:")
                    .AppendLine(exc.Message);

            if (WriteLog(exc, strAssemblyName, sbResult))
            {
                sbResult.Append("Il dettaglio è nel file di log: ").Append(GetExceptionLogPathFileName());
            }
        }

        /// <summary>
        /// Apre il file di log con il programma associato ai file di testo. Restituisce false, con
        /// il motivo in <paramref name="sbResMsg"/>, se il log non esiste o non si apre.
        /// </summary>
        public static bool ViewExceptionLog(StringBuilder sbResMsg)
        {
            string strLogPathFileName = GetExceptionLogPathFileName();
            if (strLogPathFileName.Length == 0 || !File.Exists(strLogPathFileName))
            {
                sbResMsg.AppendLineIfNotEmpty().Append("Il file di log non esiste: ").Append(strLogPathFileName);
                return false;
            }

            ProcessStartInfo prcsInfo = new ProcessStartInfo(strLogPathFileName)
            {
                UseShellExecute = true
            };
            return SystemProcessUtility.StartProcess(prcsInfo, false, SystemProcessUtility.MessageMode.ON_ERROR, sbResMsg);
        }

        private static bool AppendToLog(string strAssemblyName, string strText, StringBuilder sbResMsg)
        {
            string strLogPathFileName = GetExceptionLogPathFileName();
            if (strLogPathFileName.Length == 0)
            {
                sbResMsg?.AppendLineIfNotEmpty().Append("Cartella del file di log non disponibile.");
                return false;
            }

            StringBuilder sbEntry = new StringBuilder();
            sbEntry.Append("[").Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")).Append("] ")
                   .AppendLine(strAssemblyName)
                   .AppendLine(strText)
                   .AppendLine(new string('-', 80));

            try
            {
                lock (m_LogLock)
                {
                    File.AppendAllText(strLogPathFileName, sbEntry.ToString(), Encoding.UTF8);
                }
                return true;
            }
            catch (IOException ioExc)
            {
                sbResMsg?.AppendLineIfNotEmpty().Append("Scrittura del file di log non riuscita: ").Append(ioExc.Message);
            }
            catch (UnauthorizedAccessException uaExc)
            {
                sbResMsg?.AppendLineIfNotEmpty().Append("Scrittura del file di log non riuscita: ").Append(uaExc.Message);
            }
            return false;
        }
    }
}
