using Newtonsoft.Json;
using System.Collections.Generic;

namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    /// <summary>
    /// One payment inside PaymentSummary.Payments. PaymentHolds is required as well, so the
    /// response must send it (an empty array is accepted) rather than leave it out. PaymentDate
    /// stays a string and is not parsed.
    /// </summary>
    public class Payment : BaseObject
	{
		/// <summary>
		/// The total payment amount using the applicable currency.
		/// </summary>
		[JsonProperty("amount", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount Amount { get; set; }

		/// <summary>
		/// An anticipated date when the seller is expected to receive the payment.
		/// </summary>
		[JsonProperty("paymentDate", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string PaymentDate { get; set; }

		/// <summary>
		/// The information for the payment hold within the payment object
		/// </summary>
		[JsonProperty("paymentHolds", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public ICollection<PaymentHold> PaymentHolds { get; set; }

		/// <summary>
		/// The enumeration value that indicates the type of payment that will be used to pay for the items in the order.
		/// </summary>
		[JsonProperty("paymentMethod", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string PaymentMethod { get; set; }

		/// <summary>
		/// A reference General type
		/// </summary>
		[JsonProperty("paymentReferenceId", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string PaymentReferenceId { get; set; }

		/// <summary>
		/// The enumeration value that indicates the status of eBay's payment for the order.
		/// </summary>
		[JsonProperty("paymentStatus", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string PaymentStatus { get; set; }

	}
}
