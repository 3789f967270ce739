<%@ Page Language="C#" Inherits="CalriMex_webUpdateDb" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>webUpdateDb</title>
    <script type="text/javascript">
        // Proceed (btnProceed): each database of the grid of failed updates (software id, database) is updated again
        // through ajaxUpdateDB.aspx, whose answers ("0~[db]result#~~") are shown under the grid.
        function proceedUpdation(gridId) {
            var grid = document.getElementById(gridId), out = document.getElementById('divResult');
            out.innerHTML = '';
            if (grid == null) { out.innerHTML = 'No database waits for its update.'; return false; }
            for (var i = 1; i < grid.rows.length; i++) {
                var x = new XMLHttpRequest();
                x.open('GET', 'ajaxUpdateDB.aspx?swid=' + encodeURIComponent(grid.rows[i].cells[0].innerText) + '&dbname='
                    + encodeURIComponent(grid.rows[i].cells[1].innerText) + '&_=' + new Date().getTime(), false);
                x.send(null);
                var line = document.createElement('div');
                line.innerText = x.responseText.split('~')[1].replace(/#$/, '');
                out.appendChild(line);
            }
            return false;
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnProceed" runat="server" Text="Proceed" />
        <asp:GridView ID="grvSwDetail" runat="server" />
        <div id="divResult"></div>
        <asp:HiddenField ID="hdnYesNo" runat="server" />
        <asp:MultiView ID="mvwDt" runat="server">
            <asp:View ID="vwAskCms" runat="server"></asp:View>
            <asp:View ID="vwProcess" runat="server"></asp:View>
        </asp:MultiView>
        <asp:Button ID="btnYes" runat="server" Text="Yes" OnClick="btnYes_Click" />
        <asp:Button ID="btnNo" runat="server" Text="btnNo" OnClick="btnNo_Click" />
    </form>
</body>
</html>
