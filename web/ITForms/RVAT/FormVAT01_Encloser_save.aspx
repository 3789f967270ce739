<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form01_Encloser_save" EnableEventValidation="false" ValidateRequest="false" %>
