/*
 * Base class for the API models. Through Json.NET's [JsonExtensionData], JSON properties with no
 * matching member are collected into AdditionalProperties when reading and written back out when
 * serializing.
 */
namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Base Type
    /// </summary>
    public class BaseObject
    {
        /// <summary>
        /// Gets or Sets AdditionalProperties
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }
        /// <summary>
        /// Initialized empty so a new instance already holds a dictionary.
        /// </summary>
        private IDictionary<string, object> _additionalProperties = new Dictionary<string, object>();
    }
}
