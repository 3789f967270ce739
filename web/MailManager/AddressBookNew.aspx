<%@ Page Language="C#" Inherits="MailManager_AddressBookNew" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<div id="dvMainContact" runat="server"></div>
<div id="dvMainGroup" runat="server"></div>
<asp:HiddenField ID="hdnGrpID2SaveEdit" runat="server" />
<asp:TextBox ID="txtGrpName" runat="server" />
<asp:TextBox ID="txtDsplGrpName" runat="server" />
<asp:FileUpload ID="FlGrpUpload" runat="server" />
<asp:Button ID="BtnGrpSave" runat="server" Text="Save group" OnClick="BtnGrpSave_Click" />
</form>
</body>
</html>
