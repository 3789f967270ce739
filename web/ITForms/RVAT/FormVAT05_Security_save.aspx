<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_RVAT_FormVAT05_Security_save" EnableEventValidation="false" ValidateRequest="false" %>
