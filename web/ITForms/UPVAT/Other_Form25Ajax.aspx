<%@ Page Language="C#" AutoEventWireup="true" Inherits="Other_Form25Ajax" EnableEventValidation="false" ValidateRequest="false" %>
