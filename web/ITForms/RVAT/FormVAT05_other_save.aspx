<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form05_other_save" EnableEventValidation="false" ValidateRequest="false" %>
