<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_RVAT_Ajax_FormVAT05" EnableEventValidation="false" ValidateRequest="false" %>
