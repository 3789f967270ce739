<%@ Page Language="C#" AutoEventWireup="true" Inherits="New_Form_UPVAT_Form7_AnnexSave" EnableEventValidation="false" ValidateRequest="false" %>
