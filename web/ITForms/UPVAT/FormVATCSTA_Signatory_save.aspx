<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_upvat_CSTA_Signatory_save" EnableEventValidation="false" ValidateRequest="false" %>
