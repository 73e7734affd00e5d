/*
 * Charges nothing unless weight exceeds 100, then 100 times the sales-tax fraction, ignoring
 * quantity and urgency.
 */
namespace LegacyUnitTesting.Models
{
    public class OriginalShip : IShippingStrategy
    {
        public decimal CalcMethodCost(IProduct prod, int qty, ShippingUrgency urg, decimal salesTax)
        {
            decimal postCost;
            postCost = 0;

            // estimate extra shipping costs for heavy packages 
            if (prod.weight > 100)
            {
                // Example: weight 150, salesTax 0.08 gives 8.00.
                postCost += 100 * salesTax;
            }

            return postCost;
        }
    }
}
