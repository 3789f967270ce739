<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_RVAT_Register_frmAjxReg" EnableEventValidation="false" ValidateRequest="false" %>
