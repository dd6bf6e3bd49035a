/*
 * Maps a paged response envelope for Json.NET: the href, next and prev links and the limit, offset
 * and total counts. A property absent from the JSON keeps its default, which is null for the links
 * and 0 for the counts.
 */
using Newtonsoft.Json;

namespace TradePlatformIntegration.Ebay.RestApi.Responces
{
    public class ResponsePage
    {
        [JsonProperty("href", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Href { get; set; }

        /// <summary>
        /// Stays null when the response has no next link.
        /// </summary>
        [JsonProperty("next", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Next { get; set; }

        [JsonProperty("prev", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Prev { get; set; }

        [JsonProperty("limit", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Limit { get; set; }

        [JsonProperty("offset", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Offset { get; set; }

        [JsonProperty("total", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Total { get; set; }
    }
}
