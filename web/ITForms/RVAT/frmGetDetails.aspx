<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_RVAT_frmGetDetails" EnableEventValidation="false" ValidateRequest="false" %>
