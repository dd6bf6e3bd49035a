using Microsoft.Extensions.Configuration;

namespace TradePlatformIntegration.Ebay.Api.Interfaces
{
    /// <summary>
    /// Gives the eBay settings section; its "environment" key picks the host. The library's caller
    /// hands in the implementation.
    /// </summary>
    public interface IEbayConfigurationService
    {
        IConfigurationSection GetEbaySettings();
    }
}
