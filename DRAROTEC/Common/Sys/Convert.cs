using System;

namespace DRAROTEC.Common.Sys
{
    /// <summary>
    /// The product's general-purpose conversions (not to be confused with System.Convert).
    /// </summary>
    public static class Convert
    {
        /// <summary>
        /// Returns the value of the enum <paramref name="enumType"/> whose name is exactly
        /// <paramref name="value"/> (case matters), or null when there is no such name.
        /// Numeric strings are not names and give null.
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
