namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This type contains the location information where the item is to be shipped from.
    /// </summary>
    public class ItemLocation : BaseObject
    {
        /// <summary>
        /// This two character(ISO 3166) code represents the country where the item is located. This value can be one of the following:
        /// AS - Tutuila, American Samoa
        /// AU - Australia
        /// CA - Canada
        /// DE- Germany
        /// ES - Spain
        /// FI - Finland
        /// FR - France
        /// GB - United Kingdom
        /// GU - Guam
        /// IT - Italy
        /// JP - Japan
        /// MY - Malaysia
        /// MP - Saipan(Northern Mariana Islands)
        /// PR - Puerto Rico
        /// US - United States(including territories)
        /// </summary>
        [JsonProperty("countryCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CountryCode { get; set; }

        /// <summary>
        /// This field is included in the response only if the getBillingData query parameter is included and set to true in the URI. This field provides information about where the items are to be located.
        /// </summary>
        [JsonProperty("location", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Location { get; set; }

        /// <summary>
        /// This field contains the postal code, or zip code, where the item is located. For example, 95405 or CR0 2YR.
        /// </summary>
        [JsonProperty("postalCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PostalCode { get; set; }
    }
}
