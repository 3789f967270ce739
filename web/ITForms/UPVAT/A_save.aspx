<%@ Page Language="C#" AutoEventWireup="true" Inherits="A_save" EnableEventValidation="false" ValidateRequest="false" %>
