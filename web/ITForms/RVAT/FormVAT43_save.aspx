<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form43_save" EnableEventValidation="false" ValidateRequest="false" %>
