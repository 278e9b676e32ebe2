using System.Globalization;

namespace DRAROTEC.Helpers
{
    public static class CheckUtility
    {
        /// <summary>
        /// Vero se il testo è un numero ("3", "-2", "1,5" con la cultura corrente).
        /// </summary>
        public static bool IsNumeric(string strValue)
        {
            double dValue;
            return double.TryParse(strValue, NumberStyles.Number, CultureInfo.CurrentCulture, out dValue);
        }
    }
}
