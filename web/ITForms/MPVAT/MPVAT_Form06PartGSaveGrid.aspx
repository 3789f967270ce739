<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITFORMS_MPVAT_MPVAT_Form06PartGSaveGrid" EnableEventValidation="false" ValidateRequest="false" %>
