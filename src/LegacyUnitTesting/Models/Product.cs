/*
 * Product data implementing IProduct, with an identifier and an integer weight.
 */
namespace LegacyUnitTesting.Models
{
    public class Product : IProduct
    {
        public string prodId { get; set; }
        public int weight { get; set; }
    }
}
