<%@ Application Inherits="KendoUIPOC.MvcApplication" Language="C#" %>
