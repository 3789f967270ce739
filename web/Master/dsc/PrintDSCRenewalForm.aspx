<%@ Page Language="C#" Inherits="Master_dsc_PrintDSCRenewalForm" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>PrintDSCRenewalForm</title></head>
<body>
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="RadioButtonList1" runat="server" />
        <asp:RadioButtonList ID="RadioButtonList3" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Print" OnClick="Button1_Click" />
    </form>
</body>
</html>
