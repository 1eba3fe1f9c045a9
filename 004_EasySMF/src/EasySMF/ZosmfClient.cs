/*
 * Wraps the z/OSMF REST interface in an HttpClient subclass. The caller sets the base address,
 * then Connect checks that the root URL answers, logs in with Basic authentication, and lists one
 * dataset under the user's name to prove the restfiles API accepts the session. Only the login
 * request carries credentials, so the handler's cookie container is what carries the session to
 * later requests. ListDsn and DsInfo return dataset listings parsed from JSON, and DatasetStream
 * opens a dataset's contents as a stream. Any failed response becomes an ApplicationException
 * whose text zosmfErrorInfo builds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using UtilsX;
using Zosmf;
using Newtonsoft.Json;
namespace EasySMF
{
    public class ZosmfClient : HttpClient
    {
        /// <summary>
        /// These paths have no leading slash, so they resolve under BaseAddress rather than
        /// replacing its path.
        /// </summary>
        private static readonly string authUrl = "services/authenticate";
        private static readonly string listFilesUrl = "restfiles/ds?dslevel=";
        private static readonly string startParm = "&start=";
        private static readonly string getFileUrl = "restfiles/ds/";

        public ZosmfClient(HttpClientHandler handler) : base(handler)
        {
            // Handler settings must be in place before the first request is sent, which is why
            // they are set here in the constructor.
            handler.CookieContainer = new System.Net.CookieContainer();
            handler.AutomaticDecompression = System.Net.DecompressionMethods.GZip;
            // Being a default header, it goes out on every request this client sends.
            DefaultRequestHeaders.Add("X-CSRF-ZOSMF-HEADER", "dummy");
        }

        public async Task Connect(string user, string password)
        {
            // The order matters: the root URL is checked first so that a bad address is reported
            // apart from bad credentials.
            await CheckUrl();
            await Login(user, password);

            // to verify that we have valid credentials for dataset reads
            await CheckDatasetApiAuth(user); ;
        }

        private async Task CheckUrl()
        {
            var ping = new HttpRequestMessage(HttpMethod.Get, "");
            // An empty relative URI resolves to BaseAddress itself.
            var response = await GetAsync("");
            if (!response.IsSuccessStatusCode)
            {
                string info = await zosmfErrorInfo(response);
                throw new ApplicationException("Failed to connect to z/OSMF URL:" + Environment.NewLine + info);
            }
        }

        private async Task Login(string user, string password)
        {
            var login = new HttpRequestMessage(HttpMethod.Post, authUrl);
            // Basic credentials are "user:password" encoded as ASCII and then Base64.
            var passwordBytes = ASCIIEncoding.ASCII.GetBytes(user + ":" + password);
            login.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(passwordBytes));
            var loginResponse = await SendAsync(login);
            if (!loginResponse.IsSuccessStatusCode)
            {
                string errInfo = await zosmfErrorInfo(loginResponse);
                throw new ApplicationException("z/OSMF Login Failed" + Environment.NewLine + errInfo);
            }
        }

        // return 1 row from a user's dataset directory to make sure we have access
        private async Task CheckDatasetApiAuth(string user)
        {
            try
            {
                // Only one item is requested, since this call exists just to see whether the query
                // succeeds; JSON errors are rethrown unchanged and anything else is wrapped.
                var l = await ListDsn(user, 1);
            }
            catch (Newtonsoft.Json.JsonSerializationException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Successfully connected to z/OSMF URL, but restfiles query failed :" + Environment.NewLine + ex.Messages(),ex);
            }
        }

        /// <summary>
        /// Builds the status line, such as "401 Unauthorized", and then adds RC, reason and message
        /// when the body parses as ErrorInfo.
        /// </summary>
        private static async Task<string> zosmfErrorInfo(HttpResponseMessage response)
        {
            StringBuilder fullMessage = new StringBuilder();
            fullMessage.Append(((int)response.StatusCode).ToString() + " " + response.ReasonPhrase);
            fullMessage.Append(Environment.NewLine);
            try
            {
                string json = await response.Content.ReadAsStringAsync();
                ErrorInfo errorInfo = JsonConvert.DeserializeObject<ErrorInfo>(json);
                if (errorInfo != null)
                {
                    fullMessage.Append("RC: " + errorInfo.returnCode);
                    fullMessage.Append(" Reason: " + errorInfo.reasonCode);
                    fullMessage.Append(Environment.NewLine);
                    fullMessage.Append(errorInfo.message);
                    fullMessage.Append(Environment.NewLine);
                }
            }
            catch (Exception)
            {
                // Error response is in a different format.  fall through.
            }
            // If the body could not be parsed, only the status line is returned.
            return fullMessage.ToString();
        }

        /// <summary>
        /// No item limit is sent, so the server's own default limit applies.
        /// </summary>
        public async Task<List<DatasetInfo>> ListDsn(string pattern)
        {
            return await ListDsn(pattern, null);
        }
        public async Task<List<DatasetInfo>> ListDsn(string pattern, int? max)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, listFilesUrl + HttpUtility.UrlEncode(pattern));
            if (max != null)
            {
                // X-IBM-Max-Items caps how many datasets the server returns.
                request.Headers.Add("X-IBM-Max-Items", max.ToString());
            }
            var response = await SendAsync(request);
            if (response.IsSuccessStatusCode)
            {
                var json = await response.Content.ReadAsStringAsync();
                var restfiles = JsonConvert.DeserializeObject<DatasetList>(json);
                return new List<DatasetInfo>(restfiles.items);
            }
            else
            {
                string info = await zosmfErrorInfo(response);
                throw new ApplicationException(info);
            }
        }
        /// <summary>
        /// start is passed to the server to choose where the listing begins, which lets a caller
        /// page through results; a blank start begins at the first match.
        /// </summary>
        public async Task<List<DatasetInfo>> DsInfo(string pattern, int max, string start)
        {
            string url = listFilesUrl + HttpUtility.UrlEncode(pattern);
            if (!string.IsNullOrWhiteSpace(start))
            {
                url = url + startParm + HttpUtility.UrlEncode(start);
            }
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            request.Headers.Add("X-IBM-Max-Items", max.ToString());
            // Asks the server to include base attributes for each dataset.
            request.Headers.Add("X-IBM-Attributes", "base");
            try
            {
                var response = await SendAsync(request);
                if (response.IsSuccessStatusCode)
                {
                    var json = await response.Content.ReadAsStringAsync();
                    var restfiles = JsonConvert.DeserializeObject<DatasetList>(json);
                    return new List<DatasetInfo>(restfiles.items);
                }
                else
                {
                    string info = await zosmfErrorInfo(response);
                    throw new ApplicationException(info);
                }
            }
            catch (TaskCanceledException)
            {
                // A timeout or cancellation returns an empty list, which a caller cannot tell
                // apart from a pattern with no matches.
                return new List<DatasetInfo>();
            }
        }

        public void SetBaseAddress(string url)
        {
            if (!url.EndsWith("/"))
            {
                url += "/";
            }
            BaseAddress = new Uri(url);
        }

        /// <summary>
        /// Blocks the calling thread until the response headers arrive. The body is then read as it
        /// streams, so the caller owns the returned stream and should dispose it.
        /// </summary>
        public System.IO.Stream DatasetStream(string datasetName)
        {
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, getFileUrl + HttpUtility.UrlEncode(datasetName));
            // Asks for the dataset's contents as record data.
            request.Headers.Add("X-IBM-Data-Type", "record");
            HttpResponseMessage response = SendAsync(request, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false).GetAwaiter().GetResult();
            if (response.IsSuccessStatusCode)
            {
                return response.Content.ReadAsStreamAsync().ConfigureAwait(false).GetAwaiter().GetResult();
            }
            string info = zosmfErrorInfo(response).ConfigureAwait(false).GetAwaiter().GetResult();
            throw new ApplicationException(info);
        }
    }
}
