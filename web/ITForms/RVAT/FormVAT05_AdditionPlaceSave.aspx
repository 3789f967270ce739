<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITFORMS_FormVAT05_AdditionPlaceSave" EnableEventValidation="false" ValidateRequest="false" %>
