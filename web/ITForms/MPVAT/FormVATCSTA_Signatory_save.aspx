<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_mpvat_CSTA_Signatory_save" EnableEventValidation="false" ValidateRequest="false" %>
