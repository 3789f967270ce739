<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITF_CGST.ITForms.RTF" %>
