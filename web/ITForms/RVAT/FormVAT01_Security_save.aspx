<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form1_Security_save" EnableEventValidation="false" ValidateRequest="false" %>
