/*
 * Contracts for token supply and for the finance and fulfillment clients.
 * HttpRestApiClient.GetAsync calls GetActualToken first, calls RefreshToken after one 401, and
 * calls WriteError with the message when the retry is also rejected.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using TradePlatformIntegration.Ebay.RestApi.Filters;
using TradePlatformIntegration.Ebay.RestApi.Models;

namespace TradePlatformIntegration.Ebay.RestApi.Interfaces
{
    public interface ITokenManager
    {
        Task<string> GetActualToken(); //refresh token automatically if the token has expired
        Task<string> RefreshToken();
        Task WriteError(string message);
    }

    public interface IFinancesApiClient
    {
        /// <summary>
        /// Null start or end makes FinancesApiClient use 89 days back from now, or now,
        /// respectively.
        /// </summary>
        Task<List<Transaction>> GetTransactions(ITokenManager tokenManager, DateTime? start, DateTime? end);
        Task<List<Payout>> GetPayouts(ITokenManager tokenManager, DateTime? start, DateTime? end);
        Task<Payout> GetPayout(ITokenManager tokenManager, string payoutId);
    }

	public interface IFulfillmentApiClient
	{
		Task<Order> GetOrder(ITokenManager tokenManager, string orderId);
		Task<List<Order>> GetOrders(ITokenManager tokenManager, DateTime? start = null, DateTime? end = null);
	}
}
