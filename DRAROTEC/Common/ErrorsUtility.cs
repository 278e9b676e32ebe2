using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace DRAROTEC.Common
{
    public static class ErrorsUtility
    {
        /// <summary>
        /// Message for the user: the text, the detail and the code location, on separate lines
        /// (empty parts are skipped).
        /// </summary>
        public static string FormatMessageError(string strMessage, string strDetails, string strWhere)
        {
            StringBuilder sbMessage = new StringBuilder();
            foreach (string strPart in new[] { strMessage, strDetails, strWhere })
            {
                if (!string.IsNullOrEmpty(strPart))
                {
                    if (sbMessage.Length > 0)
                    {
                        sbMessage.AppendLine();
                    }
                    sbMessage.Append(strPart);
                }
            }
            return sbMessage.ToString();
        }

        /// <summary>
        /// Type, message and stack of the exception and of all its InnerExceptions.
        /// </summary>
        public static StringBuilder ExceptionDescriptionStack(Exception exc)
        {
            StringBuilder sbDescription = new StringBuilder();
            for (Exception excCurr = exc; excCurr != null; excCurr = excCurr.InnerException)
            {
                if (sbDescription.Length > 0)
                {
                    sbDescription.AppendLine().AppendLine("--- InnerException ---");
                }
                sbDescription.Append(excCurr.GetType().FullName).Append(": ").AppendLine(excCurr.Message);
                if (excCurr.StackTrace != null)
                {
                    sbDescription.Append(excCurr.StackTrace);
                }
            }
            return sbDescription;
        }

        /// <summary>
        /// The code location it is called from: "method (file:line)".
        /// </summary>
        public static string Here([CallerMemberName] string strMember = "", [CallerFilePath] string strFile = "", [CallerLineNumber] int iLine = 0)
        {
            return string.Format("{0} ({1}:{2})", strMember, Path.GetFileName(strFile), iLine);
        }
    }
}
