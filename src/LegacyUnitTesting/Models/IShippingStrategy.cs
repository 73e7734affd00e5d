/*
 * Common contract that lets callers price shipping through interchangeable carrier rules.
 */
namespace LegacyUnitTesting.Models
{
    public interface IShippingStrategy
    {
        decimal CalcMethodCost(IProduct prod, int qty, ShippingUrgency urg, decimal salesTax);
    }
}
