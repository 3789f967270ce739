<%@ Page Language="C#" Inherits="MailManager_AddNewContactGroup" %>
<html>
<head runat="server"><title>Contact</title>
<script type="text/javascript" src="AddressBook.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<div id="dvShContact" runat="server" style="display: none">
<asp:HiddenField ID="hdnUserLavel" runat="server" />
<asp:HiddenField ID="hdnUserID" runat="server" />
<asp:HiddenField ID="hdnAddressBookID" runat="server" />
<asp:HiddenField ID="hdnBlank" runat="server" />
<asp:Button ID="BtnCoff" runat="server" Text="Select party" />
<table>
<tr><td>Party code</td><td><asp:TextBox ID="txtCOffClientCode" runat="server" /></td></tr>
<tr><td>Name</td><td><asp:TextBox ID="txtName" runat="server" /></td></tr>
<tr><td>Display name</td><td><input type="text" id="txtDisplayName" /></td></tr>
<tr><td>E-mail ID</td><td><asp:TextBox ID="txtEmailID" runat="server" /></td></tr>
<tr><td>Mobile</td><td><input type="text" id="txtMobileNo" /></td></tr>
<tr><td>Phone</td><td><asp:TextBox ID="txtPhoneNo" runat="server" /></td></tr>
<tr><td>Fax</td><td><asp:TextBox ID="txtFaxNo" runat="server" /></td></tr>
<tr><td>Address</td><td><asp:TextBox ID="txtAddress1" runat="server" /> <asp:TextBox ID="txtAddress2" runat="server" /><asp:TextBox ID="txtBlank" runat="server" style="display: none" /></td></tr>
<tr><td>City</td><td><asp:TextBox ID="txtCity" runat="server" /></td></tr>
<tr><td>PIN</td><td><asp:TextBox ID="txtPinCode" runat="server" /></td></tr>
<tr><td>State</td><td><asp:DropDownList ID="CmbStateCode" runat="server" /></td></tr>
<tr><td>Seen by</td><td><select id="ddlShare"><option value="0">Me</option><option value="2">Every user</option></select></td></tr>
<tr><td>Groups</td><td><asp:CheckBoxList ID="ChkLstGroup" runat="server" /></td></tr>
</table>
<input type="button" id="btnSave" value="Save" onclick="return saveContact();" />
<input type="button" id="btnCancel" value="Cancel" onclick="location.href = 'AddressBookNew.aspx';" />
</div>
<div id="dvCrtGroup" runat="server" style="display: none">
Group <input type="text" id="txtNewGroup" /> Display name <input type="text" id="txtNewGroupDisplay" />
<input type="button" id="btnSaveGroup" value="Save group" onclick="return createGroup();" />
<input type="button" id="btnCancelGroup" value="Cancel" onclick="location.href = 'AddressBookNew.aspx?Action=Group';" />
</div>
</form>
</body>
</html>
