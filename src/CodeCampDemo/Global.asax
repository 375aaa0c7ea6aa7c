<%@ Application Inherits="CodeCampDemo.MvcApplication" Language="C#" %>
