<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form01_other_save" EnableEventValidation="false" ValidateRequest="false" %>
