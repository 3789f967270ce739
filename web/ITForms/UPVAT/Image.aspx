<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_UPVAT_Image" EnableEventValidation="false" ValidateRequest="false" %>
