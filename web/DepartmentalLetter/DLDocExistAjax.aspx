<%@ Page Language="C#" AutoEventWireup="true" Inherits="DepartmentalLetter_DLDocExistAjax" %>
