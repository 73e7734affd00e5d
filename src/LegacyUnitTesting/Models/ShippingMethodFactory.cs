/*
 * Maps a ShippingMethod to a new strategy on each call; both USPS values get USPSShip, so Express
 * costs the same.
 */
namespace LegacyUnitTesting.Models
{
    public class ShippingMethodFactory
    {
        public ShippingMethodFactory()
        {

        }

        public IShippingStrategy GetShippingMethod(ShippingMethod meth)
        {
            // This default also covers Original and any undefined value cast from an integer.
            IShippingStrategy sm = new OriginalShip();
            switch (meth)
            {
                case ShippingMethod.Fedex:
                    sm = new FedexShip();
                    break;
                case ShippingMethod.USPS:
                case ShippingMethod.USPSExpress:
                    sm = new USPSShip();
                    break;
            }
            return sm;
        }
    }
}
