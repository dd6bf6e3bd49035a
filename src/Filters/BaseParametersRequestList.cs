/*
 * Holds paging and filter settings and writes them as query-string parameters on a RestRequest;
 * each FilterField renders itself and the rendered filters are joined with commas.
 */
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Generic;
using System.Linq;

namespace TradePlatformIntegration.Ebay.RestApi.Filters
{
    public class BaseParametersRequestList
    {
        /// <summary>
        /// The page size defaults to 20 and the offset to 0; both are sent on every request.
        /// </summary>
        [JsonProperty("limit")]
        public int limit { get; set; } = 20;
        [JsonProperty("offset")]
        public int offset { get; set; }
        [JsonProperty("filter")] public List<FilterField> filter { get; private set; } = new List<FilterField>();

        public void SetParameters(RestRequest request)
        {
            request.AddParameter("limit", limit, ParameterType.QueryString);
            request.AddParameter("offset", offset, ParameterType.QueryString);
            // An empty list still sends filter with an empty value, and a field with neither range
            // nor value adds an empty entry between the commas.
            string _filter = string.Join(",", filter.Select(t => t.ToString()));
            request.AddParameter("filter", _filter, ParameterType.QueryString);
        }
    }

    public class FilterField
    {
        [JsonProperty("field")]
        public string field { get; set; }
        [JsonProperty("value")]
        public string value { get; set; }
        public RangeValue range { get; set; }

        public override string ToString()
        {
            // A range takes precedence over a value. A value is wrapped in braces, so field
            // 'buyerUsername' with value 'abc' gives 'buyerUsername:{abc}'.
            if (range != null)
            {
                return $"{field}:{range}";
            }
            if (value != null)
            {
                return $"{field}:{{{value}}}";
            }
            return "";
        }
    }

    public class RangeValue
    {
        public string start { get; set; }
        public string end { get; set; }
        public bool exclusiveStart { get; set; } = true;
        public bool exclusiveEnd { get; set; } = true;

        public override string ToString()
        {
            // A null end gives an open range, so start 'a' with no end renders as '[a..]'.
            return $"[{start}..{end}]";
        }
    }
}
