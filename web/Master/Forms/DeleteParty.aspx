<%@ Page Language="C#" Inherits="Master_Forms_DeleteParty" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Delete Party</title>
<script type="text/javascript">
    // Delete: the parties listed are deleted once the user confirms; a remark left empty takes the text the page passes.
    function deleteParty(grid, remark) {
        var g = document.getElementById(grid);
        if (!g || !confirm("Delete the parties listed?")) return false;
        var boxes = g.getElementsByTagName("input");
        for (var i = 0; i < boxes.length; i++) if (boxes[i].value == "") boxes[i].value = remark;
        return true;
    }
</script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="CodeNo" HeaderText="Code" />
                <asp:BoundField DataField="Name" HeaderText="Name" />
                <asp:BoundField DataField="PAN" HeaderText="PAN" />
                <asp:TemplateField HeaderText="Remarks"><ItemTemplate> <asp:TextBox ID="TxtRemark" runat="server" /></ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:Button ID="BtnOK" runat="server" Text="Delete" OnClick="BtnOK_Click1" />
    </form>
</body>
</html>
