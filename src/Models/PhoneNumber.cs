/*
 * Holds a phone number read from the JSON key phoneNumber, which must be present and non-null.
 */
using Newtonsoft.Json;

namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    public class PhoneNumber : BaseObject
	{
		/// <summary>
		/// The actual phone number.
		/// </summary>
		[JsonProperty("phoneNumber", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string Value { get; set; }
	}
}
