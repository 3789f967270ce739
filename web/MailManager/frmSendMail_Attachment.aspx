<%@ Page Language="C#" Inherits="MailManager_frmSendMail_Attachment" %>
<html>
<head runat="server"><title></title>
<script type="text/javascript">
// A file uploaded: the compose page that holds this frame lists the mail's attachments again.
function AttachmenetAdded() { if (parent != window && parent.showAttachments) parent.showAttachments(); }
</script></head>
<body style="margin: 0">
<form id="form1" runat="server" enctype="multipart/form-data">
<asp:HiddenField ID="hdnPageId" runat="server" />
<asp:FileUpload ID="flUpload" runat="server" />
<asp:Button ID="btnUploadFile" runat="server" Text="Upload" OnClick="btnUploadFile_Click" />
</form>
</body>
</html>
