<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_TaxPaidDetailSave" EnableEventValidation="false" ValidateRequest="false" %>
