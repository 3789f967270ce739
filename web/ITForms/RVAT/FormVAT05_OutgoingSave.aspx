<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_RVAT_FormVAT05_OutgoingSave" EnableEventValidation="false" ValidateRequest="false" %>
