using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace OxygenTargaWebService
{
    public partial class WebServiceClient
    {
        /// <summary>
        /// Same request as QueryV2 on the TargaGetV3 endpoint; a successful reply is logged with
        /// LogQueryV3. Null on any error.
        /// </summary>
        public static ResponseObject QueryV3(string targa, string tipoVeicolo)
        {
            try
            {
                StringBuilder stringBuilder = new StringBuilder(1000);
                stringBuilder.Append(ConfigurationManager.AppSettings["TargaGetV3Url"] ?? "https://app.platedata.example/WebServices/TargaGetV3/YOUR_APP_ID/YOUR_APP_KEY?targa=");
                stringBuilder.Append(targa);
                stringBuilder.Append("&tipoVeicolo=");
                stringBuilder.Append(tipoVeicolo);
                WebRequest webRequest = WebRequest.Create(new Uri(stringBuilder.ToString()));
                if (webRequest.Timeout < 100)
                {
                    webRequest.Timeout = 100;
                }
                StreamReader streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream());
                string value = streamReader.ReadToEnd();
                JavaScriptSerializer javaScriptSerializer = new JavaScriptSerializer();
                ResponseObject result = javaScriptSerializer.Deserialize<ResponseObject>(value);

                if (result != null && result.success)
                {
                    LogQueryV3(targa, result);
                }

                return result;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Vehicle type as a code (0 = none). Returns the decoded message, whose info is null when
        /// the plate is not found (error and message then tell why), or null when the service
        /// could not be reached or its reply could not be read.
        /// </summary>
        public static MessageV3 QueryV3(string targa, int tipoVeicolo)
        {
            ResponseObject response = WebServiceClient.QueryV3(targa, tipoVeicolo.ToString());
            return response == null ? null : response.getMessageV3();
        }
    }
}
