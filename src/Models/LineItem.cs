namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// A collection of order line items. There is one line item container for each purchased listing in the order.
    /// </summary>
    public class LineItem : BaseObject
    {

        /// <summary>
        /// eBay legacy item ID of the order line item.
        /// </summary>
        [JsonProperty("legacyItemId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string LegacyItemId { get; set; }

        /// <summary>
        /// eBay legacy variation ID of the order line item, if an item has variations (is a multiple-variation listing).
        /// </summary>
        [JsonProperty("legacyVariationId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string LegacyVariationId { get; set; }

        /// <summary>
        /// The unique identifier of this order line item.
        /// </summary>
        [JsonProperty("lineItemId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string LineItemId { get; set; }

        /// <summary>
        /// This enumeration value indicates the fulfillment status of the order line item.
        /// <para>See LineItemFulfillmentStatusEnum for a list of values.</para>
        /// </summary>
        [JsonProperty("lineItemFulfillmentStatus", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string LineItemFulfillmentStatus { get; set; }

        /// <summary>
        /// This enumeration value indicates the site where the item was listed. See MarketplaceIdEnum for a list of values.
        /// </summary>
        [JsonProperty("listingMarketplaceId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ListingMarketplaceId { get; set; }

        /// <summary>
        /// This enumeration value indicates the eBay marketplace where the item was purchased.This value will usually be the same as the listingMarketplaceId.It is returned in the purchase element. See MarketplaceIdEnum for a list of values.
        /// </summary>
        [JsonProperty("purchaseMarketplaceId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PurchaseMarketplaceId { get; set; }

        /// <summary>
        /// Title of the order line item.
        /// </summary>
        [JsonProperty("title", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Title { get; set; }

        /// <summary>
        /// This type is used to express a monetary amount.
        /// </summary>
        [JsonProperty("total", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Amount Total { get; set; }

        /// <summary>
        /// Count of the number of units of this line item purchased by this buyer.
        /// </summary>
        [JsonProperty("quantity", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Quantity { get; set; }

        /// <summary>
        /// This type is used to express a monetary amount.
        /// </summary>
        [JsonProperty("discountedLineItemCost", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Amount DiscountedLineItemCost { get; set; }

        /// <summary>
        /// This type is used to express a monetary amount.
        /// </summary>
        [JsonProperty("lineItemCost", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Amount LineItemCost { get; set; }

        /// <summary>
        /// Seller-defined SKU (stock keeping unit) value of the order line item.
        /// </summary>
        [JsonProperty("sku", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Sku { get; set; }

        /// <summary>
        /// This field indicates the buying option type of the order line item.Possible values are:
        /// <br />1. FIXED_PRICE - Item listed as Buy It Now with fixed price
        /// <br />2. AUCTION - Item listed as Auction format
        /// <br />3. CLASSIFIED_AD - Item listed as Classified Ad format
        /// <para>See LineItemSoldFormatEnum for a list of values.</para>
        /// </summary>
        [JsonProperty("soldFormat", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SoldFormat { get; set; }

        /// <summary>
        /// This container is used to represent sales tax for a given line item.
        /// </summary>
        [JsonProperty("taxes", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<Tax> Taxes { get; set; }

        /// <summary>
        /// This container provides information about promotions applied to the line item if a seller is running promotions and using the Promotions Manager in Seller Hub, see Promotions Manager. The Promotions Manager in Seller Hub provides a portal to create order and item level promotions such Order/Item Percent Off and Order/Item Amount Off, Fixed Price Volume pricing, and Markdown Sale.
        /// Each appliedPromotions container provides information about a specific promotion applied to the line item. If more than one promotion is applied to the line item, there will be an appliedPromotions container to show details about each promotion applied.
        /// </summary>
        [JsonProperty("appliedPromotions", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<AppliedPromotion> AppliedPromotions { get; set; }

        /// <summary>
        /// This container provides details about shipping costs set to the buyer.
        /// </summary>
        [JsonProperty("deliveryCost", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DeliveryCost DeliveryCost { get; set; }

        /// <summary>
        /// This container provides details about sales tax amounts the seller has applied to an order line item and has indicated to eBay that the tax amounts should be collected and remitted to the proper government authority.
        /// </summary>
        [JsonProperty("ebayCollectAndRemitTaxes", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<EbayCollectAndRemitTax> EbayCollectAndRemitTaxes { get; set; }

        /// <summary>
        /// This type contains details about the gift information sent by the buyer.
        /// </summary>
        [JsonProperty("giftDetails", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public GiftDetails GiftDetails { get; set; }

        /// <summary>
        /// This type contains the location information where the item is to be shipped from.
        /// </summary>
        [JsonProperty("itemLocation", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ItemLocation ItemLocation { get; set; }

        /// <summary>
        /// This container provides delivery information for line item, including the promised delivery dates (if provided by the seller), cutoff time, and the last date and time the seller should ship the purchased item(s).
        /// </summary>
        [JsonProperty("lineItemFulfillmentInstructions", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public LineItemFulfillmentInstructions LineItemFulfillmentInstructions { get; set; }

        /// <summary>
        /// The container that provides information about the buyer’s order (as request over the eBay Buy Order API).
        /// </summary>
        [JsonProperty("properties", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public LineItemProperties Properties { get; set; }

        /// <summary>
        /// This container shows details about a refund associated with an order.
        /// If the seller has issued more than one refund, there will be multiple refund type containers returned.
        /// </summary>
        [JsonProperty("refunds", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<LineItemRefund> Refunds { get; set; }
    }
}
