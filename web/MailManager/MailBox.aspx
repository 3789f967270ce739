<%@ Page Language="C#" Inherits="MailManager_MailBox" %>
<html>
<head runat="server"><title>Mail</title>
</head>
<body>
<script type="text/javascript">var <asp:Literal ID="ltr" runat="server" />;</script>
<script type="text/javascript" src="MailBox.js"></script>
<form id="form1" runat="server">
<table id="tblMarQue" runat="server"><tr><td>CalriMex Mail</td></tr></table>
<asp:Label ID="lblLogedIn" runat="server" />
<ul>
<li><a id="lnkCompose" href="frmSendMail.aspx">Compose</a></li>
<li><a href="AddressBook.aspx">Address Book</a></li>
<li><a href="CreateTemplate.aspx?RqType=OPEN">Templates</a></li>
<li><a href="Setup/frmSignatureSetup.aspx?ActType=FILL&amp;objId=<%= Session["UserId"] %>&amp;objType=3">Signature</a></li>
<li><a href="Setup/frmLabel.aspx">Labels</a></li>
<li><a href="FilterSetup.aspx">Filters</a></li>
<li><a href="Setup/frmLogedUserDefaultSetting.aspx">Default Account</a></li>
<li id="liSetup" runat="server"><a href="AdminSetup.aspx">Mail Setup</a></li>
<li id="liSetup1" runat="server"><a href="Setup/frmUserAccount.aspx">Users</a></li>
<li id="liEmailSetup" runat="server"><a href="Setup/frmEmailAccount.aspx">Mail Accounts</a></li>
<li id="liEmailSetup1" runat="server"><a href="AdminSetup.aspx" onclick="if (current &amp;&amp; current[1] == 1) this.href = 'Setup/frmVirtualAccounts.aspx?emailAutoId=' + current[0];">Virtual Accounts</a></li>
<li><a href="#" onclick="return exitMail();">Exit</a></li>
</ul>
<ul id="folders"></ul>
<table id="mails"></table>
</form>
</body>
</html>
