using Newtonsoft.Json;

namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    /// <summary>
    /// Carrier and service codes are required keys but may hold "NONE" for local pickup. Callers
    /// must not assume a real carrier code.
    /// </summary>
    public class ShippingStep : BaseObject
	{
		/// <summary>
		/// The code identifying the shipping carrier preferred by the buyer for this shipping step. For example, the UPS or FedEx code. This field should be null or "NONE" for a buyer selected free local pickup.
		/// For a description of shipping carriers and codes, see the ShippingCarrier.shippingCarrierCode field at the ShippingCarrier type.
		/// </summary>
		[JsonProperty("shippingCarrierCode", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string ShippingCarrierCode { get; set; }

		/// <summary>
		/// The code identifying the shipping service preferred by the buyer for this shipping step. For example, UPSNextDayAir. This field should be null or "NONE" for a buyer selected free local pickup.
		/// For a description of shipping service codes, see the ShippingService.shippingServiceCode field at the ShippingService type.
		/// </summary>
		[JsonProperty("shippingServiceCode", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string ShippingServiceCode { get; set; }

		/// <summary>
		/// Descriptive information about the recipient.
		/// </summary>
		[JsonProperty("shipTo", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public ExtendedContact ShipTo { get; set; }

		/// <summary>
		/// A reference general property
		/// </summary>
		[JsonProperty("shipToReferenceId", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string ShipToReferenceId { get; set; }
    }
}
