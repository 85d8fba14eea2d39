/*
 * Sets up ASP.NET MVC URL routing for the web application. It keeps the base class's routes, stops
 * routing for handler and upload-applet files, then maps the empty URL and one route per area
 * prefix, tagging each with an "area" data token. Routes are tried in the order they are added and
 * the first match wins, so this sequence is significant. Most routes look up controllers in one
 * shared namespace list. Directory, Businesscards and Logging each search a single namespace of
 * their own instead.
 */
using System.Web.Mvc;
using System.Web.Routing;
using Vortal.CommonLibrary.MvcBase;

namespace NextWay.Directory.Web {
    public class MvcApplication : NextWayApplicationBase {
        protected override bool AvoidLoadingApplicationProfile => true;

        protected override void RegisterRoutes(RouteCollection routes)
        {
            // The base class's routes are registered first, so they are tried before any route
            // added below.
            base.RegisterRoutes(routes);
            // Requests for .axd handlers, with or without a trailing path, go to their handlers
            // instead of being matched against controller routes.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            // These upload-applet files are served as plain files, so they must not be taken up by
            // the Documents route later in this method.
            routes.IgnoreRoute("Areas/Documents/Views/DocumentUpload/UploadApplet.jar");
            routes.IgnoreRoute("Areas/Documents/Views/DocumentUpload/pbar-black.css");
            routes.IgnoreRoute("Areas/Documents/Views/DocumentUpload/UploadApplet.jnlp");

            // Passing this list makes MVC look for a controller in these namespaces first. This
            // avoids an ambiguity error when several loaded assemblies contain a same-named
            // controller such as HomeController.
            string[] namespaces = {"NextWay.Directory.Mvc.CompanyProfiles.Controllers","NextWay.Directory.Mvc.Operations.Controllers","Vortal.CommonLibrary.MvcBase.Alerts.Controllers","Vortal.CommonLibrary.MvcBase.Archive.Controllers","Vortal.CommonLibrary.MvcBase.Common.Controllers","Vortal.CommonLibrary.MvcBase.Documents.Controllers","NextWay.Mvc.Marketplace.Categories.Controllers"};

            // An empty URL opens the Network controller's Index action, with objectid left unset.
            var route = routes.MapRoute(
                "Home_Default", // Route name
                "", // URL with parameters
                new { controller = "Network", action = "Index", objectid = UrlParameter.Optional }, namespaces
            );
            // MapRoute does not add area information here, so the data token is set by hand. It
            // tells MVC to look up views under the CompanyProfiles area.
            route.DataTokens["area"] = "CompanyProfiles";
            // Common1 matches two to four segments after "Common". A URL such as
            // "Common/Home/Default/7/x" has too many segments for it and falls through to Common2.
            route = routes.MapRoute(
                name: "Common1",
                url: "Common/{controller}/{action}/{objectid}",
                defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional }, namespaces
            );
            route.DataTokens["area"] = "Common";
            // args has no default, so this route matches only a full five-segment URL. For
            // "Common/Home/Default/7/x" it binds objectid "7" and args "x".
            route = routes.MapRoute(
                name: "Common2",
                url: "Common/{controller}/{action}/{objectid}/{args}",
                defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional }, namespaces
            );
            route.DataTokens["area"] = "Common";
            // Controllers for this prefix are searched only in the Directory namespace, not in the
            // shared list.
            route = routes.MapRoute(
                name: "Directory1",
                url: "Directory/{controller}/{action}/{objectid}",
                defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional }, new[] { "NextWay.Mvc.Community.Directory.Controllers"}
            );
            route.DataTokens["area"] = "Directory";
            route = routes.MapRoute(
                name: "CompanyProfiles",
                url: "CompanyProfiles/{controller}/{action}/{objectid}",
                defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional }, namespaces
            );
            route.DataTokens["area"] = "CompanyProfiles";

            // "Profile/ABC" runs ViewProfile with companycode "ABC", and a bare "Profile" passes
            // an empty string. No namespaces are given, so the controller search is not narrowed.
            route = routes.MapRoute(
                name: "Profile",
                url: "Profile/{companycode}",
                defaults: new { controller = "DynamicMyCompanyProfile", action = "ViewProfile", companycode="" }
            );
            route.DataTokens["area"] = "CompanyProfiles";

            route = routes.MapRoute(
                name: "Alerts1",
                url: "Alerts/{controller}/{action}/{objectid}",
                defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional }, namespaces
            );
            route.DataTokens["area"] = "Alerts";
            route = routes.MapRoute(
                name: "Archive1",
                url: "Archive/{controller}/{action}/{objectid}",
                defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional }, namespaces
            );
            route.DataTokens["area"] = "Archive";
            route = routes.MapRoute(
                name: "Documents1",
                url: "Documents/{controller}/{action}/{objectid}",
                defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional }, namespaces
            );
            route.DataTokens["area"] = "Documents";
            route = routes.MapRoute(
                name: "Categories",
                url: "Categories/{controller}/{action}/{objectid}",
                defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional }, namespaces
            );
            route.DataTokens["area"] = "Categories";
            route = routes.MapRoute(
                name: "Referencedata",
                url: "Referencedata/{controller}/{action}/{objectid}",
                defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional }, namespaces
            );
            route.DataTokens["area"] = "Referencedata";
            route = routes.MapRoute(
                name: "Operations",
                url: "Operations/{controller}/{action}/{objectid}",
                defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional }, namespaces
            );
            route.DataTokens["area"] = "Operations";
            route = routes.MapRoute(
                name: "Administration",
                url: "Administration/{controller}/{action}/{objectid}",
                defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional }, namespaces
            );
            route.DataTokens["area"] = "Administration";
            // Businesscards controllers come from their own namespace, separate from the shared
            // list.
            route = routes.MapRoute(
                name:"Businesscards1",
                url: "Businesscards/{controller}/{action}/{objectid}",
                defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional }, new[] { "Vortal.CommonLibrary.MvcBase.Businesscards.Controllers" }
            );
            route.DataTokens["area"] = "Businesscards";
            // The last route maps Logging URLs to the Logging controller namespace alone.
            route = routes.MapRoute(
                name: "Logging1",
                url: "Logging/{controller}/{action}/{objectid}",
                defaults: new { controller = "Home", action = "Default", objectid = UrlParameter.Optional }, new[] { "Vortal.CommonLibrary.MvcBase.Logging.Controllers" }
            );
            route.DataTokens["area"] = "Logging";
        }
    }
}
