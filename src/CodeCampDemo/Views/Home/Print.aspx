<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<List<Donut>>" %>
Donuts R Us catalogue
<% foreach (var donut in Model) { %>
<%= donut.Name %> - <%= donut.Style %> - <%= donut.IsAvailable ? "available" : "not available" %>
<% } %>
