/*
 * Runs once at application start, registering MVC areas, then the Web API configuration, then the
 * MVC routes.
 */
using System;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;

namespace Web_API_ActionResult
{
    public class Global : System.Web.HttpApplication
    {

        private void Application_Start(object sender, EventArgs e)
        {
            AreaRegistration.RegisterAllAreas();
            GlobalConfiguration.Configure(WebApiConfig.Register);
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }
    }
}
