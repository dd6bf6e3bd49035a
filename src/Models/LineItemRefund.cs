namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This container shows details about a refund associated with an order. If the seller has issued more than one refund, there will be multiple refund type containers returned.
    /// <para>See the RefundItem complex type for fields that can be used to initiate refund(s).</para>
    /// </summary>
    public class LineItemRefund : BaseObject
    {
        /// <summary>
        /// This type is used to express a monetary amount.
        /// </summary>
        [JsonProperty("amount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Amount Amount { get; set; }

        /// <summary>
        /// The date/time stamp that indicates when the refund was issued by the seller using the Refund API method issueRefund.
        /// </summary>
        [JsonProperty("refundDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string RefundDate { get; set; }

        /// <summary>
        /// The unique identifier of the refund issued for this order.
        /// </summary>
        [JsonProperty("refundId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string RefundId { get; set; }

        /// <summary>
        /// If present, this field returns the unique identifier of the refund as assigned by the seller as a unique reference number’ in the issueRefund request.
        /// </summary>
        [JsonProperty("refundReferenceId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string RefundReferenceId { get; set; }
    }
}
