using System;

namespace DRAROTEC.Common.Sys
{
    /// <summary>
    /// Conversioni di uso generale del prodotto (da non confondere con System.Convert).
    /// </summary>
    public static class Convert
    {
        /// <summary>
        /// Restituisce il valore dell'enum <paramref name="enumType"/> che ha esattamente il nome
        /// <paramref name="value"/> (maiuscole e minuscole contano), oppure null se il nome non
        /// c'è. Le stringhe numeriche non sono nomi e danno null.
        /// </summary>
        public static object StringToEnum(Type enumType, string value)
        {
            if (enumType == null || !enumType.IsEnum || string.IsNullOrEmpty(value))
            {
                return null;
            }

            if (!Enum.IsDefined(enumType, value))
            {
                return null;
            }

            return Enum.Parse(enumType, value);
        }
    }
}
