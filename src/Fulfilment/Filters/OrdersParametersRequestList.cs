/*
 * Builds the order-query filter that limits orders to a creation-date range, leaving the range
 * open-ended when no end date is given.
 */
using System;
using TradePlatformIntegration.Ebay.RestApi.Filters;

namespace TradePlatformIntegration.Ebay.RestApi.Fulfilment.Filters
{
    public class OrdersParametersRequestList : BaseParametersRequestList
    {
        public OrdersParametersRequestList AddFilterByCreationDate(DateTime start, DateTime? end = null)
        {
            // Both bounds are converted to UTC and written with milliseconds and a trailing Z, and
            // a null end leaves the range's end null.
            filter.Add(new FilterField()
            {
                field = "creationdate",
                range = new RangeValue()
                {
                    start = $"{start.ToUniversalTime():yyyy-MM-ddTHH:mm:ss.fffZ}",
                    end = end.HasValue ? $"{end.Value.ToUniversalTime():yyyy-MM-ddTHH:mm:ss.fffZ}" : null
                }
            });
            return this;
        }
    }
}
