/*
 * Product shape the strategies read; only weight enters any cost.
 */
namespace LegacyUnitTesting.Models
{
    public interface IProduct
    {
        string prodId { get; set; }
        int weight { get; set; }
    }
}
