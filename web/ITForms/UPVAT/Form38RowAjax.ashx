<%@ Page Language="C#" AutoEventWireup="true" Inherits="Form38RowAjax" EnableEventValidation="false" ValidateRequest="false" %>
