/*
 * Adds the Web API route that maps api/{controller}/{id} requests to controllers, with id
 * optional.
 */
using System.Web.Http;

namespace Web_API_ActionResult
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.Routes.MapHttpRoute("DefaultApi", "api/{controller}/{id}", new { id = RouteParameter.Optional });
        }
    }
}
