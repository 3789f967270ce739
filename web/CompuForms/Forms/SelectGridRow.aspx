<%@ Page Language="C#" Inherits="CompuForms_Forms_SelectGridRow" %>
<html><head runat="server"><title></title>
<script type="text/javascript">
// The list of a Form 15CA page's Import (its ImportRemiteeDetail15CA opened it): the row clicked goes back to that page.
window.onload = function () {
    var grid = document.getElementById('grdRowSelect');
    for (var i = 1; grid && i < grid.rows.length; i++)
        grid.rows[i].onclick = function () {
            var values = [];
            for (var j = 0; j < this.cells.length; j++) values.push(this.cells[j].innerText.trim());
            window.opener.SetRemitee15CA(values);
            window.close();
        };
};
</script>
</head><body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:GridView ID="grdRowSelect" runat="server" />
</form></body></html>
