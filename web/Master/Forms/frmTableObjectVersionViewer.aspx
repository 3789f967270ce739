<%@ Page Language="C#" Inherits="Master_Forms_frmTableObjectVersionViewer" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmTableObjectVersionViewer</title></head>
<body>
    <form id="form1" runat="server">
        <asp:FileUpload ID="FileUpload1" runat="server" />
        <asp:GridView ID="GridView1" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Show" OnClick="Button1_Click" />
    </form>
</body>
</html>
