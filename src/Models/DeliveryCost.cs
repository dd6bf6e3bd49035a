namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This type contains shipping fee details set to the buyer.
    /// </summary>
    public class DeliveryCost : BaseObject
    {
        /// <summary>
        /// The import charges for the order line item. Note that this field is missing if no import charges are assigned by the seller to this order. This field is for Global Shipping Program (GSP) only.
        /// </summary>
        [JsonProperty("importCharges", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Amount ImportCharges { get; set; }

        /// <summary>
        /// The shipping costs for the order line item.If there is no sales tax or shipping cost associated with this order line (for example, the buyer already paid for shipping in another order line item) then these fields will not be returned.
        /// </summary>
        [JsonProperty("shippingCost", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Amount ShippingCost { get; set; }

        /// <summary>
        /// The amount to be collected from the buyer for the seller's shipping discount program. If the seller has set up a shipping discount program and a buyer qualifies for the cost discount when they are located in the same country as the seller, this field will be returned with an amount to be paid to the seller by the buyer.
        /// </summary>
        [JsonProperty("shippingIntermediationFee", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Amount ShippingIntermediationFee { get; set; }
    }
}
