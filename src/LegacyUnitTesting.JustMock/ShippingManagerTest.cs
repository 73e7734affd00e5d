/*
 * Unit tests that check shipping strategy selection, cost calculation, the shipping controller and
 * global filter registration, using MSTest with JustMock. Most tests build an IProduct mock
 * through CreateMockProduct, which fixes its id and weight. The mock is then passed to either the
 * strategy factory or ShippingCostCalculator, and the test compares the returned decimal with a
 * fixed expected cost. Each test creates its own objects, so no state is shared between tests and
 * they can run in any order.
 */
using System.Linq;
using System.Web.Mvc;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using LegacyUnitTesting.Models;
using Telerik.JustMock;

namespace LegacyUnitTesting.JustMock
{
    [TestClass]
    public class ShippingManagerTest
    {
        /// <summary>
        /// Backing field for TestContext, which MSTest assigns on each test class instance before
        /// the tests run.
        /// </summary>
        private TestContext testContextInstance;

        public TestContext TestContext
        {
            get { return testContextInstance; }
            set { testContextInstance = value; }
        }

        [TestMethod]
        public void GetShippingMethodTest()
        {
            // Arrange  
            ShippingMethodFactory sf = new ShippingMethodFactory();
            // Act  
            IShippingStrategy actual = sf.GetShippingMethod(ShippingMethod.USPSExpress);
            // Assert  
            Assert.IsNotNull(actual);
            Assert.IsInstanceOfType(actual, typeof(IShippingStrategy));
            // Checks the concrete type the factory maps USPSExpress to, not just that some
            // strategy was returned.
            Assert.IsInstanceOfType(actual, typeof(USPSShip));
        }

        [TestMethod]
        public void OriginalStrategyProductTest()
        {
            // Arrange  
            decimal expected = 13m;
            // Weight 200 combined with quantity 10 below is the input for the expected cost of 13.
            IProduct testProduct = CreateMockProduct("A123", 200);
            ShippingMethodFactory sf = new ShippingMethodFactory();

            // Mock behaviors
            // Stub out the factory to just return the original strategy
            Mock.Arrange(() => sf.GetShippingMethod(ShippingMethod.Original)).Returns(new OriginalShip());

            // Because of the arrangement above, this call yields the OriginalShip instance
            // supplied to Returns, so only OriginalShip.CalcMethodCost is tested here.
            IShippingStrategy Original = sf.GetShippingMethod(ShippingMethod.Original);

            // Act  
            decimal actual = Original.CalcMethodCost(testProduct, 10, ShippingUrgency.Normal, 0.13m);

            // Assert  
            Assert.AreEqual(expected, actual);
        }

        [TestMethod]
        public void ShippingCostCalculatorTest()
        {
            // Arrange  
            decimal expected = decimal.Zero;
            // This uses a weight of 10 and a quantity of 200, the reverse of the previous test,
            // and expects a cost of zero.
            IProduct testProduct = CreateMockProduct("B456", 10);
            ShippingCostCalculator cost = new ShippingCostCalculator();

            // Act  
            decimal actual = cost.CalcShipping(testProduct, 200, ShippingUrgency.Normal, ShippingMethod.Original, 1.3m);

            // Assert  
            Assert.AreEqual(expected, actual);
        }

        [TestMethod]
        public void FedexStrategyTest()
        {
            // Arrange  
            IProduct testProduct = CreateMockProduct("C789", 20);
            ShippingCostCalculator cost = new ShippingCostCalculator();

            // Act  
            decimal normal = cost.CalcShipping(testProduct, 5, ShippingUrgency.Normal, ShippingMethod.Fedex, 0.10m);
            // Same product, quantity and rate as the normal call, with only the urgency changed,
            // so the expected values state that urgent costs twice normal here: 22 against 11.
            decimal urgent = cost.CalcShipping(testProduct, 5, ShippingUrgency.Urgent, ShippingMethod.Fedex, 0.10m);

            // Assert  
            Assert.AreEqual(11m, normal);
            Assert.AreEqual(22m, urgent);
        }

        [TestMethod]
        public void USPSExpressStrategyTest()
        {
            // Arrange  
            IProduct testProduct = CreateMockProduct("C789", 20);
            // Inputs match the Fedex normal case, and the expected 5.5 is half of Fedex's 11.
            ShippingCostCalculator cost = new ShippingCostCalculator();

            // Act  
            decimal actual = cost.CalcShipping(testProduct, 5, ShippingUrgency.Normal, ShippingMethod.USPSExpress, 0.10m);

            // Assert  
            Assert.AreEqual(5.5m, actual);
        }

        [TestMethod]
        public void ShippingControllerPostTest()
        {
            // Arrange  
            Product testProduct = new Product();
            // Uses a real Product rather than a mock; only weight is set, so prodId keeps its
            // default.
            testProduct.weight = 200;
            ShippingCostCalculator cost = new ShippingCostCalculator();
            // The expected value comes from the calculator itself, so the test checks that the
            // controller passes its arguments through and puts the result in ShipCost, not a
            // specific amount.
            decimal expected = cost.CalcShipping(testProduct, 10, ShippingUrgency.Normal, ShippingMethod.Original, 0.13m);
            ShippingController controller = new ShippingController();

            // Act  
            ViewResult result = (ViewResult)controller.Index(testProduct, 10, ShippingUrgency.Normal, ShippingMethod.Original, 0.13m);

            // Assert  
            Assert.AreEqual(expected, ((ShipAcceptModel)result.Model).ShipCost);
        }

        [TestMethod]
        public void RegisterGlobalFiltersTest()
        {
            // Arrange  
            GlobalFilterCollection filters = new GlobalFilterCollection();

            // Act  
            FilterConfig.RegisterGlobalFilters(filters);

            // Assert  
            Assert.IsInstanceOfType(filters.Single().Instance, typeof(HandleErrorAttribute));
        }

        // Non-test methods

        private IProduct CreateMockProduct(string Id, int Weight)
        {
            // Only prodId and weight are arranged; any other IProduct member returns the mock's
            // default.
            var mockProduct = Mock.Create<IProduct>();
            Mock.Arrange(() => mockProduct.prodId).Returns(Id);
            Mock.Arrange(() => mockProduct.weight).Returns(Weight);
            return mockProduct;
        }
    }
}
