<%@ Page Language="C#" Inherits="Master_BackupRestore_frmImport" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmImport</title>
    <script type="text/javascript">
        // The parties of the export file loaded (GridView1: a tick, then the code): all ticked or none (ChkAll).
        function SelectAll(chk, grid) {
            for (var i = 1; i < grid.rows.length; i++) {
                var box = grid.rows[i].cells[0].getElementsByTagName('input')[0];
                if (box) box.checked = chk.checked;
            }
        }
        // Import (BttnImport): a party ticked, and the page's own check (action=ajax, R01) of the codes that already exist,
        // whose data the import clears, confirmed.
        function CheckClientSelection(grid) {
            var codes = [];
            for (var i = 1; i < grid.rows.length; i++) {
                var box = grid.rows[i].cells[0].getElementsByTagName('input')[0];
                if (box && box.checked) codes.push(grid.rows[i].cells[1].innerText.replace(/^\s+|\s+$/g, ''));
            }
            if (codes.length == 0) { alert('Please Select a Party to Import.'); return false; }
            var x = new XMLHttpRequest();
            x.open('POST', location.pathname + location.search + (location.search == '' ? '?' : '&') + 'action=ajax&actionId=R01', false);
            x.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
            x.send('postData=' + encodeURIComponent(codes.join(',')));
            if (x.responseText.indexOf('Error#') == 0) { alert(x.responseText.substring(6)); return false; }
            return confirm(x.responseText);
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:Button ID="BttnImport" runat="server" Text="Import" OnClick="BttnImport_Click" />
        <asp:Button ID="BttnLoadList" runat="server" Text="Load" OnClick="BttnLoadList_Click" />
        <asp:CheckBox ID="ChkAll" runat="server" />
        <asp:FileUpload ID="FluRestore" runat="server" />
        <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:CheckBox ID="ChkParty" runat="server" /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="LblHead" runat="server" />
        <asp:DropDownList ID="cboYear" runat="server" OnSelectedIndexChanged="cboYear_SelectedIndexChanged" AutoPostBack="true" />
        <div id="divDisable" runat="server"></div>
        <asp:GridView ID="grvCMS" runat="server" OnSelectedIndexChanging="grvCMS_SelectedIndexChanging"><Columns><asp:TemplateField><ItemTemplate>
            <asp:HiddenField ID="hdnID" runat="server" Value='<%# Eval("ID") %>' /><asp:HiddenField ID="hdnDown" runat="server" /><asp:HiddenField ID="hdnDownPath" runat="server" />
            <asp:LinkButton ID="lnkList" runat="server" CommandName="Select" Text="List parties" /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
        <asp:Panel ID="pnlCms" runat="server" />
        <div id="yearText" runat="server"></div>
        <asp:Button ID="BttnExit" runat="server" Text="Exit" OnClick="BttnExit_Click" />
        <asp:Button ID="btnImportCMS" runat="server" Text="Files from CMS" OnClick="btnImportCMS_Click" />
    </form>
</body>
</html>
