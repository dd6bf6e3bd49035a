/*
 * Raised for a 401 reply; the ITokenManager overload of GetAsync catches it to refresh the token
 * and retry once.
 */
namespace TradePlatformIntegration.Ebay.RestApi.Exceptions
{
    public class EbayUnauthorizedException : ApiException
    {
        public EbayUnauthorizedException(string code, string message) : base(code, message)
        {
        }

        public EbayUnauthorizedException(string code, string message, string uri) : base(code, message, uri)
        {
        }
    }
}
