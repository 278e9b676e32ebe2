/*
 * Parse returns a new, empty File list for any listString, null included.
 */
using System.Collections.Generic;

namespace DRAROTEC.FtpLibrary
{
    public class ParsersManager
    {
        static public List<File> Parse(string listString)
        {
            List<File> files = new List<File>();

            ListLsParser llp = new ListLsParser();

            return files;
        }
    }
}
