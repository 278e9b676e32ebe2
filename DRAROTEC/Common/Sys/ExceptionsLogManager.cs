using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using DRAROTEC.Common.General;

namespace DRAROTEC.Common.Sys
{
    /// <summary>
    /// Log of the exceptions and messages of the DRAROTEC programs: one text file in the
    /// product's ProgramData folder, to which each entry is appended with date, time and assembly.
    /// </summary>
    public static class ExceptionsLogManager
    {
        private const string LOG_FILE_NAME = "ExceptionsLog.txt";
        private static readonly object m_LogLock = new object();

        /// <summary>
        /// Full path of the log file (ProgramData\DRAROTEC\ExceptionsLog.txt); empty string
        /// when the product's folder is not available.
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
        /// Logs the unhandled exception and prepares in <paramref name="sbResult"/> the message
        /// for the user, with the path of the log.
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
        /// Opens the log file with the program associated with text files. Returns false, with
        /// the reason in <paramref name="sbResMsg"/>, when the log does not exist or does not open.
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
