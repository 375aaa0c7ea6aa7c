<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html>
<head><title>About</title></head>
<body>
    <h1>About Donuts R Us</h1>
    <p>A small catalogue of donuts, by style.</p>
    <p><%= Html.ActionLink("All styles", "Index") %></p>
</body>
</html>
