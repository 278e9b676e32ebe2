/*
 * Logs a user in to the remote service, maps the outcome to a CreateUserResult, and generates
 * simple numeric passwords. The public synchronous CreateUser and the async EnabledUser both end
 * in the private CreateUser. That method checks configuration and posts the credentials as JSON.
 * On HTTP 200 it extracts a bearer token, stores it on the shared HttpClient and fetches the
 * service reply that decides the final result. Every call shares the single static HttpClient, so
 * the Authorization header set by one login stays on it for later requests.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using DRAROTEC.Common.Sys;
using PelteDor.Config;
using PelteDor.Constants;
using PelteDor.Data;
using PelteDor.Models;
using static PelteDor.Constants.TalvazoConstants;
using Convert = System.Convert;

namespace PelteDor.User
{
    public static class UserManager
    {
        private static readonly HttpClient  client = new HttpClient();
        
        /// <summary>
        /// Builds six random digits followed by the fixed suffix Pw*. Bytes of 252 or more are
        /// redrawn because 252 is 28 times 9, so each kept byte maps evenly onto the digits 0 to 8,
        /// and 9 never appears.
        /// </summary>
        public static string GeneraPassword()
        {
            string str = "";                      
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[1];
                for (int i = 0; i < 6; i++)
                {
                    do
                    {
                        rng.GetBytes(buffer);
                    }
                    while (buffer[0] >= 252);

                    str += (buffer[0] % 9).ToString();
                }
            }

            return str + "Pw*";
        }

        public static CreateUserResult CreateUser(string sUsername, string sPassword, string sServiceName)
        {
            try
            {
                // An empty password is replaced by a generated one before the request is built.
                if (sPassword.Length == 0)
                {
                    sPassword = GeneraPassword();
                }

                // Blocks on the task with .Result, so any exception the async method lets through
                // arrives wrapped in an AggregateException and becomes CreateUserResult.Exception
                // below.
                return CreateUser(new UserCreation(sServiceName, sUsername, sPassword)).Result;
            }
            catch (AggregateException ex)
            {
                ExceptionsLogManager.WriteLog(ex, Assembly.GetExecutingAssembly().FullName);
                return CreateUserResult.Exception;
            }
        }

        private static async Task<CreateUserResult> CreateUser(UserCreation UserCreationData)
        {
            CreateUserResult CreateResult = CreateUserResult.Unknown;

            // A configuration failure returns ConfigException before any network call.
            if (!ConfigManager.ManageExeConfig())
            {
                return CreateUserResult.ConfigException;
            }

            try
            {

                // Sets TLS 1.2 on the process-wide ServicePointManager, which affects connections
                // made afterwards anywhere in the process, not only this client.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // The login body holds only company, username and password.
                StringContent @params = UserCreationData.ToJsonRaw();
                // Execute TALVAZO LOGIN REQUEST
                HttpResponseMessage httpResponse = await client.PostAsync(ConfigManager.LoginServiceEndpoint, @params).ConfigureAwait(continueOnCapturedContext: false);

                if (httpResponse == null || httpResponse.Content == null)
                {
                    ExceptionsLogManager.WriteLog(new Exception("Http POST " + ConfigManager.LoginServiceEndpoint + " \t-> Http Response is null"), Assembly.GetExecutingAssembly().FullName);
                    return CreateUserResult.Exception;
                }

                if (httpResponse.StatusCode != HttpStatusCode.OK)
                {
                    // Every non-200 status is logged here, including 201, before the branches
                    // below decide the result.
                    ExceptionsLogManager.WriteLog($"UserManager::CreateUser\r\nUser: <{UserCreationData.username}>\r\nhttpResponse.StatusCode: <{httpResponse.StatusCode}>\r\n", Assembly.GetExecutingAssembly().FullName);
                }

                // 201 Created means a new account was registered; 401 means the credentials were
                // rejected.
                if (httpResponse.StatusCode == HttpStatusCode.Created)
                {
                    CreateResult = CreateUserResult.NewUserCreated_TicketOpened;
                }
                else if (httpResponse.StatusCode == HttpStatusCode.Unauthorized)
                {
                    CreateResult = CreateUserResult.WrongCredentials;
                }
                else if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    // Get LOGIN REQUEST
                    string servHTTPResp = await httpResponse.Content.ReadAsStringAsync().ConfigureAwait(false);

                    // An empty body or an empty token leaves the result as Unknown.
                    if (servHTTPResp.Length > 0)
                    {
                        string bearerToken = servHTTPResp.GetBearerToken();
                        if (bearerToken.Length > 0)
                        {
                            // The token replaces the default header on the shared client, so the
                            // GET below and every later request through this client carry it.
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", bearerToken);   

                            // Get Service Actions REQUEST
                            servHTTPResp = await client.GetStringAsync(ConfigManager.TalvazoMitoServiceEndpoint);

                            // The service reply, together with the submitted user data, decides
                            // the final result; an empty reply leaves Unknown.
                            if (servHTTPResp.Length > 0)
                            {
                                // Save UserData
                                CreateResult = servHTTPResp.ToCreateUserResult(UserCreationData);
                            }
                        }
                    }
                }
                else if (httpResponse.StatusCode == HttpStatusCode.Gone   || 
                         httpResponse.StatusCode == HttpStatusCode.NotFound )
                {
                    // 410 Gone and 404 Not Found are both reported as a wrong endpoint.
                    CreateResult = CreateUserResult.WrongEndpoint;
                }
                else if (!httpResponse.IsSuccessStatusCode)
                {
                    // Reached only for failure codes not handled above; other success codes such
                    // as 202 or 204 skip every branch and return Unknown.
                    ExceptionsLogManager.WriteLog(new Exception($"Http POST {ConfigManager.LoginServiceEndpoint} \t-> StatusCode=${httpResponse.StatusCode}"), Assembly.GetExecutingAssembly().FullName);
                    return CreateUserResult.Exception;
                }
            }
            catch (ObjectDisposedException objEx)
            {
                // Only the listed exception types are caught here; any other, such as the
                // TaskCanceledException of a timeout, propagates to the caller.
                ExceptionsLogManager.WriteLog(objEx, Assembly.GetExecutingAssembly().FullName);
                CreateResult = CreateUserResult.Exception;
            }
            catch (ArgumentNullException argnEx)
            {
                ExceptionsLogManager.WriteLog(argnEx, Assembly.GetExecutingAssembly().FullName);
                CreateResult = CreateUserResult.Exception;
            }
            catch (AggregateException aggrEx)
            {
                ExceptionsLogManager.WriteLog(aggrEx, Assembly.GetExecutingAssembly().FullName);
                CreateResult = CreateUserResult.Exception;
            }
            catch (HttpRequestException httprqEx)
            {
                ExceptionsLogManager.WriteLog(httprqEx, Assembly.GetExecutingAssembly().FullName);
                CreateResult = CreateUserResult.Exception;
            }
            catch (WebException webEx)
            {
                ExceptionsLogManager.WriteLog(webEx, Assembly.GetExecutingAssembly().FullName);
                CreateResult = CreateUserResult.Exception;
            }

            return CreateResult;
        }

        public static async Task<CreateUserResult> EnabledUser(UserCreation UserCreationData)
        {
            try
            {
                // The catch-all turns anything the private CreateUser lets through into
                // CreateUserResult.Exception, so callers only receive result values.
                return await CreateUser(UserCreationData).ConfigureAwait(continueOnCapturedContext: false);
            }
            catch (Exception ex)
            {
                ExceptionsLogManager.WriteLog(ex, Assembly.GetExecutingAssembly().FullName);
                return CreateUserResult.Exception;
            }
        }
    }
}
