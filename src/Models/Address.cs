namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This type allows sellers to submit delivery address information.
    /// </summary>
    public class Address : BaseObject
    {
        /// <summary>
        /// Delivery address first address line. For example, street number and street name: '1234 Maple Street'.
        /// </summary>
        [JsonProperty("addressLine1", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string AddressLine1 { get; set; }

        /// <summary>
        /// Delivery address second address line. For example, an apartment, suite, building, or unit number.
        /// </summary>
        [JsonProperty("addressLine2", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string AddressLine2 { get; set; }

        /// <summary>
        /// The city where the delivery recipient is located.
        /// </summary>
        [JsonProperty("city", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string City { get; set; }

        /// <summary>
        /// The country of the delivery recipient.
        /// </summary>
        [JsonProperty("country", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Country { get; set; }

        /// <summary>
        /// Two letter ISO 3166 standard code that indicates the country of the delivery recipient.
        /// </summary>
        [JsonProperty("countryCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CountryCode { get; set; }

        /// <summary>
        /// County in the delivery recipient's address.
        /// </summary>
        [JsonProperty("county", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string County { get; set; }

        /// <summary>
        /// Deliver recipient's postal code, also known as the zip code in the US. For example: '95405', '2129', 'CR0 2YR'.
        /// </summary>
        [JsonProperty("postalCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PostalCode { get; set; }

        /// <summary>
        /// State or province of the delivery recipient's address.
        /// </summary>
        [JsonProperty("stateOrProvince", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string StateOrProvince { get; set; }
    }
}
