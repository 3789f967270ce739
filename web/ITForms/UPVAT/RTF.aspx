<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_UPVAT_RTF" EnableEventValidation="false" ValidateRequest="false" %>
