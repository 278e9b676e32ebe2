/*
 * Tries an HTTP GET on a URL and reports whether a response came back within ten seconds. Any
 * failure is turned into an Italian message that is appended to the caller's builder, and the
 * method then returns false.
 */
using System;
using System.Net;
using System.Text;

namespace DRAROTEC.Windows.Utility
{
    public static class NetUtility
    {
        /// <summary>
        /// The value is in milliseconds, so 10000 is ten seconds for GetResponse. A server that
        /// takes longer ends in a WebException.
        /// </summary>
        private const int CHECK_TIMEOUT_MILLISEC = 10000;

        /// <summary>
        /// True if the address answers an HTTP request (through the given proxy, or the system's
        /// one when null); otherwise false with the reason in <paramref name="sbResMsg"/>.
        /// </summary>
        public static bool CheckConnection(string strUrl, IWebProxy proxy, StringBuilder sbResMsg)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strUrl);
                request.Method = "GET";
                request.Timeout = CHECK_TIMEOUT_MILLISEC;
                // With a null proxy the request keeps the default one from WebRequest.
                if (proxy != null)
                {
                    request.Proxy = proxy;
                }
                // The body is never read. Disposing the response releases its connection.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException webExc)
            {
                // HttpWebRequest also raises WebException for HTTP error statuses, so a 404 or 500
                // answer counts as a failure here, along with timeouts and name-resolution errors.
                sbResMsg.Append("Connessione a ").Append(strUrl).Append(" non riuscita: ").Append(webExc.Message);
            }
            catch (NotSupportedException nsExc)
            {
                sbResMsg.Append("Indirizzo non valido ").Append(strUrl).Append(": ").Append(nsExc.Message);
            }
            catch (UriFormatException ufExc)
            {
                sbResMsg.Append("Indirizzo non valido ").Append(strUrl).Append(": ").Append(ufExc.Message);
            }
            // Reached only through one of the catches, once the reason has been appended.
            return false;
        }
    }
}
