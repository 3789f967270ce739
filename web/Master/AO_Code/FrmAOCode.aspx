<%@ Page Language="C#" Inherits="Master_AO_Code_FrmAOCode" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zsc" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>AO code</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button1" runat="server" Text="Show" OnClick="Button1_Click" />
        <asp:DropDownList ID="DropDownList1" runat="server" />
        <asp:DropDownList ID="DropDownList2" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <zsc:UserListControl ID="UserListControl1" runat="server" />
        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
        <asp:Button ID="btnExit" runat="server" Text="Select" OnClick="btnExit_Click" />
    </form>
</body>
</html>
