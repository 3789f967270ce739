<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_DLReceiptFormatUsed" %>
