using System;
using System.Linq;
using System.Threading.Tasks;
using TradePlatformIntegration.Ebay.RestApi.Exceptions;
using TradePlatformIntegration.Ebay.RestApi.Finances.Filters;
using TradePlatformIntegration.Ebay.RestApi.Finances.Responces;
using TradePlatformIntegration.Ebay.RestApi.Models;
using Xunit;
using static TradePlatformIntegration.Ebay.RestApi.Tests.StandInFixture;

namespace TradePlatformIntegration.Ebay.RestApi.Tests
{
    [Collection("StandIn")]
    public class FinancesTests
    {
        private readonly StandInFixture _standIn;

        public FinancesTests(StandInFixture standIn) { _standIn = standIn; }

        [Fact]
        public async Task GetTransactions_reads_every_page_of_the_range()
        {
            var transactions = await _standIn.Finances().GetTransactions(new TestTokenManager(Token), Start, End);
            // From the local time of T-2's own instant: T-2 stays in the range.
            var fromT2 = new DateTimeOffset(2026, 11, 4, 12, 0, 0, TimeSpan.Zero).LocalDateTime;
            var fromLocal = await _standIn.Finances().GetTransactions(new TestTokenManager(Token), fromT2, End.ToLocalTime());

            Assert.Equal(new[] { "T-2", "T-3", "T-4", "T-5" }, transactions.Select(t => t.TransactionId));
            Assert.Equal(new[] { "T-2", "T-3", "T-4", "T-5" }, fromLocal.Select(t => t.TransactionId));
        }

        [Fact]
        public async Task GetPayouts_reads_every_page_of_the_range()
        {
            var payouts = await _standIn.Finances().GetPayouts(new TestTokenManager(Token), Start, End);

            Assert.Equal(new[] { "P-2", "P-3", "P-4" }, payouts.Select(p => p.PayoutId));
        }

        [Fact]
        public async Task GetPayout_returns_the_payout_asked_for()
        {
            var payout = await _standIn.Finances().GetPayout(new TestTokenManager(Token), "P-4");

            Assert.Equal(2, payout.TransactionCount);
            Assert.Equal("57.60", payout.Amount.Value);
        }

        [Fact]
        public async Task Buyer_filter_returns_only_that_buyers_transactions()
        {
            var client = _standIn.Finances();
            var parameters = new TransactionsParametersRequestList().AddFilterByTransactionDate(Start, End).AddFilterByBuyerUsername("alice_b");

            var page = await client.GetAsync<TransactionsPage>(client.BuildUrl("/transaction"), new TestTokenManager(Token), parameters);

            Assert.Equal(new[] { "T-3", "T-5" }, page.Transactions.Select(t => t.TransactionId));
        }

        [Fact]
        public async Task A_refused_token_is_refreshed_once_and_the_call_retried()
        {
            var client = _standIn.Finances();
            var tokenManager = new TestTokenManager("expired", Token);

            var payout = await client.GetAsync<Payout>(client.BuildUrl("/payout/P-2"), tokenManager);

            Assert.Equal("P-2", payout.PayoutId);
            Assert.Equal(1, tokenManager.Refreshes);
            Assert.Equal(0, tokenManager.Errors);
        }

        [Fact]
        public async Task A_token_refused_after_the_refresh_is_reported_and_rethrown()
        {
            var client = _standIn.Finances();
            var tokenManager = new TestTokenManager("expired", "revoked");

            await Assert.ThrowsAsync<EbayUnauthorizedException>(() => client.GetAsync<Payout>(client.BuildUrl("/payout/P-2"), tokenManager));

            Assert.Equal(1, tokenManager.Refreshes);
            Assert.Equal(1, tokenManager.Errors);
        }
    }
}
