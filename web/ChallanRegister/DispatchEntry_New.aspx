<%@ Page Language="C#" Inherits="ChallanRegister_DispatchEntry_New" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc" %>
<html>
<head runat="server"><title></title><script type="text/javascript" src="../Master/JsDateScript.js"></script>
<script type="text/javascript">
// The grid's cell hooks (GridCurrTD the cell). sc: the Confirm cell chosen; a row without a dispatch date (the cell
// before it) takes the page's date, which the tick then sends with the row.
function sc(td) {
    var d = td.previousElementSibling;
    if (coText(d) == '') d.innerText = document.getElementById('txtDispDate').value;
}
// validateDate: the dispatch date left; a date before the challan's (the cell before it) is refused (false: the grid
// leaves the cell as it was saved).
function validateDate(td) {
    var c = coText(td.previousElementSibling), d = feParseDate(coText(td)), ch = feParseDate(c);
    if (d != null && ch != null && d < ch) { alert('The dispatch date cannot be before the challan date (' + c + ')'); return false; }
}
</script></head>
<body>
<form id="form1" runat="server">
<cc:co_grid ID="Grd" runat="server" />
<asp:Label ID="LblSwName" runat="server" />
<asp:RadioButtonList ID="RblType" runat="server" OnSelectedIndexChanged="RblType_SelectedIndexChanged"><asp:ListItem Value="0">All pending</asp:ListItem><asp:ListItem Value="1">Dispatched from the date</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RbtnSoftware" runat="server" OnSelectedIndexChanged="RbtnSoftware_SelectedIndexChanged"><asp:ListItem Value="220">All</asp:ListItem><asp:ListItem Value="1">Tax</asp:ListItem><asp:ListItem Value="289">24Q</asp:ListItem><asp:ListItem Value="288">26Q</asp:ListItem><asp:ListItem Value="287">26QB</asp:ListItem><asp:ListItem Value="286">26QC</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txtDispDate" runat="server" OnTextChanged="txtDispDate_TextChanged" />
</form>
</body>
</html>
