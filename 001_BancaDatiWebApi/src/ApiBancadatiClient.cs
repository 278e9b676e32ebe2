using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Script.Serialization;

namespace BancaDatiWebApi
{
    /// <summary>
    /// Richiama i metodi del servizio web
    /// </summary>
    public class ApiBancadatiClient
    {
        /// <summary>
        /// Indirizzo base per richiamare i metodi del web api del cliente
        /// </summary>
        private Uri baseUrl;

        private string baseAddress;

        /// <summary>
        /// Nome utente del sistema BancaDatiWeb per interrogare il web api del cliente
        /// </summary>
        private string userName;

        /// <summary>
        /// Password utente del sistema BancaDatiWeb per interrogare il web api del cliente
        /// </summary>
        private string password;

        /// <summary>
        /// Credenziali di accesso al servizio web
        /// </summary>
        private string token;

        /// <summary>
        /// new Uri throws for a null, malformed or relative address. The raw string is also kept
        /// because getArticles builds its address with UriBuilder.
        /// </summary>
        public ApiBancadatiClient(string baseUrl, string userName, string password)
        {
            this.baseUrl = new Uri(baseUrl);
            this.baseAddress = baseUrl;
            this.userName = userName;
            this.password = password;
        }

        /// <summary>
        /// Esegue l'accesso al sistema per poter richiamare le API
        /// </summary>
        public void login(string baseUrl, string userName, string password)
        {
            try
            {
                // The token is cleared first, so a failed login never leaves an earlier token in
                // place.
                this.token = null;
                HttpClient httpClient = new HttpClient();
                Uri uri = new Uri(new Uri(baseUrl), "Account/LogIn");
                HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Post, uri);
                HttpResponseMessage responseMessage;
                // JavaScriptStringEncode escapes quotes and backslashes, so the credentials cannot
                // break the JSON body.
                string content = string.Format(@"{{
	""email"": ""{0}"",
	""password"": ""{1}""
}}", HttpUtility.JavaScriptStringEncode(userName), HttpUtility.JavaScriptStringEncode(password));
                requestMessage.Content = new StringContent(content, System.Text.Encoding.UTF8, "application/json");
                System.Threading.Tasks.Task<HttpResponseMessage> task1 = httpClient.SendAsync(requestMessage);
                // This blocks the caller. A transport failure surfaces as an AggregateException,
                // not as an HttpRequestException.
                task1.Wait();
                responseMessage = task1.Result;
                // Un errore è restituito con stato OK e il messaggio d'errore nel parametro Message
                if (responseMessage.StatusCode != System.Net.HttpStatusCode.OK &&
                    responseMessage.StatusCode != System.Net.HttpStatusCode.BadRequest)
                {
                    throw new Exception(string.Format("Login fallito. Stato HTTP: {0}", responseMessage.StatusCode));
                }
                // The body is read for both OK and BadRequest, because the server puts Success and
                // Message in either case.
                System.Threading.Tasks.Task<string> task2 = responseMessage.Content.ReadAsStringAsync();
                task2.Wait();
                string stringContent = task2.Result;
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // The serializer throws if the body is not JSON.
                LoginResponse response = serializer.Deserialize<LoginResponse>(stringContent);
                // Success is false both when the server reports failure and when the key is
                // missing.
                if (response.Success == false)
                {
                    throw new Exception(string.Format("Login fallito. Messaggio del server: {0}", response.Message));
                }
                this.token = response.token;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Restituisce i listini di ricambi, quelli eseguiti in produzione, per la marca e il tipo veicolo indicati
        /// </summary>
        public GetListsResponse getLists(int manufacturerId, int vehicleTypeId)
        {
            Uri uri;
            HttpRequestMessage requestMessage;
            HttpResponseMessage responseMessage;
            GetListsResponse response;

            try
            {
                // Non c'è un token salvato allora bisogna chiamare il login per ottenerlo
                if (string.IsNullOrWhiteSpace(this.token))
                {
                    // Login runs only when no token is stored. After that, every call reuses the
                    // stored token.
                    this.login(this.baseUrl.ToString(), this.userName, this.password);
                }
                // Url per ottenere i listini della marca e del tipo veicolo
                uri = new Uri(this.baseUrl, string.Format("SparePartsLists/manufacturer/{0}/vehicletype/{1}",
                                                           manufacturerId,
                                                           vehicleTypeId)
                                           );
                requestMessage = new HttpRequestMessage(HttpMethod.Get, uri);
                HttpClient httpClient = new HttpClient();
                // The header is set per HttpClient instance, and each call here creates a new one.
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", this.token);
                System.Threading.Tasks.Task<HttpResponseMessage> task1 = httpClient.SendAsync(requestMessage);
                task1.Wait();
                responseMessage = task1.Result;
                // Un errore è restituito con stato OK e il messaggio d'errore nel parametro Message
                if (responseMessage.StatusCode != System.Net.HttpStatusCode.OK &&
                    responseMessage.StatusCode != System.Net.HttpStatusCode.BadRequest)
                {
                    throw new Exception(string.Format("Non è stato possibile ottenere le informazioni dei listini dal servizio web. ApiBancaDatiClient.getLists fallita. Stato HTTP: {0}", responseMessage.StatusCode));
                }
                System.Threading.Tasks.Task<string> task2 = responseMessage.Content.ReadAsStringAsync();
                task2.Wait();
                string stringContent = task2.Result;
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                response = serializer.Deserialize<GetListsResponse>(stringContent);
                if (response.Success == false)
                {
                    throw new Exception(string.Format("Non è stato possibile ottenere le informazioni dei listini dal servizio web. ApiBancaDatiClient.getLists fallita. Messaggio del server: {0}", response.Message));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Any response returned from here has Success true. Every other outcome throws.
            return response;
        }

        /// <summary>
        /// getArticles restituisce una lista di articoli con paginazione e altre opzioni
        /// </summary>
        private GetArticlesResponse getArticles(int listId, int pageIndex, int pageSize,
                   string sortColumn, string sortOrder, string filterColumn, string filterComparison, string filterQuery)
        {
            HttpResponseMessage responseMessage;
            GetArticlesResponse response;

            try
            {
                // Non c'è un token salvato allora bisogna chiamare il login per ottenerlo
                if (string.IsNullOrWhiteSpace(this.token))
                {
                    this.login(this.baseUrl.ToString(), this.userName, this.password);
                }
                // Url per ottenere gli articoli del listino
                UriBuilder builder = new UriBuilder(this.baseAddress);
                builder.Path = new Uri(this.baseUrl, string.Format("SparePartsLists/list/{0}/articles", listId)).AbsolutePath;
                // The collection returned by ParseQueryString URL-encodes the values when ToString
                // is called, so the filter text may contain spaces or symbols.
                var queryParams = HttpUtility.ParseQueryString(builder.Query);
                queryParams["pageIndex"] = pageIndex.ToString();
                queryParams["pageSize"] = pageSize.ToString();
                // Blank options are left out of the query entirely, not sent as empty values.
                if (!string.IsNullOrWhiteSpace(sortColumn)) queryParams["sortColumn"] = sortColumn;
                if (!string.IsNullOrWhiteSpace(sortOrder)) queryParams["sortOrder"] = sortOrder;
                if (!string.IsNullOrWhiteSpace(filterColumn)) queryParams["filterColumn"] = filterColumn;
                if (!string.IsNullOrWhiteSpace(filterComparison)) queryParams["filterComparison"] = filterComparison;
                if (!string.IsNullOrWhiteSpace(filterQuery)) queryParams["filterQuery"] = filterQuery;
                builder.Query = queryParams.ToString();
                HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", this.token);
                System.Threading.Tasks.Task<HttpResponseMessage> task1 = httpClient.GetAsync(builder.Uri);
                task1.Wait();
                responseMessage = task1.Result;
                // Un errore è restituito con stato OK e il messaggio d'errore nel parametro Message
                if (responseMessage.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    throw new Exception(string.Format("Non è stato possibile ottenere le informazioni dei listini dal servizio web. WebApiBancaDatiClient.getArticles fallita. Stato HTTP: {0}", responseMessage.StatusCode));
                }
                System.Threading.Tasks.Task<string> task2 = responseMessage.Content.ReadAsStringAsync();
                task2.Wait();
                string stringContent = task2.Result;
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                response = serializer.Deserialize<GetArticlesResponse>(stringContent);
                if (response.Success == false)
                {
                    throw new Exception(string.Format("Non è stato possibile ottenere le informazioni dei listini dal servizio web. WebApiBancaDatiClient.getArticles fallita. Messaggio del server: {0}", response.Message));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Any response returned from here has Success true.
            return response;
        }

        /// <summary>
        /// Restituisce gli articoli del listino con il codice costruttore indicato
        /// </summary>
        public GetArticlesResponse getArticlesByCodCostr(int listId, string partNumber)
        {
            // pageIndex and pageSize are sent as 0. Results are sorted by CodCostr and filtered by
            // exact equality on it. A blank partNumber drops filterQuery from the query while
            // filterColumn and filterComparison are still sent.
            return this.getArticles(listId, 0, 0, "CodCostr", "", "CodCostr", "equal", partNumber);
        }
    }
}
