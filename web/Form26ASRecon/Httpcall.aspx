<%@ Page Language="C#" AutoEventWireup="true" Inherits="Form26ASRecon_Httpcall" %>
