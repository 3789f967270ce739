<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form30_save" EnableEventValidation="false" ValidateRequest="false" %>
