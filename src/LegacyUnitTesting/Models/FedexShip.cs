namespace LegacyUnitTesting.Models
{
    public class FedexShip : IShippingStrategy
    {
        public decimal CalcMethodCost(IProduct prod, int qty, ShippingUrgency urg, decimal salesTax)
        {
            // ten cents a unit of weight
            decimal postCost = prod.weight * qty * 0.10m;

            // urgent shipments cost twice as much
            if (urg == ShippingUrgency.Urgent)
            {
                postCost *= 2;
            }

            // add the sales tax, passed as a fraction
            return postCost + postCost * salesTax;
        }
    }
}
