using Newtonsoft.Json;
using System;
using TradePlatformIntegration.Ebay.RestApi.Filters;

namespace TradePlatformIntegration.Ebay.RestApi.Finances.Filters
{
    public class PayoutsParametersRequestList : BaseParametersRequestList
    {
        /// <summary>
        /// Adds a payoutDate range filter. Times are converted to UTC and written to the millisecond
        /// with a Z appended. A null end gives an open range,
        /// "payoutDate:[start..]".
        /// </summary>
        public PayoutsParametersRequestList AddFilterByPayoutDate(DateTime start, DateTime? end = null)
        {
            filter.Add(new FilterField
            {
                field = "payoutDate",
                range = new RangeValue
                {
                    start = $"{start.ToUniversalTime():yyyy-MM-ddTHH:mm:ss.fffZ}",
                    end = end != null ? $"{end.Value.ToUniversalTime():yyyy-MM-ddTHH:mm:ss.fffZ}" : null
                }
            });
            return this;
        }
    }
}
