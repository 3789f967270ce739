<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmoutrepsms" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="QryStr" runat="server" />
<asp:HiddenField ID="SHOWDATE" runat="server" />
<asp:TextBox ID="TxtDateFrom" runat="server" />
<asp:TextBox ID="TxtDateTo" runat="server" />
<asp:HiddenField ID="mFlag" runat="server" />
<asp:Button ID="btnBills" runat="server" Text="Bills" OnClick="btnBills_Click" />
<asp:Button ID="btnParty" runat="server" Text="Party" OnClick="btnParty_Click" />
<asp:Button ID="BtnPGroup" runat="server" Text="Group" OnClick="BtnPGroup_Click" />
<asp:Button ID="btnAllParty" runat="server" Text="All parties" OnClick="btnAllParty_Click" />
<asp:Button ID="btncancel" runat="server" Text="Cancel" OnClick="btncancel_Click" />
<asp:TextBox ID="txtbfrom" runat="server" />
<asp:TextBox ID="txtbto" runat="server" />
</form></body></html>
