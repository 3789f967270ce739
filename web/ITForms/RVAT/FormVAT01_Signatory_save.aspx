<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form01_Signatory_save" EnableEventValidation="false" ValidateRequest="false" %>
