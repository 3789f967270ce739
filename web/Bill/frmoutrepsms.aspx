<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmoutrepsms" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="QryStr" runat="server" />
<asp:HiddenField ID="SHOWDATE" runat="server" />
<asp:TextBox ID="TxtDateFrom" runat="server" />
<asp:TextBox ID="TxtDateTo" runat="server" />
<asp:HiddenField ID="mFlag" runat="server" />
<asp:TextBox ID="txtbfrom" runat="server" />
<asp:TextBox ID="txtbto" runat="server" />
</form></body></html>
