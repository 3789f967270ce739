<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_Signer_PDFSigner" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<span id="dvApplet" runat="server"></span>
</form></body></html>
