<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_mpvat_CSTA_BusinessPlace_save" EnableEventValidation="false" ValidateRequest="false" %>
