using Newtonsoft.Json;
using System.Collections.Generic;

namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    /// <summary>
    /// Payments and Refunds must both be present arrays. An order with no refunds needs an empty
    /// array, since a missing or null key throws.
    /// </summary>
    public class PaymentSummary : BaseObject
	{
		/// <summary>
		/// The amount the seller is due from payments. The values of the subfields used can be $0.00 or above $0.00.
		/// This array contains an element for each payment issued for the order. If a payment is later voided, the payment element will be removed
		/// </summary>
		[JsonProperty("payments", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public ICollection<Payment> Payments { get; set; }

		/// <summary>
		/// This array contains an element for every refund made towards this order.
		/// </summary>
		[JsonProperty("refunds", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public ICollection<OrderRefund> Refunds { get; set; }

		/// <summary>
		/// The amount the seller is due from the total of this order.
		/// </summary>
		[JsonProperty("totalDueSeller", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount TotalDueSeller { get; set; }
	}
}
