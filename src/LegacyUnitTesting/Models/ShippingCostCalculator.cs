/*
 * Turns a ShippingMethod into a strategy through a fresh ShippingMethodFactory, then leaves the
 * whole cost to that strategy's CalcMethodCost.
 */
namespace LegacyUnitTesting.Models
{
    public class ShippingCostCalculator
    {
        public decimal CalcShipping(IProduct prod, int qty, ShippingUrgency urg, ShippingMethod meth, decimal salesTax)
        {
            ShippingMethodFactory methFactory = new ShippingMethodFactory();

            // Methods the factory does not list, such as Original, fall back to OriginalShip.
            IShippingStrategy strat = methFactory.GetShippingMethod(meth);

            return CalcShipCost(prod, qty, urg, strat, salesTax);
        }

        private decimal CalcShipCost(IProduct prod, int qty, ShippingUrgency urg, IShippingStrategy sStrat, decimal salesTax)
        {
            return sStrat.CalcMethodCost(prod, qty, urg, salesTax);
        }

    }
}
