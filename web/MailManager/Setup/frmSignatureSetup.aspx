<%@ Page Language="C#" Inherits="MailManager_Setup_frmSignatureSetup" %>
<html>
<head runat="server"><title>Signature</title>
<script type="text/javascript" src="MailSetup.js"></script>
</head>
<body>
<form id="form1" runat="server">
<a href="../MailBox.aspx">Mailbox</a>
<h3>Signature of <asp:Label ID="lblAccountName" runat="server" /></h3>
<div id="dvSign" runat="server" contenteditable="true" style="border:1px solid #999; min-height:80px"></div>
<asp:HiddenField ID="hdnObjId" runat="server" />
<asp:HiddenField ID="hdnObjType" runat="server" />
<input type="button" id="btnSave" value="Save" onclick="saveSign();" />
</form>
</body>
</html>
