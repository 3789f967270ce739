<%@ Page Language="C#" Inherits="MailManager_CreateTemplate" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="hdnTemplID" runat="server" />
<asp:HiddenField ID="hdnContent" runat="server" />
<asp:TextBox ID="txtSubject" runat="server" />
<asp:Button ID="btnCancel" runat="server" />
<asp:HiddenField ID="hdnpgId" runat="server" />
<div id="dvContent" runat="server"></div>
<div id="dvAtchFileList" runat="server"></div>
<asp:HiddenField ID="hdnFromPg" runat="server" />
<li id="liUseTmplt" runat="server"></li>
<li id="liUseTmplt1" runat="server"></li>
<li id="liDelTmplt" runat="server"></li>
<li id="liDelTmplt1" runat="server"></li>
<asp:Button ID="btnCreate" runat="server" Text="Create" OnClick="btnCreate_Click" />
<asp:Button ID="btnCreate1" runat="server" Text="Create" />
<table id="tblShare" runat="server"><tr><td></td></tr></table>
<asp:Button ID="btnCancel1" runat="server" Text="Cancel" />
<asp:Button ID="btnAttachments" runat="server" Text="Attachments" />
<asp:RadioButton ID="rdAll" runat="server" />
<asp:RadioButton ID="rdNone" runat="server" />
<asp:HiddenField ID="hdnUserList" runat="server" />
</form>
</body>
</html>
