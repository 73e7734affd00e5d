/*
 * Serves the shipping page. A GET shows an empty ShipAcceptModel. A POST receives product,
 * quantity, urgency, method and sales tax from the request and shows the calculated cost.
 */
using System.Web.Mvc;
using LegacyUnitTesting.Models;

namespace LegacyUnitTesting
{
    public class ShippingController : Controller
    {
        public ActionResult Index()
        {
            return View(new ShipAcceptModel());
        }

        /// <summary>
        /// Same action name as the GET; the HttpPost attribute sends form posts here.
        /// </summary>
        [HttpPost]
        public ActionResult Index(Product prod, int qty, ShippingUrgency urg, ShippingMethod meth, decimal salesTax)
        {
            ShipAcceptModel model = new ShipAcceptModel();
            ShippingCostCalculator cost = new ShippingCostCalculator();
            model.ShipCost = cost.CalcShipping(prod, qty, urg, meth, salesTax);
            return View(model);
        }
    }
}
