/*
 * Holds the eBay REST API hosts, request header names and values, and API path prefixes. Sandbox
 * and production each get one shared instance that inherits the same headers and paths; they
 * differ only in BASE_PATH, which each subclass overrides to return its own host, while the base
 * class returns an empty string.
 */
using System;

namespace TradePlatformIntegration.Ebay.RestApi
{
    public abstract class Constants
    {
        public const String PRODUCTION_ENVIRONMENT = "PRODUCTION";
        public const String SANDBOX_ENVIRONMENT = "SANDBOX";

        public const String URL_SANDBOX = "https://api.sandbox.ebay.com";
        public const String URL_PRODUCTION = "https://api.ebay.com";

        public static Constants SandboxConstants = new ConstantsSandbox();
        public static Constants ProductionConstants = new ConstantsProduction();


        public const string ACCEPT_HEADER_NAME = "Accept";
        public const string ACCEPT_HEADER_VALUE = "application/json";

        public const string BUSINESS_CONTEXT_HEADER_NAME = "X-EBAY-C-MARKETPLACE-ID";
        public const string BUSINESS_CONTEXT_HEADER_VALUE = "EBAY-US";

        public const string AUTHORIZATION_HEADER_NAME = "Authorization";
        /// <summary>
        /// The trailing space lets a token be appended directly, giving "Bearer " followed by the
        /// token.
        /// </summary>
        public const string AUTHORIZATION_HEADER_VALUE_Bearer = "Bearer ";

        public virtual String BASE_PATH { get { return ""; } }
        /// <summary>
        /// Prefixes start and end with a slash, so they can follow BASE_PATH directly and take a
        /// resource name after them.
        /// </summary>
        public virtual String PATH_SELL_FINANCES_BASE_PATH { get { return "/sell/finances/v1/"; } }
        public virtual String PATH_SELL_FULFILLMENT_BASE_PATH { get { return "/sell/fulfillment/v1/"; } }
    }

    public class ConstantsSandbox : Constants
    {
        public override string BASE_PATH
        {
            get { return URL_SANDBOX; }
        }
    }

    public class ConstantsProduction : Constants
    {
        public override string BASE_PATH
        {
            get { return URL_PRODUCTION; }
        }
    }
}
