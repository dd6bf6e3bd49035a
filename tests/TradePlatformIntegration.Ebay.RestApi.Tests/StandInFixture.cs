using System;
using System.Linq;
using System.Threading.Tasks;
using EbayApiStub;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Logging.Abstractions;
using TradePlatformIntegration.Ebay.RestApi.Finances;
using TradePlatformIntegration.Ebay.RestApi.Fulfilment;
using TradePlatformIntegration.Ebay.RestApi.Interfaces;
using Xunit;

namespace TradePlatformIntegration.Ebay.RestApi.Tests
{
    /// <summary>
    /// Starts the stand-in on a free loopback port and points the library's sandbox host at it for
    /// the tests of the "StandIn" collection; puts the real host back at the end.
    /// </summary>
    public class StandInFixture : IAsyncLifetime
    {
        public const string Token = "test-token";
        public static readonly DateTime Start = new DateTime(2026, 11, 1, 0, 0, 0, DateTimeKind.Utc);
        public static readonly DateTime End = new DateTime(2026, 11, 30, 23, 59, 59, DateTimeKind.Utc);

        private readonly Constants _sandbox = Constants.SandboxConstants;
        private WebApplication _app;

        public async Task InitializeAsync()
        {
            _app = EbayApiStubServer.Build(new[] { "--urls", "http://127.0.0.1:0", "--Token", Token, "--PageSize", "2" });
            await _app.StartAsync();
            Constants.SandboxConstants = new StandInConstants(_app.Urls.Single());
        }

        public async Task DisposeAsync()
        {
            Constants.SandboxConstants = _sandbox;
            await _app.DisposeAsync();
        }

        public FulfillmentApiClient Fulfillment() => new FulfillmentApiClient(NullLogger<FulfillmentApiClient>.Instance, new TestEbayConfiguration("SANDBOX"));

        public FulfilmentApiClient Fulfilment() => new FulfilmentApiClient(NullLogger<FulfilmentApiClient>.Instance, new TestEbayConfiguration("SANDBOX"));

        public FinancesApiClient Finances() => new FinancesApiClient(NullLogger<FinancesApiClient>.Instance, new TestEbayConfiguration("SANDBOX"));

        private class StandInConstants : Constants
        {
            private readonly string _basePath;
            public StandInConstants(string basePath) { _basePath = basePath; }
            public override string BASE_PATH { get { return _basePath; } }
        }
    }

    [CollectionDefinition("StandIn")]
    public class StandInCollection : ICollectionFixture<StandInFixture> { }

    /// <summary>
    /// Gives a first token, and the refreshed one on RefreshToken; counts refreshes and errors.
    /// </summary>
    public class TestTokenManager : ITokenManager
    {
        private string _token;
        private readonly string _refreshed;
        public int Refreshes { get; private set; }
        public int Errors { get; private set; }

        public TestTokenManager(string token, string refreshed = null)
        {
            _token = token;
            _refreshed = refreshed;
        }

        public Task<string> GetActualToken() => Task.FromResult(_token);

        public Task<string> RefreshToken()
        {
            Refreshes++;
            _token = _refreshed;
            return Task.FromResult(_token);
        }

        public Task WriteError(string message)
        {
            Errors++;
            return Task.CompletedTask;
        }
    }
}
