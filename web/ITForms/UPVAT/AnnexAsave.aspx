<%@ Page Language="C#" AutoEventWireup="true" Inherits="AnnexAsave" EnableEventValidation="false" ValidateRequest="false" %>
