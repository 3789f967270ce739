<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmSMSmsgconvBill" %>
