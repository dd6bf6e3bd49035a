namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This type provides information about a cancellation request associated with an order.
    /// </summary>
    public class CancelRequest : BaseObject
    {
        /// <summary>
        /// The date/time stamp that indicates when the cancellation request was approved or denied by the cancellation initiator. Generally, a stamp is generated for this field when CancelRequestState is either CANCELED or REJECTED. Sample date: '2019-06-23T07:17:20.000Z'.
        /// </summary>
        [JsonProperty("cancelCompletedDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CancelCompletedDate { get; set; }

        /// <summary>
        /// If returned, the eBay member who initiated/submitted this cancellation request. The value returned for this field will be BUYER or SELLER as this is the cancellation initiator. This field will be returned if a cancellation request has been already been submitted.
        /// </summary>
        [JsonProperty("cancelInitiator", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CancelInitiator { get; set; }

        /// <summary>
        /// If returned, this is the eBay member seller's reason for approving/denying/processing the cancellation request. This field may only be returned by the eBay member seller of the order and will not be returned by buyers. See the CancelReasonEnum type for a list of valid values.
        /// </summary>
        [JsonProperty("cancelReason", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CancelReason { get; set; }

        /// <summary>
        /// The date/time stamp that indicates when the cancellation was requested. Sample date: '2019-06-24T01:07:57.000Z'.
        /// </summary>
        [JsonProperty("cancelRequestedDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CancelRequestedDate { get; set; }

        /// <summary>
        /// The unique identifier for this cancellation request. Note that an order can have multiple cancellation requests, so it is important to use this field to obtain the cancellationId for cancellation request-specific calls.
        /// </summary>
        [JsonProperty("cancelRequestId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CancelRequestId { get; set; }

        /// <summary>
        /// The enumeration value indicating the state of a cancellation request.
        /// <para>See CancelState for a list of valid values.</para>
        /// </summary>
        [JsonProperty("cancelRequestState", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CancelRequestState { get; set; }
    }
}
