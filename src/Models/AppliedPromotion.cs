namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This type provides information about a specific promotion applied to a line item.
    /// </summary>
    public class AppliedPromotion
    {
        /// <summary>
        /// The description of the promotion as presented to the buyer in the Seller Hub marketing landing page and on the View item page for items in the offer.
        /// </summary>
        [JsonProperty("description", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>
        /// This type is used to reference fee amounts.
        /// </summary>
        [JsonProperty("discountAmount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Amount DiscountAmount { get; set; }

        /// <summary>
        /// The unique identifier of the promotion.
        /// Format is 'P-XXX_YYY_Z' where XXX is the seller’s eBay UserId, YYY is the offerId for the promotion, and Z is an incrementing value (if specified) that makes the promotion unique.
        /// </summary>
        [JsonProperty("promotionId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PromotionId { get; set; }
    }
}
