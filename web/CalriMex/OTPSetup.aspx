<%@ Page Language="C#" Inherits="CalriMex_OTPSetup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>OTP</title>
    <script type="text/javascript" src="UserManagement/UserManagement.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:CheckBox ID="chkAdminapplicable" runat="server" />
        <asp:CheckBox ID="chkAdminapplicableLocal" runat="server" />
        <asp:CheckBox ID="chkClientapplicable" runat="server" />
        <asp:CheckBox ID="chkClientapplicableLocal" runat="server" />
        <asp:CheckBox ID="chkEmployeeapplicable" runat="server" />
        <asp:CheckBox ID="chkEmployeeapplicableLocal" runat="server" />
        <asp:CheckBox ID="chkLocal" runat="server" />
        <asp:CheckBox ID="chkOfficeapplicable" runat="server" />
        <asp:CheckBox ID="chkOfficeapplicableLocal" runat="server" />
        <asp:Button ID="btnShow" runat="server" Text="Save" OnClick="btnShow_Click" />
        <asp:Button ID="btnExit" runat="server" Text="Save and exit" OnClick="btnExit_Click" />
    </form>
</body>
</html>
