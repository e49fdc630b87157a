/*
 * Sets up the web application at startup by registering areas, a global error filter and the
 * routes for both Web API and MVC controllers.
 */
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;

namespace KendoUIPOC
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

		public static void RegisterRoutes(RouteCollection routes)
		{
			routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // The api route is added before the default MVC route because routes are matched in
            // the order they are added. If it came second, an "api/..." URL would match the MVC
            // route with "api" as the controller.
            routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );

			routes.MapRoute(
				name: "Default",
				url: "{controller}/{action}/{id}",
				defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional }
			);
		}

        protected void Application_Start()
        {
			AreaRegistration.RegisterAllAreas();
			// HandleErrorAttribute applies to every MVC action, so unhandled exceptions go to an
			// error view instead of the raw error page.
			RegisterGlobalFilters(GlobalFilters.Filters);
			RegisterRoutes(RouteTable.Routes);
		}
    }
}
