<%@ Page Language="C#" AutoEventWireup="true" Inherits="Pages_formVIWeltador" EnableEventValidation="false" ValidateRequest="false" %>
