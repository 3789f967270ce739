<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form36_save" EnableEventValidation="false" ValidateRequest="false" %>
