using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    /// <summary>
    /// Finance transaction record. TransactionDate is a DateTime and is parsed during
    /// deserialization, while the other dates in these models are strings. Buyer, OrderLineItems
    /// and References are all required, so transaction types that do not carry them will throw when
    /// read.
    /// </summary>
    public class Transaction : BaseObject
	{
		/// <summary>
		/// The monetary amount affected by the transaction, along with its currency code. Instances of the amount will change depending on the individual transaction type.
		/// </summary>
		[JsonProperty("amount", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount Amount { get; set; }

		/// <summary>
		/// The enumeration value indicating whether each fee is either Debit "DEBIT" or Credit "CREDIT" [https://developer.ebay.com/api-docs/sell/finances/types/sel:TransactionFee#F_bookingEntry].
		/// </summary>
		[JsonProperty("bookingEntry", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string BookingEntry { get; set; }

		/// <summary>
		/// Information about the buyer.
		/// </summary>
		[JsonProperty("buyer", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Buyer Buyer { get; set; }

		/// <summary>
		/// The enumeration value that indicates the type of fee that applies to the item in the line item. Fees can be assessed against final value of the item, shipping costs, or a combination of both.
		/// </summary>
		[JsonProperty("feeType", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string FeeType { get; set; }

		/// <summary>
		/// Description of the order for which the transactions were returned
		/// </summary>
		[JsonProperty("orderId", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string OrderId { get; set; }

		/// <summary>
		/// OrderLineItems
		/// </summary>
		[JsonProperty("orderLineItems", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public ICollection<OrderLineItem> OrderLineItems { get; set; }

		/// <summary>
		/// The enumeration value that indicates which eBay entity processed the payment for the order.
		/// </summary>
		[JsonProperty("paymentsEntity", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string PaymentsEntity { get; set; }

		/// <summary>
		/// The payoutId for the Transaction Query
		/// </summary>
		[JsonProperty("payoutId", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string PayoutId { get; set; }

		/// <summary>
		/// References general type
		/// </summary>
		[JsonProperty("references", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public ICollection<Reference> References { get; set; }

		/// <summary>
		///  The identifier of the sales record on which the transaction applies.
		/// </summary>
		[JsonProperty("salesRecordReference", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string SalesRecordReference { get; set; }

		/// <summary>
		/// The total sale price before fees.
		/// </summary>
		[JsonProperty("totalFeeBasisAmount", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount TotalFeeBasisAmount { get; set; }

		/// <summary>
		/// The total value of all the fees in the transaction represented in the associated currency.
		/// </summary>
		[JsonProperty("totalFeeAmount", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public Amount TotalFeeAmount { get; set; }

		/// <summary>
		/// The date and time the transaction was created.
		/// </summary>
		[JsonProperty("transactionDate", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public DateTime TransactionDate { get; set; }

		/// <summary>
		/// The unique identifier of the transaction.
		/// </summary>
		[JsonProperty("transactionId", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string TransactionId { get; set; }

		/// <summary>
		/// An optional comment added to the refund transaction record, and these comments can be added by seller or eBay for either FVF or non-FVF refund.
		/// </summary>
		[JsonProperty("transactionMemo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public string TransactionMemo { get; set; }

		/// <summary>
		/// The status of the transaction.
		/// </summary>
		[JsonProperty("transactionStatus", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string TransactionStatus { get; set; }

		/// <summary>
		/// The type of the transaction.
		/// </summary>
		[JsonProperty("transactionType", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
		public string TransactionType { get; set; }
	}
}
