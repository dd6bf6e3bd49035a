namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This type is used to indicate any applicable charges including fees, taxes, etc.
    /// </summary>
    public class Fee : BaseObject
    {
        /// <summary>
        /// This type is used to reference fee amounts.
        /// </summary>
        [JsonProperty("amount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Amount Amount { get; set; }

        /// <summary>
        /// The optional comments that describe the fee.For example: the seller contracted the pickup truck to move furniture to a new location.
        /// </summary>
        [JsonProperty("feeMemo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string FeeMemo { get; set; }

        /// <summary>
        /// The type of fee being applied. Feel free to indicate fee type(s) beyond these base fees in feeMemo. Supported fee types include: Sales Tax, VAT, Goods and Services Tax (GST), Provincial Sales Tax (PST), Harmonized Sales Tax (HST), Quebec Sales Tax (QST), Provincial Service Tax (PVT), Import Tax, Taxes.
        /// Example: 'Import Tax'.
        /// <para>See FeeTypeEnum for a list of values.</para>
        /// </summary>
        [JsonProperty("feeType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string FeeType { get; set; }
    }
}
