<%@ Page Language="C#" AutoEventWireup="true" Inherits="Form7_annexARowAjex" EnableEventValidation="false" ValidateRequest="false" %>
