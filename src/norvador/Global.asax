<%@ Application Codebehind="Global.asax.cs" Inherits="norvador.MvcApplication" Language="C#" %>
