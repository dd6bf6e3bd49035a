/*
 * Adds a Json string to the pagination fields to hold response text.
 */
namespace TradePlatformIntegration.Ebay.RestApi.Responces
{
    public class ResponseJsonPage : ResponsePage
    {
        public string Json { get; set; }
    }
}
