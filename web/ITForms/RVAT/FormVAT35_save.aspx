<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form35_save" EnableEventValidation="false" ValidateRequest="false" %>
