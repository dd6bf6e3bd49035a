using Newtonsoft.Json;

namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    /// <summary>
    /// Account the payout was sent to. It holds only the last four digits, never the full account
    /// number.
    /// </summary>
    public class PayoutInstrument : BaseObject
	{
		/// <summary>
		/// The last four digits of the seller's account that received the payout.
		/// </summary>
		[JsonProperty("accountLastFourDigits", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string AccountLastFourDigits { get; set; }

		/// <summary>
		/// The enumeration value that indicates the seller or payee instrument type, such as a bank account.
		/// </summary>
		[JsonProperty("instrumentType", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string InstrumentType { get; set; }

		/// <summary>
		/// With the bank account type name.
		/// </summary>
		[JsonProperty("nickname", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string Nickname { get; set; }
	}
}
