// Stand-in for the application base class of the maker's common library, which is not available.
// It holds only what MvcApplication uses; the maker's own base routes are not known, so it adds none.
using System;
using System.Web;
using System.Web.Routing;

namespace Vortal.CommonLibrary.MvcBase {
    public abstract class NextWayApplicationBase : HttpApplication {
        protected virtual bool AvoidLoadingApplicationProfile => false;

        protected virtual void RegisterRoutes(RouteCollection routes)
        {
        }

        protected void Application_Start()
        {
            if (!AvoidLoadingApplicationProfile)
                throw new InvalidOperationException(
                    "No application profile can be loaded here: the profile store is not available.");
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
