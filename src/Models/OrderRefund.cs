using Newtonsoft.Json;

namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    /// <summary>
    /// One refund entry inside PaymentSummary.Refunds. RefundDate is kept as a string, so its
    /// format is not checked when the JSON is read. Every key but RefundReferenceId is required,
    /// so a refund still pending without a date or id makes the enclosing order fail to
    /// deserialize.
    /// </summary>
    public class OrderRefund : BaseObject
	{
		/// <summary>
		/// The total refund amount using the applicable currency, or the anticipated amount to be refunded to the buyer.
		/// </summary>
		[JsonProperty("amount", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount Amount { get; set; }

		/// <summary>
		/// An anticipated date on which the refund is expected to be posted to the payment account of the buyer.
		/// </summary>
		[JsonProperty("refundDate", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string RefundDate { get; set; }

		/// <summary>
		/// The unique identifier of the refund.
		/// </summary>
		[JsonProperty("refundId", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string RefundId { get; set; }

		/// <summary>
		///  A reference General property
		/// </summary>
		[JsonProperty("refundReferenceId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public string RefundReferenceId { get; set; }

		/// <summary>
		/// The status of the transaction. Please refer to Refund.RefundState [https://developer.ebay.com/api-docs/sell/finances/types/sel:RefundState].
		/// </summary>
		[JsonProperty("refundStatus", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string RefundStatus { get; set; }
	}
}
