<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITFORMS_MPVAT_MPVAT_Form06PartBSaveGrid" EnableEventValidation="false" ValidateRequest="false" %>
