<%@ Page Language="C#" Inherits="MailManager_Setup_frmEmailAccount" %>
<html>
<head runat="server"><title></title>
<script type="text/javascript" src="MailSetup.js"></script>
</head>
<body>
<form id="form1" runat="server">
<asp:Label ID="lblHead" runat="server" />
<asp:Label ID="lblResult" runat="server" />
<asp:ValidationSummary ID="ValidationSummary1" runat="server" />
<asp:HyperLink ID="hlnkSign" runat="server" Text="Signature" Visible="false" />
<asp:TextBox ID="txtEmailID" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtEmailID" ErrorMessage="E-mail ID required" />
<asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtEmailID" ErrorMessage="Invalid E-mail ID" ValidationExpression="\S+@\S+" />
<asp:TextBox ID="txtEmailUserId" runat="server" />
<asp:TextBox ID="txtDisplayName" runat="server" />
<asp:TextBox ID="txtPassword" runat="server" TextMode="Password" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtPassword" ErrorMessage="Password required" />
<asp:CheckBox ID="chkOutSame" runat="server" />
<asp:TextBox ID="txtOutEmailUserId" runat="server" />
<asp:TextBox ID="txtOutEmailPassword" runat="server" TextMode="Password" />
<asp:DropDownList ID="ddlDownloadInterval" runat="server"><asp:ListItem>5</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem Selected="True">15</asp:ListItem><asp:ListItem>30</asp:ListItem><asp:ListItem>60</asp:ListItem></asp:DropDownList>
<asp:CheckBox ID="chkIncoming" runat="server" />
<asp:CheckBox ID="chkForceDownload" runat="server" />
<asp:CheckBox ID="chkOutgoing" runat="server" />
<asp:CheckBox ID="chkCatchAll" runat="server" />
<asp:CheckBox ID="chkManualSetting" runat="server" />
<asp:TextBox ID="txtInMailServer" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtInMailServer" ErrorMessage="Incoming mail server required" />
<asp:TextBox ID="txtInPort" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtInPort" ErrorMessage="Incoming port required" />
<asp:CheckBox ID="chkInSSL" runat="server" />
<asp:TextBox ID="txtOutMailServer" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="txtOutMailServer" ErrorMessage="Outgoing mail server required" />
<asp:TextBox ID="txtOutPort" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="txtOutPort" ErrorMessage="Outgoing port required" />
<asp:CheckBox ID="chkOutSSL" runat="server" />
<asp:HiddenField ID="hdnUserId" runat="server" />
<div id="dvUserList" runat="server"><asp:Repeater ID="rptList" runat="server"><ItemTemplate><div><label><input type="checkbox" name="chkUser" value="<%# Eval("UserId") %>" <%# Convert.ToInt32(Eval("isSelected")) == 1 ? "checked=\"checked\"" : "" %> />
<%# Eval("FirstName") %> (<%# Eval("UserName") %>)</label></div></ItemTemplate></asp:Repeater></div>
<asp:HiddenField ID="hdnView" runat="server" />
<asp:HyperLink ID="hlnkCopy" runat="server" Text="Copy" Visible="false" />
<asp:Button ID="btnOk" runat="server" Text="OK" OnClientClick="setUsers();" OnClick="btnOk_Click" />
<asp:Button ID="btnCancel" runat="server" Text="Cancel" />
<asp:Button ID="btnDelete" runat="server" Text="Delete" OnClick="btnDelete_Click" />
</form>
</body>
</html>
