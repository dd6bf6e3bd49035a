using Newtonsoft.Json;
using System.Collections.Generic;

namespace TradePlatformIntegration.Ebay.RestApi.Models
{
	/// <summary>
	/// Line item as it appears in a finance transaction. It carries only fee data, not product
	/// details. All three keys must be present and non-null, or deserialization throws.
	/// </summary>
	public class OrderLineItem : BaseObject
	{
		/// <summary>
		/// The total monetary amount from which the listed fees are assessed.
		/// </summary>
		[JsonProperty("feeBasisAmount", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount FeeBasisAmount { get; set; }

		/// <summary>
		/// The unique identifier of the line item.
		/// </summary>
		[JsonProperty("lineItemId", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string LineItemId { get; set; }

		/// <summary>
		/// An array of fees that applies to the line item.
		/// </summary>
		[JsonProperty("marketplaceFees", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public ICollection<Fee> MarketplaceFees { get; set; }
	}
}
