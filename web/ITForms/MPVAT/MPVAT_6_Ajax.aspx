<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITFORMS_MPVAT_MPVAT_6_Ajax" EnableEventValidation="false" ValidateRequest="false" %>
