<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_FormVAT26_Detail_save" EnableEventValidation="false" ValidateRequest="false" %>
