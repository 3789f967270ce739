<%@ Page Language="C#" AutoEventWireup="true" Inherits="Form38Save" EnableEventValidation="false" ValidateRequest="false" %>
