/*
 * Reads orders from the sell fulfillment order endpoint. GetOrders follows paged results and
 * collects every page's orders into one list, while GetOrder reads a single order by its id. Both
 * build their URLs from the fulfillment base path set in the constructor, log any exception and
 * then rethrow it.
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
using TradePlatformIntegration.Ebay.RestApi.Models;

namespace TradePlatformIntegration.Ebay.RestApi.Fulfilment
{
    public class FulfillmentApiClient : HttpRestApiClient, IFulfillmentApiClient
    {

		public FulfillmentApiClient(ILogger<FulfillmentApiClient> logger, IEbayConfigurationService ebayConfigurationService) : base(logger, ebayConfigurationService)
		{
            ApiPath = ConnectionConfig.PATH_SELL_FULFILLMENT_BASE_PATH;
		}

		public async Task<List<Order>> GetOrders(
			ITokenManager tokenManager,
			DateTime? start = null,
			DateTime? end = null)
		{
			try
            {
				string url = BuildUrl($"/order");
				OrdersParametersRequestList parameters = new OrdersParametersRequestList();
				// Without a start, the window begins 89 days before the current local time, and
				// the end stays open when it is null.
				parameters.AddFilterByCreationDate(start ?? DateTime.Now.AddDays(-89), end);
				OrdersPage ordersPage = null;
				List<Order> orders = new List<Order>();
				do
				{
					ordersPage = await GetAsync<OrdersPage>(url, tokenManager, parameters);
					// A null page ends the loop, and the orders gathered from earlier pages are
					// still returned.
					if (ordersPage == null)
						break;
					orders.AddRange(ordersPage.Orders);

					if (!string.IsNullOrEmpty(ordersPage.Next))
					{
						url = ordersPage.Next;
						// Later requests go to the page's Next URL as given, with no filter
						// parameters attached.
						parameters = null;
					}
				} while (!string.IsNullOrEmpty(ordersPage.Next));

				return orders;
			}
			catch (Exception ex)
            {
				Logger.LogError(ex, "Error");
				throw ex;
            }
		}

		public async Task<Order> GetOrder(ITokenManager tokenManager, string orderId)
		{
			try
			{
				string url = BuildUrl($"/order/{orderId}");
				return await GetAsync<Order>(url, tokenManager);
			}
			catch (Exception ex)
			{
				Logger.LogError(ex, "Error");
				throw ex;
			}
		}
	}
}
