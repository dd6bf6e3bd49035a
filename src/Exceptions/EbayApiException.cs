using System;

namespace TradePlatformIntegration.Ebay.RestApi.Exceptions
{
    /// <summary>
    /// Exception thrown when a server side error occurs.
    /// </summary>
    public class EbayApiException : ApiException
    {
        public EbayApiException(string code, string message) : base(code, message)
        {
        }

        public EbayApiException(string code, string message, string uri) : base(code, message, uri)
        {
        }
    }
}
