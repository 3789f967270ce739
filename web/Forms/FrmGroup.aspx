<%@ Page Language="C#" Inherits="Forms_FrmGroup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Forms_FrmGroup</title>
<script type="text/javascript">
    // A group code typed is looked up (FrmBlank.aspx answers True for one in use): one in use is refused and cleared.
    function CheckCodeExit(box, type, userId) {
        if (box.value == '') return true;
        var x = new XMLHttpRequest();
        x.open('GET', 'FrmBlank.aspx?RStr=' + encodeURIComponent(box.value) + '&Type=' + type + '&UserId=' + userId, false);
        x.send(null);
        if (x.responseText.indexOf('True') != 0) return true;
        alert('Code ' + box.value + ' is already used.');
        box.value = '';
        return false;
    }
</script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnSave" runat="server" Text="Save" OnClick="BtnSave_Click" />
        <asp:Button ID="Exit" runat="server" Text="Close" OnClick="Exit_Click" />
        <asp:GridView ID="Grid" runat="server" OnRowDataBound="Grid_RowDataBound" OnSelectedIndexChanged="Grid_SelectedIndexChanged">
            <Columns><asp:ButtonField DataTextField="Group Code" CommandName="Select" /></Columns>
        </asp:GridView>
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
        <asp:Button ID="BtnClear" runat="server" Text="Clear" OnClick="BtnClear_Click" />
        <asp:Button ID="btnDelete" runat="server" Text="btnDelete" OnClick="btnDelete_Click" />
    </form>
</body>
</html>
