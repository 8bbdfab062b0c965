<%@ WebService Language="C#" CodeBehind="Service1.asmx.cs" Class="SearchBook_WebService.Service1" %>
