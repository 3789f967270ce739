<%@ Page Language="C#" AutoEventWireup="true" Inherits="DepartmentalLetter_frmDLtoDMS" %>
<html><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />

</form></body></html>
