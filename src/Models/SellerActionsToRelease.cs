using Newtonsoft.Json;

namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    /// <summary>
    /// Wrapper for a single enum string, so the JSON is an array of objects rather than of plain
    /// strings.
    /// </summary>
    public class SellerActionsToRelease : BaseObject
	{
		/// <summary>
		/// The actions a seller can take to address the eBay hold and release their funds. {https://developer.ebay.com/api-docs/sell/finances/types/sel:SellerActionRequiredEnum}
		/// </summary>
		[JsonProperty("sellerActionToRelease", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string SellerActionToRelease { get; set; }
	}
}
