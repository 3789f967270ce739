<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form02_save" EnableEventValidation="false" ValidateRequest="false" %>
