<%@ Page Language="C#" Inherits="Master_OfficeAssistance_Update_UserId" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Update_UserId</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="ddlQuestion" runat="server" />
        <asp:TextBox ID="txtEnclav" runat="server" />
        <asp:Label ID="Label3" runat="server" />
        <asp:Label ID="lbluserval" runat="server" />
        <asp:Label ID="lblUserName" runat="server" />
        <asp:Label ID="lblpassval" runat="server" />
        <asp:Label ID="lblpassword" runat="server" />
        <asp:Label ID="lblHead" runat="server" />
        <asp:Label ID="lblusercreate" runat="server" />
        <asp:TextBox ID="txtCreateUser" runat="server" />
        <asp:Label ID="Label4" runat="server" />
        <asp:Label ID="lblMessage" runat="server" />
        <asp:TextBox ID="txtAnswer" runat="server" />
        <asp:Label ID="lblQuestion" runat="server" />
        <asp:Label ID="lblAnswer" runat="server" />
        <asp:Button ID="bttnOK" runat="server" Text="OK" OnClick="bttnOK_Click" />
        <asp:Label ID="lblresult" runat="server" />
        <asp:TextBox ID="txtCode" runat="server" />
        <asp:HiddenField ID="hdnTAN" runat="server" />
        <asp:HiddenField ID="hdnREG" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:Label ID="lblName" runat="server" />
    </form>
</body>
</html>
