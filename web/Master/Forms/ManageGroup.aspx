<%@ Page Language="C#" Inherits="Master_Forms_ManageGroup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_ManageGroup</title>
<script type="text/javascript">
    // The parties FillCtr hands in hdnData (CodeNo, Name, Father Name, PAN, Status) listed with a tick each.
    function listParties() {
        var rows = JSON.parse(document.getElementById('hdnData').value || '[]'), t = document.getElementById('Parties');
        for (var i = 0; i < rows.length; i++) {
            var tr = t.insertRow(-1), box = document.createElement('input');
            box.type = 'checkbox';
            box.value = rows[i].CodeNo;
            box.onclick = tickParties;
            tr.insertCell(-1).appendChild(box);
            for (var k in rows[i]) tr.insertCell(-1).innerText = rows[i][k] == null ? '' : rows[i][k];
        }
        tickParties();
    }
    // The ticked parties' codes, joined by commas, go to HdnSelectClientId, which Update puts in the group chosen.
    function tickParties() {
        var boxes = document.getElementById('Parties').getElementsByTagName('input'), codes = [];
        for (var i = 0; i < boxes.length; i++) if (boxes[i].checked) codes.push(boxes[i].value);
        document.getElementById('HdnSelectClientId').value = codes.join(',');
    }
    // Add/Modify: the group form in a window of its own; once it is closed, the groups are listed again (the link's post).
    function addModifyGroup(link) {
        var w = window.open('../../Forms/FrmGroup.aspx', 'FrmGroup');
        var t = setInterval(function () { if (w.closed) { clearInterval(t); location.href = link.href; } }, 500);
        return false;
    }
    window.onload = listParties;
</script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button1" runat="server" Text="Update group" OnClick="Button1_Click" />
        <asp:Button ID="Button3" runat="server" Text="Exit" />
        <asp:Button ID="Button5" runat="server" Text="Delete group" OnClick="Button5_Click" />
        <asp:DropDownList ID="DropDownList1" runat="server" />
        <asp:GridView ID="Grid" runat="server" OnRowDataBound="Grid_RowDataBound" OnSelectedIndexChanged="Grid_SelectedIndexChanged">
            <Columns><asp:ButtonField DataTextField="Group Code" CommandName="Select" /></Columns>
        </asp:GridView>
        <asp:HiddenField ID="hdnData" runat="server" />
        <table id="Parties"></table>
        <asp:HiddenField ID="hdnGroupCode" runat="server" />
        <asp:HiddenField ID="HdnSelectClientId" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:Button ID="Button2" runat="server" Text="Parties in no group" OnClick="Button2_Click" />
        <asp:Button ID="Button4" runat="server" Text="All parties" OnClick="Button4_Click" />
        <asp:LinkButton ID="lnkAddModify" runat="server" Text="Add/Modify group" OnClientClick="return addModifyGroup(this);" OnClick="lnkAddModify_Click" />
    </form>
</body>
</html>
