using Newtonsoft.Json;
using System;

namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    /// <summary>
    /// Unlike most models here, both dates are typed DateTime, so Json.NET parses them while
    /// reading. A value it cannot parse as a date throws. TransactionCount is an int and must be a
    /// JSON number.
    /// </summary>
    public class Payout : BaseObject
	{
		/// <summary>
		/// The amount paid out using the applicable currency.
		/// </summary>
		[JsonProperty("amount", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount Amount { get; set; }

		/// <summary>
		/// The date and time (in UTC format) of the most recent payout attempt.
		/// </summary>
		[JsonProperty("lastAttemptedPayoutDate", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public DateTime LastAttemptedPayoutDate { get; set; }

		/// <summary>
		/// The date (in YYYY-MM-DD format), relative to UTC-7 time zone, when the payout process initiates and will be transferred to the seller's account.
		/// If the seller owns multiple accounts, this date reflects what is visible in the Seller Hub of the seller's account.
		/// </summary>
		[JsonProperty("payoutDate", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public DateTime PayoutDate { get; set; }

		/// <summary>
		/// The unique identifier of the payout
		/// </summary>
		[JsonProperty("payoutId", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string PayoutId { get; set; }

		/// <summary>
		/// General type
		/// </summary>
		[JsonProperty("payoutInstrument", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public PayoutInstrument PayoutInstrument { get; set; }

		/// <summary>
		/// The state of the payout.
		/// </summary>
		[JsonProperty("payoutStatus", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string PayoutStatus { get; set; }

		/// <summary>
		/// This provides detail about the status of the payout.
		/// </summary>
		[JsonProperty("payoutStatusDescription", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string PayoutStatusDescription { get; set; }

		/// <summary>
		/// The number of transactions included in the retrieved payout.
		/// </summary>
		[JsonProperty("transactionCount", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public int TransactionCount { get; set; }
	}
}
