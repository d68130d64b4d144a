<%@ Application Codebehind="Global.asax.cs" Inherits="Colegio_Bramevio.MvcApplication" Language="C#" %>
