<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form49ANew_annexA" %>
<html><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="btnAddress" runat="server" OnClick="btnAddress_Click" />
</form></body></html>
