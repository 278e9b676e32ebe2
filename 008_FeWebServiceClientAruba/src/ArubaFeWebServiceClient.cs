/*
 * Talks to a remote invoice web service over HTTP. It gets bearer tokens from the auth URL, either
 * with a password grant or with a refresh-token grant, and keeps them in a static list that every
 * client instance in the process shares. The other calls send, query and download invoices on the
 * service URL. Each request reads the token property, which may reuse a cached entry, refresh it
 * or sign in again, so a network sign-in can happen inside any call. Requests block with Wait and
 * read the body as a string, which the response types' deserialize methods then parse. Failures
 * are mostly rethrown as FeWsClientArubaException with text built from resources.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using FeWsClientInterface.Properties;

namespace FeWebServiceClientAruba
{
    /// <summary>
    /// One cached credential: the access token and its expiry, the user it was issued to, and the
    /// refresh token with its own expiry. The validity properties compare expiries with local time,
    /// DateTime.Now.
    /// </summary>
    internal class Token
    {
        public string token;
        public DateTime expiration;

        public string username;

        public string refreshToken;
        public DateTime refreshTokenExpiration;

        public bool IsExpired
        {
            get
            {
                // An entry counts as expired one minute before its stated expiry. For example,
                // with an expiration of 10:00, a check at 9:59:30 compares 10:00:30 > 10:00 and
                // reports expired.
                return DateTime.Now.AddMinutes(1) > expiration;
            }
        }

        public bool IsValid
        {
            get
            {
                return !string.IsNullOrWhiteSpace(token) && !IsExpired;
            }
        }

        /// <summary>
        /// Applies the same one-minute margin to the refresh token's expiry.
        /// </summary>
        public bool refreshTokenIsExpired
        {
            get
            {
                return DateTime.Now.AddMinutes(1) > refreshTokenExpiration;
            }
        }

        public bool refreshTokenIsValid
        {
            get
            {
                return !string.IsNullOrWhiteSpace(refreshToken) && !refreshTokenIsExpired;
            }
        }
    }

    internal class ArubaFeWebServiceClient
    {
        /// <summary>
        /// Shared by every instance and keyed by username and token text. Only signIn and
        /// refreshToken append to it, and nothing in this class removes entries, so it gains one
        /// entry per sign-in or refresh.
        /// </summary>
        static public List<Token> tokens = new List<Token>();

        /// <summary>
        /// Reading token here can itself start a sign-in or refresh. If that sign-in fails, this
        /// property throws the sign-in exception instead of returning true.
        /// </summary>
        public bool IsServiceOFF
        {
            get
            {
                if (string.IsNullOrWhiteSpace(token))
                    return true;
                return false;
            }
        }

        string _token;
        public string token
        {
            // The getter resolves a usable token in a fixed order. First it keeps _token if the
            // cache still holds it as valid. Otherwise it takes the user's latest entry: if that
            // entry is valid, its token is used; if only its refresh token is valid, the getter
            // refreshes; if there is no entry or both tokens are stale, it signs in with the
            // password. On the first call _token is null, so the lookup fails and the getter signs
            // in.
            get
            {
                if(!TokenIsValid(_token))
                {
                    Token t = LastToken();

                    if (t != null)
                    {
                        if (t.IsValid)
                        {
                            _token = t.token;
                        }
                        else
                        {
                            if (t.refreshTokenIsValid)
                            {
                                _token = refreshToken(t.refreshToken);
                            }
                            else
                            {
                                _token = signIn(authWebServiceUrl, username, password);
                            }
                        }
                    }
                    else
                    {
                        _token = signIn(authWebServiceUrl, username, password);
                    }
                }

                return _token;
            }
            set => _token = value;
        }

        private Token LastToken()
        {
            // Picks the entry with the latest expiration from the entries issued to this client's
            // user. Returns null when there is none.
            return tokens.Where(t => t.username == username).OrderByDescending(t => t.expiration).FirstOrDefault();
        }

        /// <summary>
        /// Finds the cache entry whose token text matches exactly. A null or unknown string matches
        /// no entry and yields false, and so does an entry inside its one-minute expiry margin.
        /// </summary>
        private bool TokenIsValid(string token)
        {
            bool ris = false;

            Token t = tokens.Where(tk => tk.token == token).FirstOrDefault();

            if (t != null && t.IsValid)
                ris = true;

            return ris;
        }

        string authWebServiceUrl;
        string webServiceUrl;
        string username;
        string password;

        /// <summary>
        /// Milliseconds before getByFilename cancels its request. A value under the app-settings
        /// key named by the resource replaces the default of 8000.
        /// </summary>
        private double m_RemoteServiceTimeout = 8000;

        public ArubaFeWebServiceClient(
                string authWsUrl,
                string feWsUrl,
                string username,
                string password
            )
        {
            authWebServiceUrl = authWsUrl;
            webServiceUrl = feWsUrl;
            this.username = username;
            this.password = password;

            // Sets TLS 1.2 as the only protocol on ServicePointManager, which is process-wide, so
            // it affects every other connection the process makes through it.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            if (ConfigurationManager.AppSettings[Resources.APPSTR_REMOTE_SRVC_TIMEOUT_ENTRYNAME] != null)
                double.TryParse(ConfigurationManager.AppSettings[Resources.APPSTR_REMOTE_SRVC_TIMEOUT_ENTRYNAME],
                    out m_RemoteServiceTimeout);
        }

        /// <summary>
        /// Posts a form-encoded password grant and reads the body whatever the HTTP status is. A
        /// body that fails to parse as SignInResponse, or has a blank access_token, is parsed again
        /// as SignInErrorResponse, and its error_description goes into the exception. On success it
        /// appends a cache entry: expires_in 1800 gives an expiry 30 minutes ahead, which the
        /// margin treats as expired after 29. The refresh token's expiry is always set one hour
        /// after issue.
        /// </summary>
        public string signIn(string authWebServiceUrl, string username, string password)
        {
            System.Web.Script.Serialization.JavaScriptSerializer jsonSerializer;
            SignInResponse signInResponse;
            SignInErrorResponse signInErrorResponse;
            FormUrlEncodedContent data;
            string _token;
            try
            {
                jsonSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();

                HttpClient httpClient = new HttpClient();
                data = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("grant_type", "password"),
                        new KeyValuePair<string, string>("username", username),
                        new KeyValuePair<string, string>("password", password)
                    }
                );

                // The parameter hides the field of the same name, so this append changes only the
                // local copy and not the URL that refreshToken uses.
                authWebServiceUrl += @"/auth/signin";

                var task = httpClient.PostAsync(authWebServiceUrl, data);
                // Wait blocks the calling thread, and a failed request surfaces here as an
                // AggregateException.
                task.Wait();
                var readTask = task.Result.Content.ReadAsStringAsync();
                readTask.Wait();

                try
                {
                    signInResponse = jsonSerializer.Deserialize<SignInResponse>(readTask.Result);
                }
                catch (Exception)
                {
                    signInErrorResponse = jsonSerializer.Deserialize<SignInErrorResponse>(readTask.Result);
                    throw new Exception($"Eccezione ArubaFeWebServiceClient.signIn: {signInErrorResponse.error_description}");
                }

                if (signInResponse == null || (signInResponse != null && string.IsNullOrWhiteSpace(signInResponse.access_token)))
                {
                    signInErrorResponse = jsonSerializer.Deserialize<SignInErrorResponse>(readTask.Result);
                    throw new Exception($"Eccezione ArubaFeWebServiceClient.signIn: {signInErrorResponse.error_description}");
                }

                _token = signInResponse.access_token;
                tokens.Add(new Token()
                {
                    token = _token,
                    username = username,
                    expiration = DateTime.Now.AddSeconds(signInResponse.expires_in),
                    refreshToken = signInResponse.refresh_token,
                    refreshTokenExpiration = DateTime.Now.AddHours(1)
                });
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return _token;
        }

        /// <summary>
        /// Sends a refresh_token grant to the same signin endpoint and checks the response the same
        /// way signIn does. The error text also names signIn.
        /// </summary>
        public string refreshToken(string refreshToken)
        {
            System.Web.Script.Serialization.JavaScriptSerializer jsonSerializer;
            SignInResponse signInResponse;
            SignInErrorResponse signInErrorResponse;
            FormUrlEncodedContent data;
            string _token;
            try
            {
                jsonSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();

                HttpClient httpClient = new HttpClient();
                data = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("grant_type", "refresh_token"),
                        new KeyValuePair<string, string>("refresh_token", refreshToken)
                    }
                );

                string signInUrl = authWebServiceUrl + @"/auth/signin";

                var task = httpClient.PostAsync(signInUrl, data);
                task.Wait();
                var readTask = task.Result.Content.ReadAsStringAsync();
                readTask.Wait();

                try
                {
                    signInResponse = jsonSerializer.Deserialize<SignInResponse>(readTask.Result);
                }
                catch (Exception)
                {
                    signInErrorResponse = jsonSerializer.Deserialize<SignInErrorResponse>(readTask.Result);
                    throw new Exception($"Eccezione ArubaFeWebServiceClient.signIn: {signInErrorResponse.error_description}");
                }

                if (signInResponse == null || (signInResponse != null && string.IsNullOrWhiteSpace(signInResponse.access_token)))
                {
                    signInErrorResponse = jsonSerializer.Deserialize<SignInErrorResponse>(readTask.Result);
                    throw new Exception($"Eccezione ArubaFeWebServiceClient.signIn: {signInErrorResponse.error_description}");
                }
                _token = signInResponse.access_token;
                // The new entry is filed under this client's username. The older entry stays in
                // the list, and because LastToken orders by expiration, the fresher entry wins
                // later lookups.
                tokens.Add(new Token()
                {
                    token = _token,
                    username = this.username,
                    expiration = DateTime.Now.AddSeconds(signInResponse.expires_in),
                    refreshToken = signInResponse.refresh_token,
                    refreshTokenExpiration = DateTime.Now.AddHours(1)
                });
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return _token;
        }

        /// <summary>
        /// Turns the text's UTF-8 bytes into Base64; for example, "abc" gives "YWJj".
        /// </summary>
        private string ToBase64(string str)
        {
            var bytes = Encoding.UTF8.GetBytes(str);
            return Convert.ToBase64String(bytes);
        }
        /// <summary>
        /// Posts the signed-file data, credential and domain as a JSON body. It returns the parsed
        /// response, which is null when the body does not parse, and leaves errorCode for the
        /// caller to check.
        /// </summary>
        public UploadInvoiceResponse uploadInvoice(
                string dataFile,
                string signCredential,
                string signDomain
            )
        {
            UploadInvoiceResponse _uploadInvoiceResponse = null;

            // A blank token is reported as the service not existing. This read may already trigger
            // a sign-in.
            if (string.IsNullOrWhiteSpace(token))
            {
                throw new FeWsClientArubaException(string.Format(
                    Resources.USRMSGTXT_REMOTE_SRVC_DOESNT_EXIST,
                    Resources.APPSTR_REMOTE_SRVC_NAME_ARUBA));
            }

            try
            {
                UploadInvoiceRequest1 data = new UploadInvoiceRequest1()
                {
                    dataFile = dataFile,
                    credential = signCredential,
                    domain = signDomain
                };

                StringContent content = new StringContent(data.serialize(), Encoding.UTF8, "application/json");

                HttpClient httpClient = new HttpClient();

                // The relative path starts with a slash, so it replaces any path in webServiceUrl:
                // a base ending in /api still gives /services/invoice/upload on the same host.
                var uri = new Uri(new Uri(webServiceUrl), @"/services/invoice/upload");

                httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);

                var task = httpClient.PostAsync(uri, content);
                task.Wait();

                var readTask = task.Result.Content.ReadAsStringAsync();
                readTask.Wait();

                _uploadInvoiceResponse = UploadInvoiceResponse.deserialize(readTask.Result);

            }
            catch (Exception)
            {
                throw;
            }

            return _uploadInvoiceResponse;
        }
        /// <summary>
        /// Sends a GET with the filename placed unescaped in the query string, using the configured
        /// timeout. It returns one of three results: a response with a non-null invoices list, null
        /// when the service sent no invoices, or an exception.
        /// </summary>
        public GetByFilenameResponse getByFilename(string filename)
        {
            GetByFilenameResponse result = null;

            string webMethod = string.Format(@"/services/invoice/out/getByFilename?filename={0}", filename);
            var uri = new Uri(new Uri(webServiceUrl), webMethod);

            HttpClient httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);

            CancellationTokenSource source = new CancellationTokenSource();
            try
            {
                // When the timer fires, the GET is cancelled and Wait throws. Wait wraps failures
                // in AggregateException, so the last catch usually receives them, and OnException
                // unwraps them to the innermost exception.
                source.CancelAfter(TimeSpan.FromMilliseconds(m_RemoteServiceTimeout));
                var task = httpClient.GetAsync(uri.ToString(), source.Token);
                task.Wait();

                var readTask = task.Result.Content.ReadAsStringAsync();
                readTask.Wait();

                result = GetByFilenameResponse.deserialize(readTask.Result);
            }
#pragma warning disable 0168
            catch (ArgumentNullException exc0)
            { OnException(exc0, filename); }
            catch (ArgumentOutOfRangeException exc1)
            { OnException(exc1, filename); }
            catch (ObjectDisposedException exc2)
            { OnException(exc2, filename); }
            catch (TaskCanceledException exc3)
            { OnException(exc3, filename); }
            catch (OverflowException exc4)
            { OnException(exc4, filename); }
            catch (ArgumentException exc5)
            { OnException(exc5, filename); }
            catch (Exception exc6)
            { OnException(exc6, filename); }
#pragma warning restore 0168

            // A null result means deserialize could not parse the body, because every exception
            // has already been rethrown by OnException.
            if (result == null)
            {
                throw new FeWsClientArubaException(string.Format(Resources.USRMSGTXT_GETINFO_BASE,
                    string.Empty, Resources.APPSTR_REMOTE_SRVC_NAME_ARUBA, Resources.USRMSGTXT_GETINFO_ERROR, string.Empty, filename));
            }
            else
            {
                if (result.invoices == null)
                {
                    result = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Walks down to the innermost exception and always throws, so the declared return value is
        /// never produced. If that exception is a cancellation whose token was actually cancelled,
        /// the message reports a timeout; every other case, including a cancellation without a
        /// cancelled token, falls through to the generic remote-error message.
        /// </summary>
        private Action<Exception> OnException(Exception exc, string filename)
        {
            while (exc.InnerException != null)
                exc = exc.InnerException;

            TaskCanceledException exc7 = exc as TaskCanceledException;
            if (exc7 != null)
            {
                if (exc7.CancellationToken.IsCancellationRequested)
                {
                    throw new FeWsClientArubaException(string.Format(Resources.USRMSGTXT_GETINFO_BASE,
                        Resources.USRMSGTXT_REMOTE_SRVC_TIMEOUT, Resources.APPSTR_REMOTE_SRVC_NAME_ARUBA, exc7.Message, "", filename));
                }
            }
            {
                throw new FeWsClientArubaException(string.Format(Resources.USRMSGTXT_GETINFO_BASE,
                    Resources.USRMSGTXT_REMOTE_SRVC_ERROR, Resources.APPSTR_REMOTE_SRVC_NAME_ARUBA, exc.Message, "", filename));
            }
        }

        /// <summary>
        /// Fetches one page of received documents for a user, a date range and a receiver's country
        /// and VAT code. The HTTP status is not checked. An unparsable body throws, and so does any
        /// errorCode other than "0000". With no try block, transport errors reach the caller as the
        /// AggregateException from Wait.
        /// </summary>
        public findByUsernameResponse findByUsername(string username, DateTime from, DateTime to, int page, FeWsClientInterface.FiscalId receiverId)
        {
            findByUsernameResponse result;

            // Dates use the round-trip "o" format, e.g. 2020-01-31T00:00:00.0000000+01:00, and are
            // URL-escaped. username is not URL-escaped.
            string uri = @"/services/invoice/in/findByUsername" +
                @"?username=" + username +
                @"&startDate=" + Uri.EscapeDataString(from.ToString("o")) +
                @"&endDate=" + Uri.EscapeDataString(to.ToString("o")) +
                @"&page=" + page +
                @"&countryReceiver=" + receiverId.countryCode +
                @"&vatcodeReceiver=" + receiverId.vatCode;

            var uriFull = new Uri(new Uri(webServiceUrl), uri);

            System.Net.Http.HttpClient httpClient = new HttpClient() { DefaultRequestHeaders = { Authorization =
                new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token) } };

            var task = httpClient.GetAsync(uriFull.ToString());
            task.Wait();
            var readTask = task.Result.Content.ReadAsStringAsync();
            readTask.Wait();
            result = findByUsernameResponse.deserialize(readTask.Result);

            if (result == null)
            {
                throw new FeWsClientArubaException($"findByUsername: Impossibile ottinere la lista dei documenti ricevuti {username}");
            }
            if (result.errorCode != "0000")
            {
                throw new FeWsClientArubaException($"findByUsername: Impossibile ottinere la lista dei documenti ricevuti. Motivo:\n{result.errorDescription}");
            }

            return result;
        }


        /// <summary>
        /// Each bool is appended through its ToString, so the query carries "True" or "False". Any
        /// status other than 200 throws before the body is read, with a dedicated message for 429.
        /// Everything thrown inside the try, including this method's own exceptions, is wrapped
        /// once more in an exception that carries the original as InnerException.
        /// </summary>
        public getByFilenameReceivedResponse getByFilenameIn(string filename, bool includeFile = true, bool includePdf = false)
        {
            getByFilenameReceivedResponse result;
            try
            {
                string uri = @"/services/invoice/in/getByFilename" +
                    @"?filename=" + filename +
                    @"&includeFile=" + includeFile +
                    @"&includePdf=" + includePdf;

                var uriFull = new Uri(new Uri(webServiceUrl), uri);

                HttpClient httpClient = new HttpClient()
                {
                    DefaultRequestHeaders = { Authorization =
                        new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token) }
                };

                var task1 = httpClient.GetAsync(uriFull.ToString());
                task1.Wait();
                if (task1.Result.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    if (task1.Result.StatusCode == (System.Net.HttpStatusCode)429)
                    {
                        throw new FeWsClientArubaException($"Errore getByFilename: superato il limite massimo di richieste. Attendere e riprovare.");
                    }
                    throw new FeWsClientArubaException($"Errore getByFilename: codice stato HTTP: " + (int)task1.Result.StatusCode);
                }
                var readTask = task1.Result.Content.ReadAsStringAsync();
                readTask.Wait();

                // Unlike the other deserialize methods, this one throws on malformed JSON instead
                // of returning null, so that case reaches the outer catch.
                result = getByFilenameReceivedResponse.deserialize(readTask.Result);

                if (result == null)
                {
                    throw new FeWsClientArubaInvalidGetByFilenameResponseException(
                        $"getByFilename: Impossibile ottinere il file xml {filename}" +
                        $"\nResponse getByFilename non valido:\n{readTask.Result}");
                }
                if (result.errorCode != "0000")
                {
                    throw new FeWsClientArubaException(
                        $"getByFilename: Impossibile ottinere il file xml {filename}. Motivo:" +
                        $"errorCode: {result.errorCode}" +
                        $"\nerrorDescription: {result.errorDescription}");
                }
            }
#pragma warning disable 168
            catch (Exception exc1)
            { throw new FeWsClientArubaException($"ArubaFeWebServiceClient.getByFilenameIn: Impossibile ottinere il file xml {filename}.", exc1); }
#pragma warning restore 168

            return result;
        }


        /// <summary>
        /// Fetches a received invoice together with its unsigned file, and sends the single
        /// includeFile flag as both includeFile and includePdf. Only a null parse result throws;
        /// the HTTP status and errorCode are left to the caller.
        /// </summary>
        public getInvoiceWithUnsignedFileResponse getInvoiceWithUnsignedFile(string filename, bool includeFile = true)
        {
            string uri = @"/services/invoice/in/getInvoiceWithUnsignedFile" +
                @"?filename=" + filename +
                @"&includeFile=" + includeFile +
                @"&includePdf=" + includeFile;

            var uriFull = new Uri(new Uri(webServiceUrl), uri);

            System.Net.Http.HttpClient httpClient = new HttpClient() { DefaultRequestHeaders = { Authorization =
                new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token) } };

            var task = httpClient.GetAsync(uriFull.ToString());
            task.Wait();
            var readTask = task.Result.Content.ReadAsStringAsync();
            readTask.Wait();

            getInvoiceWithUnsignedFileResponse invoice = getInvoiceWithUnsignedFileResponse.deserialize(readTask.Result);

            if (invoice == null)
            {
                throw new FeWsClientArubaException($"getInvoiceWithUnsignedFile: Impossibile ottinere il file xml {filename}");
            }

            return invoice;
        }
    }
}
