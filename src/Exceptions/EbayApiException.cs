using System;
using TradePlatformIntegration.Core.Common.Exceptions;

namespace TradePlatformIntegration.Ebay.RestApi.Exceptions
{
    /// <summary>
    /// Exception thrown when a server side error occurs.
    /// </summary>
    public class EbayApiException : TpiExceptionBase
    {
        public EbayApiException(string code, string message) : base(code, message)
        {
        }

        public EbayApiException(string code, string message, string uri) : base(code, message, uri)
        {
        }
    }
}
