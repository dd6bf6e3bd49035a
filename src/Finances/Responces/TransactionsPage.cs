using Newtonsoft.Json;
using System.Collections.Generic;
using TradePlatformIntegration.Ebay.RestApi.Models;


namespace TradePlatformIntegration.Ebay.RestApi.Finances.Responces
{
    /// <summary>
    /// One page of transaction results. The inherited Next value drives the paging loop.
    /// </summary>
    public class TransactionsPage : TradePlatformIntegration.Ebay.RestApi.Responces.ResponsePage
    {
        /// <summary>
        /// A missing or null "transactions" leaves Transactions null, which the caller skips.
        /// </summary>
        [JsonProperty("transactions", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Transaction> Transactions { get; set; }
    }
}
