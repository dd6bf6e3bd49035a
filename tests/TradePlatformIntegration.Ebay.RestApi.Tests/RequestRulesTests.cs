using System;
using System.Linq;
using RestSharp;
using TradePlatformIntegration.Ebay.RestApi.Filters;
using TradePlatformIntegration.Ebay.RestApi.Finances.Filters;
using TradePlatformIntegration.Ebay.RestApi.Fulfilment.Filters;
using Xunit;

namespace TradePlatformIntegration.Ebay.RestApi.Tests
{
    public class RequestRulesTests
    {
        private static string Query(RestRequest request, string name) =>
            request.Parameters.Single(p => p.Name == name && p.Type == ParameterType.QueryString).Value?.ToString();

        [Fact]
        public void SetParameters_puts_limit_offset_and_one_joined_filter_on_the_request()
        {
            var request = new RestRequest("/transaction");
            new TransactionsParametersRequestList()
                .AddFilterByTransactionDate(new DateTime(2026, 3, 1, 8, 0, 0, DateTimeKind.Utc), new DateTime(2026, 3, 31, 20, 15, 30, 250, DateTimeKind.Utc))
                .AddFilterByBuyerUsername("buyer_one")
                .SetParameters(request);

            Assert.Equal("20", Query(request, "limit"));
            Assert.Equal("0", Query(request, "offset"));
            Assert.Equal("transactionDate:[2026-03-01T08:00:00.000Z..2026-03-31T20:15:30.250Z],buyerUsername:{buyer_one}", Query(request, "filter"));
        }

        [Fact]
        public void Creation_date_is_written_in_utc_and_an_open_end_leaves_the_range_open()
        {
            var localStart = new DateTimeOffset(2026, 1, 2, 3, 4, 5, 6, TimeSpan.Zero).LocalDateTime;
            var request = new RestRequest("/order");
            new OrdersParametersRequestList().AddFilterByCreationDate(localStart).SetParameters(request);

            Assert.Equal("creationdate:[2026-01-02T03:04:05.006Z..]", Query(request, "filter"));
        }

        [Fact]
        public void Payout_date_is_written_in_utc()
        {
            var localStart = new DateTimeOffset(2026, 2, 1, 0, 0, 0, TimeSpan.Zero).LocalDateTime;
            var request = new RestRequest("/payout");
            new PayoutsParametersRequestList()
                .AddFilterByPayoutDate(localStart, new DateTime(2026, 2, 28, 23, 59, 59, DateTimeKind.Utc))
                .SetParameters(request);

            Assert.Equal("payoutDate:[2026-02-01T00:00:00.000Z..2026-02-28T23:59:59.000Z]", Query(request, "filter"));
        }

        [Fact]
        public void A_range_wins_over_a_value()
        {
            var field = new FilterField { field = "orderId", value = "1", range = new RangeValue { start = "a", end = "b" } };

            Assert.Equal("orderId:[a..b]", field.ToString());
        }
    }
}
