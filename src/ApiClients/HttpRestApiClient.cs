/*
 * Sends authenticated GET requests to the eBay REST API and turns the replies into typed objects
 * or ApiException subclasses. The constructor picks sandbox or production settings and builds one
 * shared RestClient. BuildUrl joins the base path, ApiPath and a resource path, CreateRequest adds
 * the bearer token and query parameters, and ProcessResponce maps the status code. The
 * ITokenManager overload of GetAsync adds one token refresh and retry after a 401.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Net;
using System.Threading.Tasks;
using TradePlatformIntegration.Ebay.Api.Interfaces;
using TradePlatformIntegration.Ebay.RestApi.Exceptions;
using TradePlatformIntegration.Ebay.RestApi.Filters;
using TradePlatformIntegration.Ebay.RestApi.Interfaces;
using TradePlatformIntegration.Ebay.RestApi.Responces;

using Tpi = TradePlatformIntegration.Core.Common;

namespace TradePlatformIntegration.Ebay.RestApi.ApiClients
{
    public class HttpRestApiClient 
    {
        protected readonly ILogger Logger;
        /// <summary>
        /// Subclasses set this in their constructors; BuildUrl places it between the base path and
        /// the resource path.
        /// </summary>
        internal string ApiPath { get; set; }
        public RestClient _restClient;
        private readonly IEbayConfigurationService _ebayConfigurationService;
        /// <summary>
        /// Virtual so a subclass can change the host, as FinancesApiClient does; only BuildUrl
        /// calls it, so the RestClient's own base address stays ConnectionConfig.BASE_PATH.
        /// </summary>
        public virtual string GetBasePath() //https://developer.ebay.com/doc/changelog/oauth-scopes-29
        {
            return ConnectionConfig.BASE_PATH;
        }
        public JsonSerializerSettings JsonSerializerSettings { get; set; }
        /// <summary>
        /// Defaults to the sandbox settings and is replaced only in the constructor; assigning it
        /// later changes GetBasePath results but not the RestClient that was already built.
        /// </summary>
        public Constants ConnectionConfig = Constants.SandboxConstants;

        public HttpRestApiClient(ILogger logger, IEbayConfigurationService ebayConfigurationService)
        {
            this.Logger = logger;
            this._ebayConfigurationService = ebayConfigurationService;
            var ebaySettings = this._ebayConfigurationService.GetEbaySettings();
            if (ebaySettings != null)
            {
                var _environment = ebaySettings["environment"];
                // The comparison is ordinal and case-sensitive; a null, empty or different value
                // keeps the sandbox settings.
                if (!string.IsNullOrEmpty(_environment) && _environment.Equals(Constants.PRODUCTION_ENVIRONMENT))
                {
                    this.ConnectionConfig = Constants.ProductionConstants;
                }
            }
            Logger?.LogInformation($"Initialize Api Connector. Environment: {this.ConnectionConfig.BASE_PATH}");
            // Every request from this client accepts only JSON and carries the business-context
            // header as a default header.
            this._restClient = new RestClient(this.ConnectionConfig.BASE_PATH)
            {
                AcceptedContentTypes = new string[] { RestSharp.ContentType.Json }
            };
            this._restClient.AddDefaultHeader(Constants.BUSINESS_CONTEXT_HEADER_NAME, Constants.BUSINESS_CONTEXT_HEADER_VALUE);

            JsonSerializerSettings = Tpi.Healpers.JsonSerializerSettingsHelper.GetJsonSerializerSettings();
        }
        public string BuildUrl(string path)
        {
            var url = new System.Text.StringBuilder();
            url.Append(this.GetBasePath() != null ? this.GetBasePath().TrimEnd('/') : "");
            url.Append(this.ApiPath != null ? this.ApiPath.TrimEnd('/') : "");
            url.Append(path != null ? path.TrimEnd('/') : "");

            return url.ToString();
        }

        /// <summary>
        /// Always a GET with a bearer Authorization header; a null parameter list adds no query
        /// string, which lets pagination follow a full next-page URL as it is.
        /// </summary>
        public RestRequest CreateRequest(string url, string token, BaseParametersRequestList parametrs = null)
        {
            RestRequest request = new RestRequest(url, method: Method.Get)
            {
                RequestFormat = DataFormat.Json,
            };
            request.AddHeader(Constants.AUTHORIZATION_HEADER_NAME, Constants.AUTHORIZATION_HEADER_VALUE_Bearer + token);
            parametrs?.SetParameters(request);
            return request;
        }

        /// <summary>
        /// Tries once with the manager's current token; on EbayUnauthorizedException it logs, asks
        /// for a refreshed token and tries once more. Other exceptions pass straight out with no
        /// retry.
        /// </summary>
        public async Task<T> GetAsync<T>(string url, ITokenManager tokenManager, BaseParametersRequestList parametrs = null)
        {
            var token = await tokenManager.GetActualToken(); //refresh token automatically if the token has expired
            try
            {
                return await this.GetAsync<T>(url, token, parametrs);
            }
            catch (EbayUnauthorizedException ex)
            {
                try
                {
                    Logger.LogWarning(ex, "Error connect to eBay. Trying to repeat the request.");
                    token = await tokenManager.RefreshToken();
                    return await this.GetAsync<T>(url, token, parametrs);
                }
                catch (EbayUnauthorizedException ex2)
                {
                    // Reached only when the refreshed token is also rejected; the manager records
                    // the message and the same exception is rethrown.
                    await tokenManager.WriteError(ex2.Message);                  
                    throw;
                }
            }
        }

        /// <summary>
        /// One attempt with the given token and no retry; the 401 handling lives in the
        /// ITokenManager overload.
        /// </summary>
        public async Task<T> GetAsync<T>(string url, string token, BaseParametersRequestList parametrs = null)
        {
            var request = this.CreateRequest(url, token, parametrs);
            var response = await this._restClient.ExecuteGetAsync(request);
            return this.ProcessResponce<T>(response);
        }

        /// <summary>
        /// Execute a get request for the given url
        /// </summary>
        /// <param name="url"></param>
        /// <param name="parametrs">Optional parameterset</param>
        /// <returns>The result with the json string if the response was success</returns>
        public async Task<ResponseJsonPage> GetAsync(string url, string token, BaseParametersRequestList parametrs = null)
        {
            var request = this.CreateRequest(url, token, parametrs);
            var response = await this._restClient.ExecuteGetAsync(request);
            ResponseJsonPage result = this.ProcessResponce<ResponseJsonPage>(response);
            // Json keeps the raw response body next to the deserialized paging fields; a 204 gives null.
            if (result != null)
                result.Json = response.Content;
            return result;
        }

        /// <summary>
        /// Logs the full reply at trace level, then maps the status: 200 deserializes the body with
        /// the shared settings, 204 returns default (null for reference types), 401 throws
        /// EbayUnauthorizedException, and any other code throws EbayApiException.
        /// </summary>
        public T ProcessResponce<T>(RestResponse response)
        {
            Logger.LogTrace(string.Format("Responce: Uri = {0}; Code = {1}; Content = {2}",
                    response.ResponseUri, response.StatusCode, response.Content));
            T result;
            try
            {
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        result = JsonConvert.DeserializeObject<T>(response.Content, JsonSerializerSettings);
                        break;
                    case HttpStatusCode.NoContent:
                        result = default;
                        break;
                    case HttpStatusCode.Unauthorized:
                        throw new EbayUnauthorizedException(response.StatusCode.ToString(), response.Content, response.ResponseUri.ToString());
                    case HttpStatusCode.NotFound:
                    case HttpStatusCode.BadRequest:
                    case HttpStatusCode.InternalServerError:
                        throw new EbayApiException(response.StatusCode.ToString(), response.Content, response.ResponseUri.ToString());
                    default:
                        throw new EbayApiException(response.StatusCode.ToString(), $"The HTTP status code of the response was not expected ({response.StatusCode}). {response.Content}",
                                        response.ResponseUri.ToString());
                }
            }
            catch (ApiException) { throw; }
            catch (Exception ex)
            {
                // ApiException subclasses were rethrown above with their type kept; anything else
                // here, such as a JSON deserialization failure, is wrapped in
                // InvalidOperationException.
                throw new InvalidOperationException("Error parse responce.", ex);
            }
            return result;
        }

    }
}
