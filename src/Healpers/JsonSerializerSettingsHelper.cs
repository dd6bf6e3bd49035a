using Newtonsoft.Json;

namespace TradePlatformIntegration.Core.Common.Healpers
{
    /// <summary>
    /// The settings the REST clients read responses with; the models carry their own Required and
    /// NullValueHandling attributes.
    /// </summary>
    public static class JsonSerializerSettingsHelper
    {
        public static JsonSerializerSettings GetJsonSerializerSettings()
        {
            return new JsonSerializerSettings();
        }
    }
}
