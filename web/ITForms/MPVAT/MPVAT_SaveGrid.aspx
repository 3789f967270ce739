<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITFORMS_MPVAT_SaveGrid" EnableEventValidation="false" ValidateRequest="false" %>
