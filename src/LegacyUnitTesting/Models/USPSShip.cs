namespace LegacyUnitTesting.Models
{
    public class USPSShip : IShippingStrategy
    {
        public decimal CalcMethodCost(IProduct prod, int qty, ShippingUrgency urg, decimal salesTax)
        {
            // five cents a unit of weight
            decimal postCost = prod.weight * qty * 0.05m;

            // add the sales tax, passed as a fraction
            return postCost + postCost * salesTax;
        }
    }
}
