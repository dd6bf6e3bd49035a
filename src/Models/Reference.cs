using Newtonsoft.Json;

namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    /// <summary>
    /// Links a transaction to another entity. The meaning of ReferenceId depends on ReferenceType,
    /// so read the two together.
    /// </summary>
    public class Reference : BaseObject
	{
		/// <summary>
		/// The unique identifier associated with the referenceType. This can be the identifier for the order or another reference that is also included in the Transaction. Users should only look for value under reference.ReferenceType = 'ORDER_ID'
		/// </summary>
		[JsonProperty("referenceId", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string ReferenceId { get; set; }

		/// <summary>
		/// The enumeration value that determines the referenceId value.
		/// </summary>
		[JsonProperty("referenceType", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string ReferenceType { get; set; }
    }
}
