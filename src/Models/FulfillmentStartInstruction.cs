namespace TradePlatformIntegration.Ebay.RestApi.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This type defines who is responsible for shipping an order.Typically, but not always, it is the seller who is responsible to the shipping. Cases where this is not true are when:
    /// <para>- the buyer uses Click And Collect (the buyer sends someone to represent them to pick up the goods)</para>
    /// <para>- the buyer has contracted an eBay authorized global shipper / freight forwarder to ship the goods</para>
    /// <para>- the goods are ordered as usual(not digital, local pickup, etc) but are downloaded to the buyer react at the end of the transaction.</para>
    /// <para>So how does the seller know when they are fulfilling an order that requires a shipment? Well, submitting a shipment request is how a shipping fulfillment is created. But to deal with these other cases the seller needs more information. That is what shippingStep, finalDestinationAddress, minEstimatedDeliveryDate, and maxEstimatedDeliveryDate provide.</para>
    /// </summary>
    public class FulfillmentStartInstruction : BaseObject
    {
        /// <summary>
        /// If true, the seller must ship the item(s) to the eBay authorized global shipper / freight forwarder listed in the shippingStep.The ship-to address of the order will be set to the address of this eBay authorized shipper / freight forwarder.Use this value to determine whether a shipping fulfillment should be submitted with the order's ship-to address or the address of the eBay authorized shipper.A sample value is:
        /// true - ship to eBay authorized freight forwarder address
        /// false - ship to buyer's shipping address
        /// </summary>
        [JsonProperty("ebaySupportedFulfillment", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool EbaySupportedFulfillment { get; set; }

        /// <summary>
        /// This type allows sellers to submit delivery address information.
        /// </summary>
        [JsonProperty("finalDestinationAddress", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Address FinalDestinationAddress { get; set; }

        /// <summary>
        /// Indicates the instructions for how to fulfill an order.
        /// <para>See FulfillmentInstructionsTypeEnum for a list of values.</para>
        /// </summary>
        [JsonProperty("fulfillmentInstructionsType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string FulfillmentInstructionsType { get; set; }

        /// <summary>
        /// The estimated max delivery date for this shipping method and destination (UTC).This value is returned as null for local pickup.Sample: '2019-06-23T07:00:00.000Z'.
        /// </summary>
        [JsonProperty("maxEstimatedDeliveryDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string MaxEstimatedDeliveryDate { get; set; }

        /// <summary>
        /// The estimated earliest delivery date for this shipping method and destination(UTC).This value is returned as null for local pickup.Sample: '2019-06-23T07:00:00.000Z'.
        /// </summary>
        [JsonProperty("minEstimatedDeliveryDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string MinEstimatedDeliveryDate { get; set; }

        /// <summary>
        /// This type is used to provide shipping fee details set to the buyer.
        /// Not returned if the sales channel is a physical store and the value of fulfillmentInstructionsType is DIGITAL
        /// </summary>
        [JsonProperty("shippingStep", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ShippingStep ShippingStep { get; set; }
    }
}
