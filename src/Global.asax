<%@ Application Inherits="KendoDropDownList.MvcApplication" %>
