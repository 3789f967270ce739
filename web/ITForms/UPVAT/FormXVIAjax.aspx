<%@ Page Language="C#" AutoEventWireup="true" Inherits="Pages_FormXVIAjax" EnableEventValidation="false" ValidateRequest="false" %>
