<%@ Page Language="C#" Inherits="Master_DataCorrection_DataCheck" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>DataCheck</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="DropDownList1" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:ListBox ID="ListBox1" runat="server" />
        <asp:Panel ID="Panel1" runat="server" />
    </form>
</body>
</html>
