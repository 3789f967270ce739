<%@ Page Language="C#" AutoEventWireup="true" Inherits="B_save" EnableEventValidation="false" ValidateRequest="false" %>
