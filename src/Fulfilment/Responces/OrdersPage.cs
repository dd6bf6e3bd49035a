using Newtonsoft.Json;
using System.Collections.Generic;
using TradePlatformIntegration.Ebay.RestApi.Models;
using TradePlatformIntegration.Ebay.RestApi.Responces;

namespace TradePlatformIntegration.Ebay.RestApi.Fulfilment.Responces
{
    /// <summary>
    /// One page of orders. Next comes from ResponsePage; an empty or null value ends the paging
    /// loop. Orders is required, so an empty page must still send an empty array.
    /// </summary>
    public class OrdersPage : ResponsePage
	{
		/// <summary>
		/// This array contains all the orders returned for the credentials supplied for the authenticated call.
		/// </summary>
		[JsonProperty("orders", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public ICollection<Order> Orders { get; set; }
	}
}
