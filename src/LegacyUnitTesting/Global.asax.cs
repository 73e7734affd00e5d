/*
 * Starts the MVC app by registering global filters and one route, {controller}/{action}, so "/"
 * resolves to the Shipping controller's Index.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace LegacyUnitTesting
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}", new { controller = "Shipping", action = "Index" });
        }
    }
}
