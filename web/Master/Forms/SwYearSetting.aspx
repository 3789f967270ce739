<%@ Page Language="C#" Inherits="Master_Forms_SwYearSetting" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>SwYearSetting</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button2" runat="server" Text="Button2" OnClick="Button2_Click" />
        <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" />
        <asp:Button ID="btnUpdateAll" runat="server" Text="btnUpdateAll" />
        <asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
    </form>
</body>
</html>
