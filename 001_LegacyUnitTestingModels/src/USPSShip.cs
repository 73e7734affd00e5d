using System;

namespace LegacyUnitTesting.Models
{
    class USPSShip : IShippingStrategy
    {
        public decimal CalcMethodCost(IProduct prod, int qty, ShippingUrgency urg, decimal salesTax)
        {
            throw new NotImplementedException();
        }
    }
}
