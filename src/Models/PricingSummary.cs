using Newtonsoft.Json;

namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    /// <summary>
    /// Price breakdown of an order. All eight amounts are required, so discounts, adjustment and
    /// tax must be sent even when they are zero. If any of them is left out, the whole order fails
    /// to deserialize.
    /// </summary>
    public class PricingSummary : BaseObject
    {
        /// <summary>
        /// The decrease in the amount due. Commonly applied to initiate refunds for partial returns.
        /// </summary>
        [JsonProperty("adjustment", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public Amount Adjustment { get; set; }

		/// <summary>
		/// The charge the seller initially applies for delivery. This amount does not include price discounts of delivery.
		/// </summary>
		[JsonProperty("deliveryCost", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount DeliveryCost { get; set; }

		/// <summary>
		/// A discount applied to the seller's delivery cost.
		/// </summary>
		[JsonProperty("deliveryDiscount", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount DeliveryDiscount { get; set; }

		/// <summary>
		/// The fee for this line item. The value of this field for all line items combined is the same as the value of marketplaceFees.amount in the Order Object.
		/// </summary>
		[JsonProperty("fee", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount Fee { get; set; }

		/// <summary>
		/// A discount applied to the priceSubtotal.
		/// </summary>
		[JsonProperty("priceDiscountSubtotal", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount PriceDiscountSubtotal { get; set; }

		/// <summary>
		/// The total of the listing prices before discounts. For example, when the buyer has multiple quantities, this amount is the price times the quantity ordered. If a buyer initiated return occurs, any returned items are not deducted from this amount and are instead specified as an adjustment. If the order has a status of FULFILLED, any returns processed by the seller will impact this amount and the adjustment.
		/// </summary>
		[JsonProperty("priceSubtotal", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount PriceSubtotal { get; set; }

		/// <summary>
		/// The total tax amount being charged to the buyer.
		/// This array is always returned for line items taxed at the state and local level. For U.S. buyers, other taxes may apply at the order level. If none of the line item taxes are at the state and local level, this container is returned empty (and where applicable, order level taxes are returned by the ebayCollectAndRemitTax field).
		/// </summary>
		[JsonProperty("tax", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount Tax { get; set; }

		/// <summary>
		/// The total price based on the listing price and the specific instruction provided from fulfillmentStartInstructions.
		/// </summary>
		[JsonProperty("total", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount Total { get; set; }
	}
}
