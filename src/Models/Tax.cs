using Newtonsoft.Json;

namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    /// <summary>
    /// The amount and tax type are both required; a tax entry without a type throws.
    /// </summary>
    public class Tax : BaseObject
	{
		/// <summary>
		/// The monetary amount and currency of the tax.
		/// </summary>
		[JsonProperty("amount", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount Amount { get; set; }

		/// <summary>
		/// The enumeration valued that indicates the type of tax being collected. {https://developer.ebay.com/api-docs/sell/fulfillment/types/sel:TaxTypeEnum}
		/// </summary>
		[JsonProperty("taxType", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string TaxType { get; set; }
	}
}
