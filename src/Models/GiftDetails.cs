namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This type contains details about the gift information sent by the buyer.
    /// </summary>
    public class GiftDetails : BaseObject
    {
        /// <summary>
        /// Gift message sent by the buyer.This message can have a maximum length of 200 characters.
        /// </summary>
        [JsonProperty("message", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }

        /// <summary>
        /// Gift receipent's email address.
        /// </summary>
        [JsonProperty("recipientEmail", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string RecipientEmail { get; set; }

        /// <summary>
        /// Name of the gift sender.
        /// </summary>
        [JsonProperty("senderName", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SenderName { get; set; }
    }
}
