<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_RVAT_GetDealerName" EnableEventValidation="false" ValidateRequest="false" %>
