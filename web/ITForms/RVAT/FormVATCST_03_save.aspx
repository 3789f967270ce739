<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_CST_03_Detail_save" EnableEventValidation="false" ValidateRequest="false" %>
