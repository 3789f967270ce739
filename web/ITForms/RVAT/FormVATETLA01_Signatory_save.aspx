<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITFormsETLA01_Signatory_save" EnableEventValidation="false" ValidateRequest="false" %>
