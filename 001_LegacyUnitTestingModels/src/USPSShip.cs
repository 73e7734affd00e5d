using System;

namespace LegacyUnitTesting.Models
{
    public class USPSShip : IShippingStrategy
    {
        public decimal CalcMethodCost(IProduct prod, int qty, ShippingUrgency urg, decimal salesTax)
        {
            throw new NotImplementedException();
        }
    }
}
