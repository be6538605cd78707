<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" CodeFile="ExecutiveContact.aspx.cs" Inherits="ExecutiveContact" %>
