<%@ Page Language="C#" Inherits="MailManager_ContactEmailIDList" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="lblHeadTxt" runat="server" />
<asp:RadioButtonList ID="rdContactGroup" runat="server" />
<asp:Label ID="lblCol1" runat="server" />
<asp:Label ID="lblCol2" runat="server" />
<asp:GridView ID="grdListOfEmails" runat="server" />
<asp:Label ID="lblColG1" runat="server" />
<asp:Label ID="lblColG2" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:GridView ID="grdListOfGroups" runat="server" />
<asp:Button ID="BtnContinue" runat="server" Text="Continue" />
<asp:HiddenField ID="hdncType" runat="server" />
</form>
</body>
</html>
