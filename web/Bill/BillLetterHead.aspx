<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_LetterHead" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="ButtonExit" runat="server" OnClick="ButtonExit_Click" />
<asp:HiddenField ID="HdnDocNm" runat="server" />
<span id="divMain" runat="server"></span>
</form></body></html>
