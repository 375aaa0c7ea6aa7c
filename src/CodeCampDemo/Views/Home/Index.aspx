<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<List<string>>" %>
<html>
<head><title>Donuts R Us</title></head>
<body>
    <h1>Donut styles</h1>
    <ul>
    <% foreach (var style in Model) { %>
        <li><%= Html.ActionLink(style, "Style", new { id = style }) %></li>
    <% } %>
    </ul>
    <p><%= Html.ActionLink("Printable catalogue", "Print") %> | <%= Html.ActionLink("About", "About") %></p>
</body>
</html>
