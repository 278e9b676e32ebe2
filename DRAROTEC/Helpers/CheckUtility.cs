using System.Globalization;

namespace DRAROTEC.Helpers
{
    public static class CheckUtility
    {
        /// <summary>
        /// True if the text is a number ("3", "-2", "1,5" with the current culture).
        /// </summary>
        public static bool IsNumeric(string strValue)
        {
            double dValue;
            return double.TryParse(strValue, NumberStyles.Number, CultureInfo.CurrentCulture, out dValue);
        }
    }
}
