<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITFORMS_FormVAT05_CloserPlaceSave" EnableEventValidation="false" ValidateRequest="false" %>
