namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This type is used to indicate all the contact details for extended contact information including extended delivery addresses and phone numbers.
    /// </summary>
    public class ExtendedContact : BaseObject
    {
        /// <summary>
        /// Specifies the company name.
        /// </summary>
        [JsonProperty("companyName", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CompanyName { get; set; }

        /// <summary>
        /// This type allows sellers to submit delivery address information.
        /// </summary>
        [JsonProperty("contactAddress", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Address ContactAddress { get; set; }

        /// <summary>
        /// Email address of the delivery recipient.
        /// </summary>
        [JsonProperty("email", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Email { get; set; }

        /// <summary>
        /// The full name of the delivery recipient.
        /// </summary>
        [JsonProperty("fullName", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string FullName { get; set; }

        /// <summary>
        /// This type is used to include phone number information.
        /// </summary>
        [JsonProperty("primaryPhone", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public PhoneNumber PrimaryPhone { get; set; }
    }
}
