<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<List<Donut>>" %>
<html>
<head><title><%: ViewData["style"] %> donuts</title></head>
<body>
    <h1><%: ViewData["style"] %></h1>
    <ul>
    <% foreach (var donut in Model) { %>
        <li><%= Html.ActionLink(donut.Name, "Detail", new { id = donut.Id }) %></li>
    <% } %>
    </ul>
    <p><%= Html.ActionLink("All styles", "Index") %></p>
</body>
</html>
