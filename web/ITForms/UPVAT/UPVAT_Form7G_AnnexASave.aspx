<%@ Page Language="C#" AutoEventWireup="true" Inherits="New_Form_UPVAT_Form7G_AnnexASave" EnableEventValidation="false" ValidateRequest="false" %>
