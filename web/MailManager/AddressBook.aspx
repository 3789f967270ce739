<%@ Page Language="C#" Inherits="MailManager_AddressBook" %>
<html>
<head runat="server"><title>Address Book</title>
<script type="text/javascript" src="AddressBook.js"></script></head>
<body>
<form id="form1" runat="server">
<ul>
<li><a id="lnkNewContact" href="AddNewContactGroup.aspx?Action=1">New contact</a></li>
<li><a id="lnkContacts" href="AddressBookNew.aspx">Contacts</a></li>
<li><a id="lnkGroups" href="AddressBookNew.aspx?Action=Group">Groups</a></li>
<li><a id="lnkDeleteGroup" href="DeleteGroup.aspx">Delete a group</a></li>
<li><a href="MailBox.aspx">Mailbox</a></li>
</ul>
<input type="text" id="txtFilter" /> <input type="button" id="btnSearch" value="Search" onclick="return listContacts();" />
<span id="contactCount"></span>
<table id="contacts"></table>
<asp:HiddenField ID="hdnUserLavel" runat="server" />
<asp:HiddenField ID="hdnUserID" runat="server" />
<asp:DropDownList ID="CmbStateCode" runat="server" />
<asp:HiddenField ID="hdnAddressBookID" runat="server" />
<asp:HiddenField ID="hdnReqQryStr" runat="server" />
<asp:Button ID="BtnCoff" runat="server" Text="Select party" />
<asp:TextBox ID="txtCOffClientCode" runat="server" />
<asp:TextBox ID="txtCOffClientName" runat="server" />
<asp:HiddenField ID="hdnBlank" runat="server" />
<asp:CheckBoxList ID="ChkLstGroup" runat="server" />
</form>
<script type="text/javascript">listContacts();</script>
</body>
</html>
