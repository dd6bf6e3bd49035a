namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This type provides details about a tax amount the seller has applied to an order and has indicated to eBay that it should be collected and remitted to the proper government authority.
    /// </summary>
    public class EbayCollectAndRemitTax : BaseObject
    {
        /// <summary>
        /// This type is used to reference fee amounts.
        /// </summary>
        [JsonProperty("amount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Amount Amount { get; set; }

        /// <summary>
        /// This type is used to identify the entity that is managing and reporting cross-border trade tax.
        /// </summary>
        [JsonProperty("ebayReference", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public EbayTaxReference EbayReference { get; set; }

        /// <summary>
        /// Type of tax applied to the order. The following tax types are supported.
        /// Sales Tax
        /// VAT
        /// Goods and Services Tax (GST)
        /// Provincial Sales Tax (PST)
        /// Harmonized Sales Tax (HST)
        /// Quebec Sales Tax (QST)
        /// Provincial Service Tax (PVT)
        /// Import Tax
        /// <para>See TaxTypeEnum for a list of values.</para>
        /// </summary>
        [JsonProperty("taxType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string TaxType { get; set; }

        /// <summary>
        /// Method of collecting and remitting the above tax amount. Sales tax is paid at the point of purchase.
        /// <para>See CollectionMethodEnum for a list of values.</para>
        /// </summary>
        [JsonProperty("collectionMethod", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CollectionMethod { get; set; }
    }
}
