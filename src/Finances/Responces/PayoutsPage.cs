/*
 * Payout page model: the paging fields come from ResponsePage, and Payouts stays null when the
 * JSON "payouts" member is missing or null, which GetPayouts then skips.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using TradePlatformIntegration.Ebay.RestApi.Models;

using RestApi = TradePlatformIntegration.Ebay.RestApi;

namespace TradePlatformIntegration.Ebay.RestApi.Finances.Responces
{
    public class PayoutsPage : RestApi.Responces.ResponsePage
    {
        [JsonProperty("payouts", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Payout> Payouts { get; set; }
    }
}
