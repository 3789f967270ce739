<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form34_save" EnableEventValidation="false" ValidateRequest="false" %>
