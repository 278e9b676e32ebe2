using System;
using System.Text;

namespace DRAROTEC.Common.Sys
{
    public static class StringExtensionMethods
    {
        /// <summary>
        /// First letter upper-case, all others lower-case: "checkService" becomes "Checkservice".
        /// </summary>
        public static string ToFirstCapitolLetter(this string strThis)
        {
            if (string.IsNullOrEmpty(strThis))
            {
                return strThis;
            }
            return strThis.Substring(0, 1).ToUpper() + strThis.Substring(1).ToLower();
        }

        /// <summary>
        /// Adds a line break only when the text collected so far is not empty, so messages are
        /// appended on separate lines without an empty first line.
        /// </summary>
        public static StringBuilder AppendLineIfNotEmpty(this StringBuilder sbThis)
        {
            if (sbThis.Length > 0)
            {
                sbThis.AppendLine();
            }
            return sbThis;
        }

        /// <summary>
        /// As for StringBuilder, but returns a new string (the given one does not change).
        /// </summary>
        public static string AppendLineIfNotEmpty(this string strThis)
        {
            if (string.IsNullOrEmpty(strThis))
            {
                return strThis;
            }
            return strThis + Environment.NewLine;
        }
    }
}
