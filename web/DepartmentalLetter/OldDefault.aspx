<%@ Page Language="C#" AutoEventWireup="true" Inherits="_OldDefault" %>
<html><body><form id="form1" runat="server">
<asp:Button ID="Btn154Application" runat="server" Text="154 application" />
<asp:ListBox ID="LstTemplats" runat="server" />
<asp:Button ID="BtnGeneral" runat="server" Text="General" OnClick="BtnGeneral_Click" />
</form></body></html>
