<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_upvat_CSTA_BusinessPlace_save" EnableEventValidation="false" ValidateRequest="false" %>
