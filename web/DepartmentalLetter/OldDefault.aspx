<%@ Page Language="C#" AutoEventWireup="true" Inherits="_OldDefault" %>
<html><body><form id="form1" runat="server">
<asp:Button ID="Btn154Application" runat="server" />
<asp:ListBox ID="LstTemplats" runat="server" />
<asp:Button ID="BtnGeneral" runat="server" OnClick="BtnGeneral_Click" />
</form></body></html>
