<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form01_close_save" EnableEventValidation="false" ValidateRequest="false" %>
