<%@ Page Language="C#" Inherits="RenlarelDMS_frmRepSMS" %>
<html><head id="Head1" runat="server"></head><body><form id="form1" runat="server">
<asp:Label ID="LblHeading" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:RadioButton ID="RdoLst1" runat="server" />
<span id="spntotal" runat="server"></span>
<asp:RadioButton ID="RdoLst2" runat="server" />
<span id="spntotsel" runat="server"></span>
<asp:RadioButton ID="RdoLst3" runat="server" />
<span id="spntotunsel" runat="server"></span>
<div id="lblmsgcount" runat="server"></div>
<textarea id="txtmsg" runat="server"></textarea>
<asp:HiddenField ID="Hdnselid" runat="server" />
<asp:HiddenField ID="HdnRowNumber" runat="server" />
<asp:HiddenField ID="HdnTemp" runat="server" />
<asp:HiddenField ID="HdnAnnex" runat="server" />
<asp:HiddenField ID="HdnF5" runat="server" />
<asp:HiddenField ID="HdnStrRTF" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
</form></body></html>
