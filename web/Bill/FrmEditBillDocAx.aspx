<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_FrmEditDocAx" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="ButtonExit" runat="server" OnClick="ButtonExit_Click" />
<asp:HiddenField ID="HdnEditFormId" runat="server" />
<asp:HiddenField ID="HdnFormId" runat="server" />
<asp:HiddenField ID="HdnIsDefault" runat="server" />
<asp:Label ID="LblErr" runat="server" />
<asp:Label ID="Lblcap" runat="server" />
<asp:TextBox ID="TxtLetterName" runat="server" />
<span id="divMain" runat="server"></span>
</form></body></html>
