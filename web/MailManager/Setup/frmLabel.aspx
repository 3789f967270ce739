<%@ Page Language="C#" Inherits="MailManager_Setup_frmLabel" %>
<html>
<head runat="server"><title>Labels</title>
<script type="text/javascript" src="MailSetup.js"></script>
</head>
<body>
<form id="form1" runat="server">
<a href="../MailBox.aspx">Mailbox</a>
<h3>Labels</h3>
<div id="dvLabels"></div>
<input type="hidden" id="hdnLabelId" value="0" />
Label <input type="text" id="txtLabelText" /> Tag <input type="text" id="txtLabelTag" /> Colour <input type="text" id="txtBackColor" value="#ffff99" />
<asp:RadioButtonList ID="rblstLabelType" runat="server" RepeatLayout="Flow"><asp:ListItem Value="0">Public</asp:ListItem><asp:ListItem Value="1" Selected="True">Private</asp:ListItem></asp:RadioButtonList>
<input type="button" id="btnSave" value="Save" onclick="saveLabel();" />
<script type="text/javascript">listLabels();</script>
</form>
</body>
</html>
