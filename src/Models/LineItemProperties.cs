namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This type contains order line item properties such as whether the order is covered by buyer protection, was purchased through a Best Offer, or was purchased from an ad campaign the seller created using Promoted Listings.
    /// </summary>
    public class LineItemProperties : BaseObject
    {
        /// <summary>
        /// A Boolean value that indicates whether the buyer purchased the order using an eBay service like PayPal and the buyer is potentially covered by buyer protection.
        /// </summary>
        [JsonProperty("buyerProtection", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool BuyerProtection { get; set; }

        /// <summary>
        /// Indicates whether this order was created via a Best Offer.
        /// </summary>
        [JsonProperty("fromBestOffer", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool FromBestOffer { get; set; }

        /// <summary>
        /// A Boolean value that indicates whether this order was sold via an ad campaign the seller created as part of the Promoted Listings program.
        /// </summary>
        [JsonProperty("soldViaAdCampaign", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool SoldViaAdCampaign { get; set; }
    }
}
