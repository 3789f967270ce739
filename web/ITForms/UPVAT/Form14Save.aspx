<%@ Page Language="C#" AutoEventWireup="true" Inherits="Form14Save" EnableEventValidation="false" ValidateRequest="false" %>
