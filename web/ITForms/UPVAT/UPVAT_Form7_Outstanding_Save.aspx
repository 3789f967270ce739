<%@ Page Language="C#" AutoEventWireup="true" Inherits="Form07_outstanding_save" EnableEventValidation="false" ValidateRequest="false" %>
