<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_UPVAT_SaveGrid" EnableEventValidation="false" ValidateRequest="false" %>
