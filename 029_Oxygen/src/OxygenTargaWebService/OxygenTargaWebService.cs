/*
 * Looks up vehicle data for a plate (targa) over HTTP and reports each successful lookup to a SOAP
 * logging service. Query and QueryV2 build a GET URL from a configured base address plus the plate
 * and vehicle type, read the JSON body into a ResponseObject and, when success is true, hand it to
 * LogQuery or LogQueryV2. Those methods decode the nested JSON string in ResponseObject.message
 * into Message, MessageV2 or MessageV3, turn date and engine-size text into typed values through
 * Utility, and call the matching Log, LogV2 or LogV3 operation of a TargaQueryLogClient. The
 * static clientID goes out as the serial of every log call, and the static logResult holds the
 * text last written by a log method. Failures are swallowed: queries return null and log methods
 * return without throwing.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Text;
using System.Web.Script.Serialization;
using Oxygen.DB.Accessors.TargaWebService2018;

namespace OxygenTargaWebService
{
    /// <summary>
    /// Shape of the V1 payload; JavaScriptSerializer fills these public fields by name from the
    /// JSON string held in ResponseObject.message.
    /// </summary>
    public class Message
    {
        public int rca;
        public int codice_marca;
        public string nome_marca;
        public int codice_modello;
        public string nome_modello;
        /// <summary>
        /// The registration date arrives as three separate text parts, which LogQuery combines with
        /// the year, month, day overload of Utility.TryMakeDateTime.
        /// </summary>
        public string giorno_immatricolazione;
        public string mese_immatricolazione;
        public string anno_immatricolazione;
        public Message()
        {
        }
    }
    /// <summary>
    /// V2 payload: immatricolazione and scadenza are single date strings read with DateTime.Parse,
    /// and cilindrata is text that LogQueryV2 turns into an int, falling back to 0.
    /// </summary>
    public class MessageV2
    {
        public string marca;
        public string modello;
        public string immatricolazione;
        public string cilindrata;
        public string alimentazione;
        public string telaio;
        /// <summary>
        /// Forwarded unchanged as the RCA argument of LogV2.
        /// </summary>
        public int valnovikto;
        public string compagnia;
        public string scadenza;
        public MessageV2()
        {
        }
    }
    /// <summary>
    /// Reached through MessageV3_Info.valnovikzione; LogQueryV3 reads is_valnovikto, compagnia and
    /// scadenza_polizza from it.
    /// </summary>
    public class MessageV3_Info_Valnovikzione
    {
        public bool status;
        public bool is_valnovikto;
        public string compagnia;
        public string scadenza_copertura;
        public string scadenza_premio;
        public string scadenza_polizza;
        public MessageV3_Info_Valnovikzione()
        {
        }
    }
    public class MessageV3_Info_Ambientale
    {
        public bool status;
        public string classe;
        public MessageV3_Info_Ambientale()
        {
        }
    }
    /// <summary>
    /// Of these fields LogQueryV3 forwards marca, modello, immatricolazione, cilindrata,
    /// alimentazione, telaio and the valnovikzione block.
    /// </summary>
    public class MessageV3_Info
    {
        public string targa;
        public string vehicle_type;
        public string vehicle_category;
        public string vehicle_class;
        public string marca;
        public string modello;
        public string immatricolazione;
        public string provincia;
        public string kilowatt;
        public string cavalli;
        public string hpFiscali;
        public string cilindrata;
        public string alimentazione;
        public MessageV3_Info_Valnovikzione valnovikzione;
        public MessageV3_Info_Ambientale ambientale;
        public string omologazione;
        public string telaio;
        public MessageV3_Info()
        {
        }
    }

    /// <summary>
    /// Top-level V3 payload; LogQueryV3 goes straight to info without looking at error or message.
    /// </summary>
    public class MessageV3
    {
        public string error;
        public string message;
        public MessageV3_Info info;
        public MessageV3()
        {
        }
    }

    /// <summary>
    /// Envelope deserialized from the HTTP body by Query and QueryV2. Its message is itself a JSON
    /// string, decoded on demand by the getMessage methods; url is typed object so it can take any
    /// JSON value.
    /// </summary>
    public class ResponseObject
    {
        private bool _success;
        private object _url;
        private string _message;
        public bool success
        {
            // MarshalAs U1 only changes how the bool is marshalled across interop, as one byte;
            // managed callers see a plain bool.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._success;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._success = value;
            }
        }
        public object url
        {
            get
            {
                return this._url;
            }
            set
            {
                this._url = value;
            }
        }
        public string message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }
        /// <summary>
        /// Deserializes _message as a V1 payload on every call; any exception, such as text that is
        /// not valid JSON, yields null, which LogQuery treats as nothing to log.
        /// </summary>
        public Message getMessage()
        {
            try
            {
                JavaScriptSerializer javaScriptSerializer = new JavaScriptSerializer();
                return javaScriptSerializer.Deserialize<Message>(_message);
            }
            catch (Exception)
            {
            }
            return null;
        }

        public MessageV2 getMessageV2()
        {
            try
            {
                JavaScriptSerializer javaScriptSerializer = new JavaScriptSerializer();
                return javaScriptSerializer.Deserialize<MessageV2>(_message);
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// A payload without an info object still deserializes, leaving info null.
        /// </summary>
        public MessageV3 getMessageV3()
        {
            try
            {
                JavaScriptSerializer javaScriptSerializer = new JavaScriptSerializer();
                return javaScriptSerializer.Deserialize<MessageV3>(_message);
            }
            catch (Exception)
            {
            }
            return null;
        }
        public ResponseObject()
        {
        }
    }

    public partial class WebServiceClient
    {
        /// <summary>
        /// Shared by all callers and sent as SentSerial in every log call, so it should be set
        /// before querying.
        /// </summary>
        private static int _clientID = 0;
        /// <summary>
        /// Overwritten by each log call with the service reply, or in LogQueryV2 and LogQueryV3
        /// with the exception text.
        /// </summary>
        private static string logResult = "";

        public static int clientID
        {
            get
            {
                return WebServiceClient._clientID;
            }
            set
            {
                WebServiceClient._clientID = value;
            }
        }
        /// <summary>
        /// Sends a GET to TargaGetUrl, or the built-in address when that setting is absent. For
        /// targa "AB123CD" and tipoVeicolo "x" the URL ends in "?targa=AB123CD&amp;tipoVeicolo=x".
        /// Any network, timeout or JSON failure returns null.
        /// </summary>
        public static ResponseObject Query(string targa, string tipoVeicolo)
        {
            try
            {
                StringBuilder stringBuilder = new StringBuilder(1000);
                checked
                {
                    // A configured base must already end with the targa parameter name, because
                    // the plate is appended right after it and only the tipoVeicolo key is added
                    // here.
                    stringBuilder.Append(ConfigurationManager.AppSettings["TargaGetUrl"] ?? "https://app.platedata.example/WebServices/TargaGet/YOUR_APP_ID/YOUR_APP_KEY?targa=");
                    // The plate and vehicle type are appended as given, without URL encoding.
                    stringBuilder.Append(targa);
                    stringBuilder.Append("&tipoVeicolo=");
                    stringBuilder.Append(tipoVeicolo);
                    WebRequest webRequest = WebRequest.Create(new Uri(stringBuilder.ToString()));
                    // Raises a timeout below 100 ms to 100 ms; larger values, including the
                    // default, are left as they are.
                    if (webRequest.Timeout < 100)
                    {
                        webRequest.Timeout = 100;
                    }
                    StreamReader streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream());
                    string value = streamReader.ReadToEnd();
                    JavaScriptSerializer javaScriptSerializer = new JavaScriptSerializer();
                    // The result may be null, hence the check before logging.
                    ResponseObject result = javaScriptSerializer.Deserialize<ResponseObject>(value);

                    if (result != null && result.success)
                    {
                        // Logging runs synchronously before the return, so the caller waits for
                        // the SOAP call; its failures are swallowed inside LogQuery and do not
                        // change the returned result.
                        LogQuery(targa, result);
                    }

                    return result;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
        public static ResponseObject Query(string targa)
        {
            // Passes Module1.fl(65) as the vehicle type.
            return WebServiceClient.Query(targa, Module1.fl(65));
        }
        /// <summary>
        /// Same flow as Query, against TargaGetV2Url and logging through LogQueryV2.
        /// </summary>
        public static ResponseObject QueryV2(string targa, string tipoVeicolo)
        {
            try
            {
                StringBuilder stringBuilder = new StringBuilder(1000);
                checked
                {
                    stringBuilder.Append(ConfigurationManager.AppSettings["TargaGetV2Url"] ?? "https://app.platedata.example/WebServices/TargaGetV2/YOUR_APP_ID/YOUR_APP_KEY?targa=");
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
                        LogQueryV2(targa, result);
                    }

                    return result;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
        public static ResponseObject QueryV2(string targa)
        {
            return WebServiceClient.QueryV2(targa, Module1.fl(65));
        }


        /// <summary>
        /// Delegates to the two-argument QueryV3 with Module1.fl(65) as the vehicle type.
        /// </summary>
        public static ResponseObject QueryV3(string targa)
        {
            return WebServiceClient.QueryV3(targa, Module1.fl(65));
        }

        /// <summary>
        /// Builds a new SOAP client over BasicHttpBinding for each call, at TargaQueryLogUrl or the
        /// built-in address. Any failure ends silently and leaves logResult unchanged.
        /// </summary>
        public static void LogQuery(string targa, ResponseObject response)
        {
            try
            {
                var myBinding = new BasicHttpBinding();
                string url = ConfigurationManager.AppSettings["TargaQueryLogUrl"] ?? "http://www.querylog.example/targaquerylog/TargaQueryLog.svc";
                var myEndpoint = new EndpointAddress(url);
                var httpClient = new TargaQueryLogClient(myBinding, myEndpoint);

                Message message = response.getMessage();
                if (message != null)
                {
                    DateTime? dateTime = null;
                    // An rca of -1 sends a null registration date; otherwise a date that cannot be
                    // built, such as day 30 of month 2, also goes out as null.
                    if (message.rca != -1)
                    {
                        Utility.TryMakeDateTime(message.anno_immatricolazione, message.mese_immatricolazione, message.giorno_immatricolazione, ref dateTime);
                    }

                    logResult = httpClient.Log(
                        _clientID,
                        targa,
                        message.codice_marca, message.nome_marca,
                        message.codice_modello, message.nome_modello,
                        dateTime, message.rca, "http://www2.vehiclelookup.example/WebServices/TargaGet");
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Same pattern as LogQuery for MessageV2, except that an exception is kept as its message
        /// text in logResult.
        /// </summary>
        public static void LogQueryV2(string targa, ResponseObject response)
        {
            Exception error = null;

            try
            {
                var myBinding = new BasicHttpBinding();
                var myEndpoint = new EndpointAddress(ConfigurationManager.AppSettings["TargaQueryLogUrl"] ?? "http://www.querylog.example/targaquerylog/TargaQueryLog.svc");
                var httpClient = new TargaQueryLogClient(myBinding, myEndpoint);

                MessageV2 messageV2 = response.getMessageV2();
                if (messageV2 != null)
                {
                    int cc = 0;

                    DateTime? firstReg = null;
                    DateTime? insExpire = null;
                    Utility.TryMakeDateTime(messageV2.immatricolazione, ref firstReg);
                    // The expiry date is read only when valnovikto is exactly 1; any other value
                    // sends a null expiry.
                    if (messageV2.valnovikto == 1)
                    {
                        Utility.TryMakeDateTime(messageV2.scadenza, ref insExpire);
                    }
                    try
                    {
                        // Non-numeric or empty cilindrata leaves cc at 0: "1598" sends 1598, while
                        // "n.d." sends 0.
                        cc = int.Parse(messageV2.cilindrata);
                    }
                    catch (Exception)
                    {
                    }

                    logResult = httpClient.LogV2(
                        _clientID,
                        targa,
                        messageV2.marca, messageV2.modello,
                        firstReg, cc, messageV2.alimentazione, messageV2.telaio,
                        messageV2.valnovikto, messageV2.compagnia, insExpire, "https://app.platedata.example/WebServices/TargaGetV2");
                }
            }
            catch (Exception ex2)
            {
                error = ex2;
                logResult = error.Message;
            }
        }

        /// <summary>
        /// Same pattern as LogQueryV2 for MessageV3, reading everything from the nested info
        /// object.
        /// </summary>
        public static void LogQueryV3(string targa, ResponseObject response)
        {
            Exception error = null;

            try
            {
                var myBinding = new BasicHttpBinding();
                var myEndpoint = new EndpointAddress(ConfigurationManager.AppSettings["TargaQueryLogUrl"] ?? "http://www.querylog.example/targaquerylog/TargaQueryLog.svc");
                var httpClient = new TargaQueryLogClient(myBinding, myEndpoint);

                MessageV3 messageV3 = response.getMessageV3();
                if (messageV3 != null)
                {
                    int cc = 0;

                    DateTime? firstReg = null;
                    DateTime? insExpire = null;
                    // A response without info or without valnovikzione throws here; the outer
                    // catch then stores the exception text in logResult and nothing is logged.
                    Utility.TryMakeDateTime(messageV3.info.immatricolazione, ref firstReg);
                    // The policy expiry is taken from scadenza_polizza whatever is_valnovikto
                    // says.
                    Utility.TryMakeDateTime(messageV3.info.valnovikzione.scadenza_polizza, ref insExpire);
                    try
                    {
                        // As in LogQueryV2, text that is not an integer leaves cc at 0.
                        cc = int.Parse(messageV3.info.cilindrata);
                    }
                    catch (Exception)
                    {
                    }

                    MessageV3_Info info = messageV3.info;
                    // is_valnovikto goes out as 1 or 0 in the RCA position, the same integer form
                    // LogQueryV2 sends.
                    logResult = httpClient.LogV3(_clientID,
                        targa,
                        info.marca, 
                        info.modello,
                        firstReg, cc, info.alimentazione, info.telaio,
                        info.valnovikzione.is_valnovikto ? 1 : 0,
                        info.valnovikzione.compagnia, 
                        insExpire, "https://app.platedata.example/WebServices/TargaGetV3");
                }
            }
            catch (Exception ex2)
            {
                error = ex2;
                logResult = error.Message;
            }
        }
    }
    /// <summary>
    /// Conversion helpers that catch their own exceptions: each returns true with a value in
    /// result, or false with result set to null.
    /// </summary>
    public class Utility
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool TryMakeDateTime(string dateString, ref DateTime? result)
        {
            try
            {
                // DateTime.Parse follows the current culture, so "03/04/2020" reads as day-month
                // or month-day depending on the machine settings.
                result = DateTime.Parse(dateString);
                return true;
            }
            catch (Exception)
            {
            }
            result = null;
            return false;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool TryMakeDateTime(string year, string month, string day, ref DateTime? result)
        {
            try
            {
                checked
                {
                    int day2 = Convert.ToInt32(day);
                    int month2 = Convert.ToInt32(month);
                    return Utility.TryMakeDateTime(Convert.ToInt32(year), month2, day2, ref result);
                }
            }
            catch (Exception)
            {
            }
            result = null;
            return false;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool TryMakeDateTime(int year, int month, int day, ref DateTime? result)
        {
            try
            {
                checked
                {
                    // Impossible dates throw ArgumentOutOfRangeException and reach the catch:
                    // (2021, 2, 29) gives null and false, while (2020, 2, 29) succeeds.
                    result = new DateTime(year, month, day, 0, 0, 0);
                }
                return true;
            }
            catch (Exception)
            {
            }
            result = null;
            return false;
        }
    }
}
