// Stand-ins for the controllers of assemblies not in this project. Each answers any action with one
// line of plain text: the controller's type, the action, the area data token and every route value.
using System.Linq;
using System.Web.Mvc;

namespace Vortal.CommonLibrary.MvcBase {
    public abstract class StandInController : Controller {
        protected override void HandleUnknownAction(string actionName)
        {
            Response.ContentType = "text/plain";
            Response.Write(GetType().FullName + " action=" + actionName + " area=" + RouteData.DataTokens["area"] + " "
                + string.Join(" ", RouteData.Values.Select(value => value.Key + "=" + value.Value)));
        }
    }
}

namespace NextWay.Directory.Mvc.CompanyProfiles.Controllers {
    public class NetworkController : Vortal.CommonLibrary.MvcBase.StandInController { }
    public class DynamicMyCompanyProfileController : Vortal.CommonLibrary.MvcBase.StandInController { }
}

namespace Vortal.CommonLibrary.MvcBase.Common.Controllers {
    public class HomeController : StandInController { }
}

namespace NextWay.Mvc.Community.Directory.Controllers {
    public class HomeController : Vortal.CommonLibrary.MvcBase.StandInController { }
}

namespace Vortal.CommonLibrary.MvcBase.Businesscards.Controllers {
    public class HomeController : StandInController { }
}

namespace Vortal.CommonLibrary.MvcBase.Logging.Controllers {
    public class HomeController : StandInController { }
}
