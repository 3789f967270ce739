<%@ Page Language="C#" Inherits="Forms_FrmGroup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Forms_FrmGroup</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnSave" runat="server" Text="BtnSave" OnClick="BtnSave_Click" />
        <asp:Button ID="Exit" runat="server" Text="Exit" OnClick="Exit_Click" />
        <asp:GridView ID="Grid" runat="server" OnRowDataBound="Grid_RowDataBound" OnSelectedIndexChanged="Grid_SelectedIndexChanged" />
        <asp:GridView ID="GridView1" runat="server" />
        <asp:HiddenField ID="HddnField" runat="server" />
        <asp:HiddenField ID="HdnShMdl" runat="server" />
        <asp:TextBox ID="TextBox1" runat="server" />
        <asp:TextBox ID="TxtAddress" runat="server" />
        <asp:TextBox ID="txtCPerson" runat="server" />
        <asp:TextBox ID="txtCPhone" runat="server" />
        <asp:TextBox ID="TxtEmail" runat="server" />
        <asp:TextBox ID="TxtGroupCodeNo" runat="server" />
        <asp:TextBox ID="TxtGroupName" runat="server" />
        <asp:TextBox ID="TxtGroupRefCodeNo" runat="server" />
        <asp:TextBox ID="TxtId" runat="server" />
        <asp:TextBox ID="TxtPhoneNo" runat="server" />
    </form>
</body>
</html>
