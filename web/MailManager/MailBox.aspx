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
<input type="text" id="txtFolderName" /> <input type="button" id="btnAddFolder" value="New folder" onclick="return addFolder();" />
<a href="#" id="lnkAccounts" onclick="return chooseAccounts();">Accounts shown</a>
<div id="tools">
<input type="text" id="txtSearch" /> <input type="button" id="btnSearch" value="Search" onclick="return search();" />
<select id="ddlFilter"></select> <input type="button" id="btnFilter" value="Apply filter" onclick="return applyFilter();" /><br />
<input type="button" id="btnStar" value="Star" onclick="return act('SETSTARFLAG&amp;emailUniqueId=#ids&amp;sflag=1');" />
<input type="button" id="btnUnstar" value="Unstar" onclick="return act('SETSTARFLAG&amp;emailUniqueId=#ids&amp;sflag=0');" />
<input type="button" id="btnRead" value="Mark read" onclick="return act('SETMARKFLAG&amp;emailUniqueId=#ids&amp;flagtype=1' + box());" />
<input type="button" id="btnUnread" value="Mark unread" onclick="return act('SETMARKFLAG&amp;emailUniqueId=#ids&amp;flagtype=0' + box());" />
<input type="button" id="btnDelete" value="Delete" onclick="return confirm('Delete the selected mails?') &amp;&amp; act('DELETEEMAILS&amp;emailUniqueIds=#ids' + box());" />
<select id="ddlLabel"></select> <input type="button" id="btnAddLabel" value="Add label" onclick="return label('ADDLABEL');" />
<input type="button" id="btnRemoveLabel" value="Remove label" onclick="return label('REMOVELABEL');" />
<select id="ddlFolder"></select> <input type="button" id="btnMove" value="Move" onclick="return moveMails();" />
<input type="button" id="btnGive" value="Give to user" onclick="return giveMails();" />
<input type="button" id="btnShare" value="Share" onclick="return shareMails();" />
<input type="button" id="btnReplyAll" value="Reply all" onclick="return compose(23);" />
<input type="button" id="btnForward" value="Forward" onclick="return compose(32);" />
</div>
<iframe id="selFrame" style="display:none;width:420px;height:320px"></iframe>
<table id="mails"></table>
</form>
</body>
</html>
