/*
 * Carrier and urgency choices; of the urgencies, only Urgent changes a price.
 */
namespace LegacyUnitTesting.Models
{
    public enum ShippingMethod
    {
        Original,
        Fedex,
        USPS,
        USPSExpress
    }

    public enum ShippingUrgency
    {
        High,
        Low,
        Medium,
        Urgent,
        Normal
    }
}
