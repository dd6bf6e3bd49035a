/*
 * Adds transactionDate range and buyerUsername filters to the base parameter list; each method
 * appends to the shared filter list and returns the same instance so calls can chain.
 */
using Newtonsoft.Json;
using System;
using TradePlatformIntegration.Ebay.RestApi.Filters;

namespace TradePlatformIntegration.Ebay.RestApi.Finances.Filters
{
    public class TransactionsParametersRequestList : BaseParametersRequestList
    {
        public TransactionsParametersRequestList AddFilterByTransactionDate(DateTime start, DateTime? end = null)
        {
            // Both ends are converted to UTC and written to the millisecond with a trailing Z; a
            // null end leaves the range open.
            filter.Add(new FilterField
            {
                field = "transactionDate",
                range = new RangeValue
                {
                    start = $"{start.ToUniversalTime():yyyy-MM-ddTHH:mm:ss.fffZ}",
                    end = end != null ? $"{end.Value.ToUniversalTime():yyyy-MM-ddTHH:mm:ss.fffZ}" : null
                }
            });
            return this;
        }

        public TransactionsParametersRequestList AddFilterByBuyerUsername(string userName)
        {
            filter.Add(new FilterField
            {
                field = "buyerUsername",
                value = userName
            });
            return this;
        }
    }
}
