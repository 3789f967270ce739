<%@ Page Language="C#" Inherits="Master_Forms_AddressList" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Addresses</title>
<script type="text/javascript">
    // The grid's rows (RowDataBound): shown under the mouse, and the one clicked chosen (its city id in the hidden field).
    function mover(row) { row.style.backgroundColor = '#ddeeff'; }
    function mout(row) { row.style.backgroundColor = row.className == 'chosen' ? '#bbccee' : ''; }
    function selectRo(row, hiddenId, index, ctid) {
        var rows = row.parentNode.rows;
        for (var i = 0; i < rows.length; i++) { rows[i].className = ''; rows[i].style.backgroundColor = ''; }
        row.className = 'chosen'; row.style.backgroundColor = '#bbccee';
        document.getElementById(hiddenId).value = ctid;
    }
</script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button3" runat="server" Text="Modify" OnClick="Button3_Click" />
        <asp:Button ID="Button5" runat="server" Text="Delete" OnClick="Button5_Click" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="true" OnRowDataBound="GridView1_RowDataBound" />
        <asp:HiddenField ID="HiddenField1" runat="server" />
    </form>
</body>
</html>
