<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_UPVAT_frmGetDetails" EnableEventValidation="false" ValidateRequest="false" %>
