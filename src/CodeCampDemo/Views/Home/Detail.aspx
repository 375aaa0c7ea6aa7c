<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<Donut>" %>
<html>
<head><title>Donut</title></head>
<body>
    <% if (Model == null) { %>
        <p>No such donut exists.</p>
    <% } else { %>
        <h1><%: Model.Name %></h1>
        <p>Style: <%: Model.Style %></p>
        <p><%: Model.IsAvailable ? "Available" : "Not available" %></p>
    <% } %>
    <p><%= Html.ActionLink("All styles", "Index") %></p>
</body>
</html>
