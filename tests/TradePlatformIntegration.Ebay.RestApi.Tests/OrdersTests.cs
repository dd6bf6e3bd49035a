using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using RestSharp;
using TradePlatformIntegration.Ebay.RestApi.Exceptions;
using Xunit;
using static TradePlatformIntegration.Ebay.RestApi.Tests.StandInFixture;

namespace TradePlatformIntegration.Ebay.RestApi.Tests
{
    [Collection("StandIn")]
    public class OrdersTests
    {
        private static readonly string[] OrdersInRange = { "2-10002", "3-10003", "4-10004" };
        private readonly StandInFixture _standIn;

        public OrdersTests(StandInFixture standIn) { _standIn = standIn; }

        [Fact]
        public async Task GetOrders_with_a_token_manager_reads_every_page_of_the_range()
        {
            var orders = await _standIn.Fulfillment().GetOrders(new TestTokenManager(Token), Start, End);

            Assert.Equal(OrdersInRange, orders.Select(o => o.OrderId));
        }

        [Fact]
        public async Task GetOrder_with_a_token_manager_returns_the_order_and_NotFound_for_an_unknown_id()
        {
            var client = _standIn.Fulfillment();

            var order = await client.GetOrder(new TestTokenManager(Token), "3-10003");
            var ex = await Assert.ThrowsAsync<EbayApiException>(() => client.GetOrder(new TestTokenManager(Token), "9-99999"));

            Assert.Equal("Tea kettle", order.LineItems.Single().Title);
            Assert.Equal("R-1", order.PaymentSummary.Refunds.Single().RefundId);
            Assert.Equal("NotFound", ex.Code);
        }

        [Fact]
        public async Task GetOrders_with_a_plain_token_reads_every_page_of_the_range()
        {
            var orders = await _standIn.Fulfilment().GetOrders(Token, Start, End);

            Assert.Equal(OrdersInRange, orders.Select(o => o.OrderId));
        }

        [Fact]
        public async Task GetOrdersJson_gives_one_json_string_per_page()
        {
            var pages = await _standIn.Fulfilment().GetOrdersJson(Token, Start, End);

            Assert.Equal(new[] { 2, 1 }, pages.Select(page => ((JArray)JObject.Parse(page)["orders"]).Count));
            Assert.Equal(OrdersInRange, pages.SelectMany(page => JObject.Parse(page)["orders"].Select(o => (string)o["orderId"])));
        }

        [Fact]
        public async Task A_NoContent_page_ends_GetOrdersJson_and_GetOrders()
        {
            var client = _standIn.Fulfilment();
            client._restClient = new RestClient(new NoContentHandler());

            Assert.Empty(await client.GetOrdersJson(Token, Start, End));
            Assert.Empty(await client.GetOrders(Token, Start, End));
        }

        private class NoContentHandler : HttpMessageHandler
        {
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
                Task.FromResult(new HttpResponseMessage(HttpStatusCode.NoContent) { RequestMessage = request });
        }

        [Fact]
        public async Task GetOrder_with_a_plain_token_returns_the_order()
        {
            var order = await _standIn.Fulfilment().GetOrder(Token, "4-10004");

            Assert.Equal("carol_d", order.Buyer.Username);
        }
    }
}
