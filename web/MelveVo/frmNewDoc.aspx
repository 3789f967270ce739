<%@ Page Language="C#" Inherits="MelveVo_frmNewDoc" %>
<html><body><form id="form1" runat="server">
<asp:Button ID="ButtonExit" OnClick="ButtonExit_Click" runat="server" Text="Exit" />
<asp:HiddenField ID="HdnDocNm" runat="server" />
<div id="divMain" runat="server"></div>
</form></body></html>
