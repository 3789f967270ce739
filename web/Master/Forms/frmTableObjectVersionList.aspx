<%@ Page Language="C#" Inherits="Master_Forms_frmTableObjectVersionList" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmTableObjectVersionList</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GridView1" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:DropDownList ID="ddlSoftware" runat="server" OnSelectedIndexChanged="ddlSoftware_SelectedIndexChanged" AutoPostBack="true" />
        <asp:Button ID="Button2" runat="server" Text="Download" OnClick="Button2_Click" />
    </form>
</body>
</html>
