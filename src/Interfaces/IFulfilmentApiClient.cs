using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TradePlatformIntegration.Ebay.RestApi.Models;

namespace TradePlatformIntegration.Ebay.RestApi.Interfaces
{
    /// <summary>
    /// Seller order retrieval; every method needs an authorization token and reports failures by
    /// throwing.
    /// </summary>
    public interface IFulfilmentApiClient
    {
        /// <summary>
        /// This method retrieves one or more orders based on the specified filter criteria
        /// https://developer.ebay.com/api-docs/sell/fulfillment/resources/order/methods/getOrders
        /// </summary>
        /// <param name="start">Start time to collect orders from</param>
        /// <param name="end">End time for some orders</param>
        /// <param name="token">Token needed for authorization</param>
        Task<List<Order>> GetOrders(string token, DateTime? start = null, DateTime? end = null);

        /// <summary>
        /// This method retrieves one or more orders based on the specified filter criteria
        /// https://developer.ebay.com/api-docs/sell/fulfillment/resources/order/methods/getOrders
        /// </summary>
        /// <param name="start">Start time to collect orders from</param>
        /// <param name="end">End time for some orders</param>
        /// <param name="token">Token needed for authorization</param>
        /// <returns>List of JSON orders strings</returns>
        Task<List<string>> GetOrdersJson(string token, DateTime? start = null, DateTime? end = null);


        /// <summary>
        /// This method retrieves the details of a specific order.
        /// https://developer.ebay.com/api-docs/sell/fulfillment/resources/order/methods/getOrder
        /// </summary>
        /// <param name="orderId">Unique eBay order identifier value</param>
        /// <param name="token">Token needed for authorization</param>
        Task<Order> GetOrder(string token, string orderId);


    }
}
