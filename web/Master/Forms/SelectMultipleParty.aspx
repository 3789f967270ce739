<%@ Page Language="C#" Inherits="Master_Forms_NewFolder1_SelectMultipleParty" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Select Parties</title>
<script type="text/javascript">
    // The parties (the page's GETLISTJSONDATA for this page's rtype and the group chosen), a box each: a tick is kept by the
    // page (rwaj, Qtype 1 or 2) and the codes ticked go to hdnData as ,'A','B', which OK reads.
    function list() {
        var x = new XMLHttpRequest();
        x.open("GET", location.search + "&QType=GETLISTJSONDATA&HdnGroupCode=" + encodeURIComponent(document.getElementById("HdnGroupCode").value));
        x.onload = function () {
            var rows = JSON.parse(x.responseText), t = document.getElementById("tblParties"), h = document.getElementById("hdnData");
            var cols = ["CodeNo", "Name", "Father Name", "PAN", "Status"];
            h.value = "";
            while (t.rows.length > 1) t.deleteRow(1);
            for (var i = 0; i < rows.length; i++) {
                var r = rows[i], tr = t.insertRow(-1);
                tr.insertCell(-1).innerHTML = "<input type='checkbox' onclick='tick(this)'" + (r.Chk ? " checked" : "") + ">";
                tr.cells[0].firstChild.value = r.CodeNo;
                for (var j = 0; j < cols.length; j++) tr.insertCell(-1).textContent = r[cols[j]] == null ? "" : r[cols[j]];
                if (r.Chk) h.value += ",'" + r.CodeNo + "'";
            }
        };
        x.send();
    }
    // A tick: kept by the page before OK can be clicked (a call waited for), so that the page OK leads to clears it.
    function tick(box) {
        var rtype = /[?&]rtype=(\d+)/i.exec(location.search), h = document.getElementById("hdnData"), code = ",'" + box.value + "'";
        var x = new XMLHttpRequest();
        x.open("GET", "SelectMultipleParty.aspx?rwaj=1&Qtype=" + (box.checked ? 1 : 2) + "&rtype=" + (rtype ? rtype[1] : 0) + "&Codeno=" + encodeURIComponent(box.value), false);
        x.send();
        h.value = box.checked ? h.value + code : h.value.replace(code, "");
    }
    // Group: the parties of the groups typed (their codes, separated by commas; All for every party).
    function grpCode(id) {
        var g = prompt("Group codes, separated by commas (All for every party)", document.getElementById(id).value);
        if (g != null) { document.getElementById(id).value = g; list(); }
    }
    window.onload = list;
</script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdnData" runat="server" />
        <asp:HiddenField ID="hdnType" runat="server" />
        <asp:HiddenField ID="HdnGroupCode" runat="server" Value="All" />
        <table id="tblParties"><tr><th></th><th>Code</th><th>Name</th><th>Father Name</th><th>PAN</th><th>Status</th></tr></table>
        <asp:Button ID="BtnGroupCode" runat="server" Text="Group" />
        <asp:Button ID="btnOk" runat="server" Text="OK" OnClick="btnOk_Click" />
        <asp:Button ID="btnExit" runat="server" Text="Exit" />
    </form>
</body>
</html>
