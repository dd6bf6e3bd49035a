/*
 * Wraps the sell fulfilment order endpoints on top of an inherited HTTP REST client. The
 * constructor sets ApiPath to the fulfilment base path. Each method builds a URL with BuildUrl and
 * calls the inherited GetAsync with the caller's token, and any exception is logged and rethrown.
 * The two list methods page through results by following each page's Next link and differ only in
 * returning typed orders or raw JSON.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TradePlatformIntegration.Ebay.Api.Interfaces;
using TradePlatformIntegration.Ebay.RestApi.ApiClients;
using TradePlatformIntegration.Ebay.RestApi.Fulfilment.Filters;
using TradePlatformIntegration.Ebay.RestApi.Fulfilment.Responces;
using TradePlatformIntegration.Ebay.RestApi.Interfaces;

namespace TradePlatformIntegration.Ebay.RestApi.Fulfilment
{
    public class FulfilmentApiClient : HttpRestApiClient, IFulfilmentApiClient
    {
        public FulfilmentApiClient(
            ILogger<FulfilmentApiClient> logger,
            IEbayConfigurationService ebayConfigurationService
           ) : base(logger, ebayConfigurationService)
        {
            ApiPath = ConnectionConfig.PATH_SELL_FULFILLMENT_BASE_PATH;
        }

        public async Task<List<Models.Order>> GetOrders(string token, DateTime? start = null, DateTime? end = null)
        {
            try
            {
                var url = BuildUrl("/order");
                var parameters = new OrdersParametersRequestList();

                // With no start, the window begins 89 days before the current local time; end is
                // passed through as given, including null.
                parameters.AddFilterByCreationDate(start ?? DateTime.Now.AddDays(-89), end);

                OrdersPage page = null;
                var orders = new List<Models.Order>();

                do
                {
                    page = await GetAsync<OrdersPage>(url, token, parameters);
                    // A null page stops paging and returns whatever was collected so far, which is
                    // an empty list if the first request gives null.
                    if (page == null)
                        break;
                    // Every page's orders are appended in page order; the loop ends on the first
                    // page with an empty or null Next, or when a 204 gives a null page.
                    orders.AddRange(page.Orders);

                    // setup next call if required
                    if (!string.IsNullOrEmpty(page.Next))
                    {
                        url = page.Next;
                        // Later requests go to the Next URL with null parameters, so the
                        // creation-date filter is sent only with the first request.
                        parameters = null;
                    }

                } while (!string.IsNullOrEmpty(page.Next));


                return orders;
            }
            catch (Exception ex)
            {
                // The failure is logged with a generic message and then rethrown, so callers still
                // see the exception.
                Logger.LogError(ex, "Error");
                throw ex;
            }
        }

        public async Task<List<string>> GetOrdersJson(string token, DateTime? start = null, DateTime? end = null)
        {
            try
            {
                var url = BuildUrl("/order");

                var parameters = new OrdersParametersRequestList();

                parameters.AddFilterByCreationDate(start ?? DateTime.Now.AddDays(-89), end);

                RestApi.Responces.ResponseJsonPage page = null;
                var orders = new List<string>();

                do
                {
                    page = await GetAsync(url, token, parameters);
                    if (page == null)
                        break;
                    // One string is added per page, holding that page's JSON, so the list length
                    // is the page count, not the order count.
                    orders.Add(page.Json);

                    // setup next call if required
                    if (!string.IsNullOrEmpty(page.Next))
                    {
                        url = page.Next;
                        parameters = null;
                    }

                } while (!string.IsNullOrEmpty(page.Next));


                return orders;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Error");
                throw ex;
            }
        }

        public async Task<Models.Order> GetOrder(string token, string orderId)
        {
            try
            {
                // Fetches one order by id directly, so there is no paging here.
                var url = BuildUrl($"/order/{orderId}");
                return await GetAsync<Models.Order>(url, token);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Error");
                throw ex;
            }
        }
    }
}
