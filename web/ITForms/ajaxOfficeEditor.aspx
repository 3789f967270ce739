<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_ajaxofficeeditor" %>
