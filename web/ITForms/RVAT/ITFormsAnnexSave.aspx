<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITFormsAnnexSave" EnableEventValidation="false" ValidateRequest="false" %>
