namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This container provides delivery information for line item, including the promised dates by which purchased goods will be delivered as promised by seller to the buyer, and the latest date by which seller agree to ship purchased goods to the buyer, among others.
    /// </summary>
    public class LineItemFulfillmentInstructions : BaseObject
    {
        /// <summary>
        /// A flag indicating whether or not the delivery (shipping) service purchased for the order is guaranteed to deliver the goods on or ahead of the guaranteed delivery date, that is the promised delivery date.
        /// <para>A true value indicates that the delivery date of order has been guaranteed by the respective delivery service and the buyer is eligible to receive compensation towards any delayed deliveries. A false value indicates a no compensation scenario, where the purchased delivery service cannot guarantee the delivery date.</para>
        /// </summary>
        [JsonProperty("guaranteedDelivery", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool GuaranteedDelivery { get; set; }

        /// <summary>
        /// The maximum delivery date by which the purchased line item(s) will be delivered as promised by the seller to the buyer.
        /// </summary>
        [JsonProperty("maxEstimatedDeliveryDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string MaxEstimatedDeliveryDate { get; set; }

        /// <summary>
        /// The earliest date delivery date by which the purchased line item(s) will be delivered to the buyer.
        /// </summary>
        [JsonProperty("minEstimatedDeliveryDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string MinEstimatedDeliveryDate { get; set; }

        /// <summary>
        /// The latest date by which the seller agrees to ship the line item(s) purchased by the buyer.
        /// </summary>
        [JsonProperty("shipByDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ShipByDate { get; set; }
    }
}
