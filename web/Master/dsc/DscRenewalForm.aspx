<%@ Page Language="C#" Inherits="Master_dsc_DscRenewalForm" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>DscRenewalForm</title></head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtFormDate" runat="server" />
        <asp:TextBox ID="txtPanNo" runat="server" />
        <asp:TextBox ID="txtCodeNo" runat="server" />
        <asp:TextBox ID="txtApplicantName" runat="server" />
        <asp:TextBox ID="txtOrgName" runat="server" />
        <asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Select party" />
    </form>
</body>
</html>
