using Newtonsoft.Json;
using System.Collections.Generic;

namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    /// <summary>
    /// Hold placed on a payment. ReleaseDate is required and non-null here, even for holds still in
    /// effect, so such a payload throws on deserialization. Both dates are strings; callers parse
    /// them if they need to compare times.
    /// </summary>
    public class PaymentHold : BaseObject
	{
		/// <summary>
		/// The Date the seller can expected the Hold to be Realesed IF CONDITIONS  for it are all met,in Data and Time format
		/// </summary>
		[JsonProperty("expectedReleaseDate", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string ExpectedReleaseDate { get; set; }

		/// <summary>
		/// The hold amount using the applicable currency.
		/// </summary>
		[JsonProperty("holdAmount", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount HoldAmount { get; set; }

		/// <summary>
		/// The enumeration value that indicates why eBay is holding the buyer's funds. {https://developer.ebay.com/api-docs/sell/finances/types/sel:PaymentHoldReasonEnum}
		/// </summary>
		[JsonProperty("holdReason", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string HoldReason { get; set; }

		/// <summary>
		/// The state of the Hold for the Payment, such as if the money has been "Held" or if it has already been "Released".
		/// </summary>
		[JsonProperty("holdState", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string HoldState { get; set; }

		/// <summary>
		///  Date the Payment Hold was Released
		///  This is the actual date (and timestamp) the funds were released.
		/// </summary>
		[JsonProperty("releaseDate", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string ReleaseDate { get; set; }

		/// <summary>
		/// The suggested actions a seller can take to address the eBay hold.
		/// </summary>
		[JsonProperty("sellerActionsToRelease", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public ICollection<SellerActionsToRelease> SellerActionsToRelease { get; set; }
	}
}
