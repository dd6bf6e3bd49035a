using System.Collections.Generic;
using Microsoft.Extensions.Configuration;
using TradePlatformIntegration.Ebay.Api.Interfaces;
using Xunit;

// The tests that replace Constants.SandboxConstants must not run beside those that read it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TradePlatformIntegration.Ebay.RestApi.Tests
{
    /// <summary>
    /// The caller's side of IEbayConfigurationService: an "Ebay" section with the given environment.
    /// </summary>
    public class TestEbayConfiguration : IEbayConfigurationService
    {
        private readonly IConfigurationSection _section;

        public TestEbayConfiguration(string environment)
        {
            var settings = new Dictionary<string, string> { ["Ebay:environment"] = environment };
            _section = new ConfigurationBuilder().AddInMemoryCollection(settings).Build().GetSection("Ebay");
        }

        public IConfigurationSection GetEbaySettings() => _section;
    }
}
