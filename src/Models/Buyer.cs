namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This type provides information about the buyer.
    /// </summary>
    public class Buyer : BaseObject
    {
        /// <summary>
        /// eBay member username for this buyer (the member who placed the order).
        /// </summary>
        [JsonProperty("username", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Username { get; set; }
    }
}
