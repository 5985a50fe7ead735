/*
 * Sets up the MVC application at startup: areas are registered first, then a global error-handling
 * filter, then the route table.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace KendoDropDownList
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd handler resources are ignored by routing, so they are not sent to
            // MVC.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // With these defaults, the site root maps to HomeController.Index with no id, and
            // "/Home/Index/5" passes id as "5".
            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional }
            );
        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
