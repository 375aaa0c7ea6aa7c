<%@ Page Language="C#" Inherits="CodeCampDemo._Default" %>
