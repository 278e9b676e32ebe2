/*
 * Maps a three-letter month abbreviation, as found in LIST lines, to its month number 1–12.
 */
using System;

namespace DRAROTEC.FtpLibrary
{
    public class Conv
    {
        public static int ShortEnMonthToInt32(string month)
        {
            // Lowercasing makes "Aug" and "AUG" both give 8; a null month throws here.
            month = month.ToLower();

            // January is matched as "gen"; any other text, "jan" included, falls to the final else
            // and also gives 1.
            if (month == "gen")
                return 1;
            else if (month == "feb")
                return 2;
            else if (month == "mar")
                return 3;
            else if (month == "apr")
                return 4;
            else if (month == "may")
                return 5;
            else if (month == "jun")
                return 6;
            else if (month == "jul")
                return 7;
            else if (month == "aug")
                return 8;
            else if (month == "sep")
                return 9;
            else if (month == "oct")
                return 10;
            else if (month == "nov")
                return 11;
            else if (month == "dec")
                return 12;
            else
                return 1;
        }
    }
}
