namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// This type provides information about a cancellation request associated with an order.
    /// </summary>
    public class CancelStatus : BaseObject
    {
        /// <summary>
        /// The date/time stamp that indicates when the order was canceled. This field is only returned if an order was successfully canceled.
        /// </summary>
        [JsonProperty("cancelledDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CancelledDate { get; set; }

        /// <summary>
        /// This type is returned within a cancelStatus container and provides information about a cancellation request associated with an order.
        /// </summary>
        [JsonProperty("cancelRequests", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<CancelRequest> CancelRequests { get; set; }

        /// <summary>
        /// The enumeration value indicating the state of a cancellation request.
        /// <para>See CancelState for a list of valid values.</para>
        /// </summary>
        [JsonProperty("cancelState", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CancelState { get; set; }
    }
}
