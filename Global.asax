<%@ Application Inherits="NextWay.Directory.Web.MvcApplication" %>
