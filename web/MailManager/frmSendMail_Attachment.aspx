<%@ Page Language="C#" Inherits="MailManager_frmSendMail_Attachment" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:HiddenField ID="hdnPageId" runat="server" />
<asp:FileUpload ID="flUpload" runat="server" />
<asp:Button ID="btnUploadFile" runat="server" Text="Upload" OnClick="btnUploadFile_Click" />
</form>
</body>
</html>
