using System;
using System.Text;

namespace DRAROTEC.Common.Sys
{
    public static class StringExtensionMethods
    {
        /// <summary>
        /// Prima lettera maiuscola, tutte le altre minuscole: "checkService" diventa "Checkservice".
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
        /// Va a capo solo se il testo già raccolto non è vuoto, così i messaggi si accodano su
        /// righe distinte senza una riga vuota iniziale.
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
        /// Come per StringBuilder, ma restituisce una nuova stringa (quella data non cambia).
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
