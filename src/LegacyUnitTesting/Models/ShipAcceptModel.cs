/*
 * Holds a shipping cost that only this assembly's code can set.
 */
namespace LegacyUnitTesting.Models
{
    public class ShipAcceptModel
    {
        public ShipAcceptModel()
        {
        }

        public decimal ShipCost { get; internal set; }
    }
}
