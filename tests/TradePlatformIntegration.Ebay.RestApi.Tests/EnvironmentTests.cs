using Microsoft.Extensions.Logging.Abstractions;
using TradePlatformIntegration.Ebay.RestApi.ApiClients;
using TradePlatformIntegration.Ebay.RestApi.Finances;
using TradePlatformIntegration.Ebay.RestApi.Fulfilment;
using Xunit;

namespace TradePlatformIntegration.Ebay.RestApi.Tests
{
    public class EnvironmentTests
    {
        [Theory]
        [InlineData(null, "https://api.sandbox.ebay.com")]
        [InlineData("SANDBOX", "https://api.sandbox.ebay.com")]
        [InlineData("PRODUCTION", "https://api.ebay.com")]
        public void Environment_setting_picks_the_host(string environment, string host)
        {
            var client = new HttpRestApiClient(NullLogger.Instance, new TestEbayConfiguration(environment));

            Assert.Equal(host, client.GetBasePath());
        }

        [Theory]
        [InlineData("SANDBOX", "https://apiz.sandbox.ebay.com/sell/finances/v1/transaction")]
        [InlineData("PRODUCTION", "https://apiz.ebay.com/sell/finances/v1/transaction")]
        public void Finances_urls_go_to_the_apiz_host(string environment, string url)
        {
            var client = new FinancesApiClient(NullLogger<FinancesApiClient>.Instance, new TestEbayConfiguration(environment));

            Assert.Equal(url, client.BuildUrl("/transaction"));
        }

        [Fact]
        public void BuildUrl_joins_host_service_path_and_resource_with_single_slashes()
        {
            var client = new FulfillmentApiClient(NullLogger<FulfillmentApiClient>.Instance, new TestEbayConfiguration("SANDBOX"));

            Assert.Equal("https://api.sandbox.ebay.com/sell/fulfillment/v1/order/12-34", client.BuildUrl("/order/12-34/"));
        }
    }
}
