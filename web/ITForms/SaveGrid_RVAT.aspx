<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_SaveGrid_RVAT" EnableEventValidation="false" ValidateRequest="false" %>
