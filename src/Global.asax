<%@ Application Inherits="Web_API_ActionResult.Global" %>
