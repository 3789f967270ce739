<%@ Page Language="C#" Inherits="Master_Forms_ManageGroup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_ManageGroup</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
        <asp:Button ID="Button3" runat="server" Text="Button3" />
        <asp:Button ID="Button5" runat="server" Text="Button5" OnClick="Button5_Click" />
        <asp:DropDownList ID="DropDownList1" runat="server" />
        <asp:GridView ID="Grid" runat="server" OnRowDataBound="Grid_RowDataBound" OnSelectedIndexChanged="Grid_SelectedIndexChanged">
            <Columns><asp:ButtonField DataTextField="Group Code" CommandName="Select" /></Columns>
        </asp:GridView>
        <asp:HiddenField ID="hdnData" runat="server" />
        <asp:HiddenField ID="hdnGroupCode" runat="server" />
        <asp:HiddenField ID="HdnSelectClientId" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:Button ID="Button2" runat="server" Text="Button2" OnClick="Button2_Click" />
        <asp:Button ID="Button4" runat="server" Text="Button4" OnClick="Button4_Click" />
        <asp:LinkButton ID="lnkAddModify" runat="server" Text="lnkAddModify" OnClick="lnkAddModify_Click" />
    </form>
</body>
</html>
