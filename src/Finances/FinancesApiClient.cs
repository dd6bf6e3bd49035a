using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TradePlatformIntegration.Ebay.Api.Interfaces;
using TradePlatformIntegration.Ebay.RestApi.Finances.Filters;
using TradePlatformIntegration.Ebay.RestApi.Finances.Responces;
using TradePlatformIntegration.Ebay.RestApi.Interfaces;
using TradePlatformIntegration.Ebay.RestApi.Models;
using TradePlatformIntegration.Ebay.RestApi.ApiClients;


namespace TradePlatformIntegration.Ebay.RestApi.Finances
{
    /// <summary>
    /// Client for the seller finances endpoints. Every call goes through the inherited token-aware
    /// GetAsync, so a 401 is retried once with a refreshed token.
    /// </summary>
    public class FinancesApiClient : HttpRestApiClient, Interfaces.IFinancesApiClient
    {
        public override string GetBasePath() //https://developer.ebay.com/doc/changelog/oauth-scopes-29
        {
            return base.GetBasePath().Replace("api.", "apiz.");
        }

        public FinancesApiClient(ILogger<FinancesApiClient> logger, IEbayConfigurationService ebayConfigurationService) : base(logger, ebayConfigurationService)
        {
            // ApiPath is placed between the base path and the resource path by BuildUrl.
            this.ApiPath = this.ConnectionConfig.PATH_SELL_FINANCES_BASE_PATH;
        }

        /// <summary>
        /// Retrieves transaction information for completed eBay sales and for seller refunds, including buyer payments not associated with a sale. 
        /// </summary>
        /// <param name="tokenManager"></param>
        /// <param name="start">A timestamp only retrieves transactions for the specified transactionDate range.</param>
        /// <param name="end">A timestamp only retrieves transactions up to the transactionDate range.</param>
        public async Task<List<Transaction>> GetTransactions(ITokenManager tokenManager, DateTime? start, DateTime? end)
        {
            try
            {
                var url = this.BuildUrl("/transaction");

                TransactionsParametersRequestList parameters = new TransactionsParametersRequestList();
                // A missing bound defaults independently: start to 89 days before now, end to now.
                parameters.AddFilterByTransactionDate(start ?? DateTime.Now.AddDays(-89), end ?? DateTime.Now);

                TransactionsPage responce = null;
                List<Transaction> transactions = new List<Transaction>();

                // The loop ends when a page has no Next link, or when a 204 gives a null page.
                do
                {
                    responce = await this.GetAsync<TransactionsPage>(url,tokenManager, parameters);
                    if (responce == null)
                        break;
                    if (responce.Transactions?.Count > 0)
                        transactions.AddRange(responce.Transactions);
                    // Next is a complete URL that already carries the query, so the parameters are
                    // dropped after the first page. Sending them again would duplicate limit,
                    // offset and filter.
                    if (!string.IsNullOrEmpty(responce.Next))
                    {
                        url = responce.Next;
                        parameters = null;
                    }
                } while (!string.IsNullOrEmpty(responce.Next));

                return transactions;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Get transactions faild!");
                throw ex;
            }
           
        }

        /// <summary>
        /// Retrieves the seller's payouts for the specified payoutDate range.
        /// </summary>
        /// <param name="tokenManager"></param>
        /// <param name="start">A timestamp only retrieves payouts for the specified payoutDate range.</param>
        /// <param name="end">A timestamp only retrieves payouts up to the payoutDate range.</param>
        public async Task<List<Payout>> GetPayouts(ITokenManager tokenManager, DateTime? start, DateTime? end)
        {
            try
            {
                var url = this.BuildUrl($"/payout" );

                PayoutsParametersRequestList parameters = new PayoutsParametersRequestList();
                // Each missing bound falls back separately: start to 89 days back, end to now.
                parameters.AddFilterByPayoutDate(start ?? DateTime.Now.AddDays(-89), end ?? DateTime.Now);

                PayoutsPage responce = null;
                List<Payout> payouts = new List<Payout>();

                do
                {
                    responce = await this.GetAsync<PayoutsPage>(url, tokenManager, parameters);
                    if (responce == null)
                        break;
                    // A page without a payouts array is skipped rather than treated as an error.
                    if (responce.Payouts?.Count > 0)
                        payouts.AddRange(responce.Payouts);
                    if (!string.IsNullOrEmpty(responce.Next))
                    {
                        url = responce.Next;
                        parameters = null;
                    }
                } while (!string.IsNullOrEmpty(responce.Next));

                return payouts;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Get payouts faild!");
                throw;
            }
        }

        /// <summary>
        /// Return the payout summary based on payout ID. This documentation gives the maximum lengths for payout IDs.
        /// </summary>
        /// <param name="tokenManager"></param>
        /// <param name="payoutId"></param>
        public async Task<Payout> GetPayout(ITokenManager tokenManager, string payoutId)
        {
            try
            {
                var url = this.BuildUrl($"/payout/{payoutId}");
                return await this.GetAsync<Payout>(url, tokenManager);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, $"Get payout {payoutId} faild!");
                throw ex;
            }
        }
    }
}
