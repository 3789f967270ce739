<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_FormWt2_save" EnableEventValidation="false" ValidateRequest="false" %>
