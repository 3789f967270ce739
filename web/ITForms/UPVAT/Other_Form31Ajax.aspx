<%@ Page Language="C#" AutoEventWireup="true" Inherits="Other_Form31Ajax" EnableEventValidation="false" ValidateRequest="false" %>
