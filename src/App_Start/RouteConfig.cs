/*
 * Sets up MVC URL routing for the application's route table.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace Web_API_ActionResult
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            // Only id has a default, so both the controller and action segments must be present
            // for a URL to match.
            routes.MapRoute("Default", "{controller}/{action}/{id}", new { id = UrlParameter.Optional });
        }
    }
}
