<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_FormWt1_save" EnableEventValidation="false" ValidateRequest="false" %>
