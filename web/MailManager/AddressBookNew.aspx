<%@ Page Language="C#" Inherits="MailManager_AddressBookNew" %>
<html>
<head runat="server"><title>Address Book</title>
<script type="text/javascript" src="AddressBook.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<ul>
<li><a id="lnkNewContact" href="AddNewContactGroup.aspx?Action=1">New contact</a></li>
<li><a id="lnkContacts" href="AddressBookNew.aspx">Contacts</a></li>
<li><a id="lnkGroups" href="AddressBookNew.aspx?Action=Group">Groups</a></li>
<li><a id="lnkDeleteGroup" href="DeleteGroup.aspx">Delete a group</a></li>
<li><a href="MailBox.aspx">Mailbox</a></li>
</ul>
<div id="dvMainContact" runat="server">
<input type="text" id="txtFilter" /> <select id="ddlFilterBy"><option value="Name">Name</option><option value="EmailID">E-mail ID</option></select>
<input type="button" id="btnSearch" value="Search" onclick="return FillAddressGrid(-1, 1);" />
<span id="contactCount"></span>
<table id="contacts"></table>
<span id="pages"></span>
</div>
<div id="dvMainGroup" runat="server" style="display: none">
<table id="groups"></table>
<asp:HiddenField ID="hdnGrpID2SaveEdit" runat="server" />
Group <asp:TextBox ID="txtGrpName" runat="server" />
Display name <asp:TextBox ID="txtDsplGrpName" runat="server" />
Icon <asp:FileUpload ID="FlGrpUpload" runat="server" />
<asp:Button ID="BtnGrpSave" runat="server" Text="Save group" OnClick="BtnGrpSave_Click" />
<input type="button" id="btnNewGroup" value="New group" onclick="location.href = 'AddNewContactGroup.aspx?Action=2';" />
</div>
</form>
</body>
</html>
