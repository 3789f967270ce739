<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITFORMS_MPVAT_frmGetDetail" EnableEventValidation="false" ValidateRequest="false" %>
