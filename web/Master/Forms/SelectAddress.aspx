<%@ Page Language="C#" Inherits="Master_Forms_SelectAddress" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Select address</title><script type="text/javascript">
// A row clicked is the address chosen (its id to the hidden field); Select hands it back to the opener's picker as its id and its
// parts from the fourth column on (id~flat no.~building~...~e-mail), Cancel as none.
var chosen;
function selectRo(rowId, hdn) {
    if (chosen) chosen.style.background = '';
    chosen = document.getElementById(rowId);
    chosen.style.background = 'silver';
    document.getElementById(hdn).value = chosen.cells[0].innerText.trim();
}
function returnvl(hdn) {
    if (!chosen) { alert('Select an address'); return false; }
    window.returnValue = [chosen.cells[0]].concat(Array.prototype.slice.call(chosen.cells, 3)).map(function (c) { return c.innerText.trim(); }).join('~');
    window.close();
    return false;
}
// Blank address: the parts of a row (as Select hands them), all empty, and no address id.
function fillBlank(rowId) {
    window.returnValue = new Array(document.getElementById(rowId).cells.length - 2).join('~');
    window.close();
    return false;
}
</script></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnCancel" runat="server" Text="Cancel" />
        <asp:Button ID="BtnOK" runat="server" Text="Select" />
        <asp:Button ID="Button1" runat="server" Text="Blank address" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="true" OnRowDataBound="GridView1_RowDataBound" />
        <asp:HiddenField ID="HdType" runat="server" />
        <asp:HiddenField ID="HdnAddNo" runat="server" />
        <asp:HiddenField ID="HdnCodeNo" runat="server" />
    </form>
</body>
</html>
