using Newtonsoft.Json;

namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    /// <summary>
    /// CountryCode and Number are both required; a phone without a country code fails
    /// deserialization.
    /// </summary>
    public class Phone : BaseObject
	{
		/// <summary>
		/// The country code of the phone number in ISO 3166-1 alpha-2 code format.
		/// </summary>
		[JsonProperty("countryCode", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string CountryCode { get; set; }

		/// <summary>
		/// The phone number of the contact.
		/// </summary>
		[JsonProperty("number", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string Number { get; set; }
	}
}
