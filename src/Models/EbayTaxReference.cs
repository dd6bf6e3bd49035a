namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This type is used to identify the entity that managing and reporting cross-border trade taxes.
    /// </summary>
    public class EbayTaxReference : BaseObject
    {
        /// <summary>
        /// The name of the entity that is managing and reporting cross-border trade taxxes.This field is always returned and its value is always set to MCM (Merchant Collected and Remitted). Note: This denotes 'Merchant Collected and Remitted' tax rules and processing.
        /// <para>See TaxMCMCollectionTypeEnum for a list of values.</para>
        /// </summary>
        [JsonProperty("name", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// This field is set to 'EBAY'.EBAY is the Tax Collector and Tax Remitter. Only [eBay site] sales tax goes to [eBay site]; eBay sites in this case is limited to AUSTRALIA, CANADA, MALAYSIA, SINGAPORE, and UK.
        /// <para>See TaxMCMCollectorTypeEnum for a list of values.</para>
        /// </summary>
        [JsonProperty("value", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Value { get; set; }
    }
}
