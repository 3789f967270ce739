<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_FormWt1_grid2_save" EnableEventValidation="false" ValidateRequest="false" %>
