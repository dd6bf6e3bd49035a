namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This type is used to reference fee amounts.
    /// </summary>
    public class Amount : BaseObject
    {
        /// <summary>
        /// The currency of the monetary amount that you want to refund. For example, USD.
        /// See eBay API documentation > Developer Tools > Miscellaneous Enumeration Values > CurrencyCodeEnum for more information about this container.
        /// </summary>
        [JsonProperty("currency", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Currency { get; set; }

        /// <summary>
        /// The original monetary amount in ConvertedFromCurrency that was converted to the value in Currency.
        /// For example, in the scenario of a transaction in which a buyer uses a currency converter to pay for an item, this value is automatically supplied. The order proceeds are converted to the seller's currency (in the Currency field), but the amount in ConvertedFromValue and the original currency (in ConvertedFromCurrency) of the item is displayed for reference.
        /// Generally, the exchange rate for ConvertedFromCurrency with respect to Currency is included in this response.
        /// </summary>
        [JsonProperty("convertedFromCurrency", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ConvertedFromCurrency { get; set; }

        /// <summary>
        /// The original monetary amount in ConvertedFromCurrency that was converted to the value in Currency.
        /// For example, in the scenario of a transaction in which a buyer uses a currency converter to pay for an item, this value is automatically supplied. The order proceeds are converted to the seller's currency (in the Currency field), but the amount in ConvertedFromValue and the original currency (in ConvertedFromCurrency) of the item is displayed for reference.
        /// Generally, the exchange rate for ConvertedFromCurrency with respect to Currency is included in this response.
        /// </summary>
        [JsonProperty("convertedFromValue", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ConvertedFromValue { get; set; }

        /// <summary>
        /// The exchange rate used to convert the value in the ConvertedFromCurrency field to the final refund value to be disbursed. For example: '2.8360159'.
        /// </summary>
        [JsonProperty("exchangeRate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ExchangeRate { get; set; }

        /// <summary>
        /// The monetary value to include in the refund disbursement. Submit as a numerical string. For example: '8.50'.
        /// When issuing a full refund, this amount is set to the original shipping cost, if any, plus the tax amount, if any.
        /// </summary>
        [JsonProperty("value", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Value { get; set; }
    }
}
