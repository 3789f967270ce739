<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmoutrepmail" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Label ID="Label3" runat="server" />
<asp:Button ID="BtnBills" runat="server" Text="Bills" OnClick="btnBills_Click" />
<asp:Button ID="BtnParty" runat="server" Text="Party" OnClick="btnParty_Click" />
<asp:Button ID="BtnPGroup" runat="server" Text="Group" OnClick="BtnPGroup_Click" />
<asp:Label ID="Label1" runat="server" />
<asp:TextBox ID="txtbfrom" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:TextBox ID="txtbto" runat="server" />
<asp:Label ID="Label4" runat="server" />
<asp:TextBox ID="TxtDateFrom" runat="server" />
<asp:Label ID="Label5" runat="server" />
<asp:TextBox ID="TxtDateTo" runat="server" />
<asp:HiddenField ID="SHOWDATE" runat="server" />
<asp:HiddenField ID="QryStr" runat="server" />
<asp:HiddenField ID="mFlag" runat="server" />
<asp:HiddenField ID="HdnStrRTF" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
<asp:Button ID="btnAllParty" runat="server" Text="All parties" OnClick="btnAllParty_Click" />
<asp:Button ID="btncancel" runat="server" Text="Cancel" OnClick="btncancel_Click" />
</form></body></html>
