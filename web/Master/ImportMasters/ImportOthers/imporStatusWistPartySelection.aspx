<%@ Page Language="C#" Inherits="Master_ImportMasters_ImportOthers_imporStatusWistPartySelection" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Import Parties</title>
<script type="text/javascript">
    // A grid row's control by its ID (the grid gives it as GridView1_<ID>_<row>).
    function rowField(row, id) { return row.querySelector("[id*='_" + id + "_']"); }
    // The header's box and status list (RowDataBound): every row ticked or not, every row given the status chosen.
    function chkUnchk(box) {
        var g = document.getElementById('GridView1');
        for (var i = 1; i < g.rows.length; i++) { var c = rowField(g.rows[i], 'CheckBox1'); if (c && !c.disabled) c.checked = box.checked; }
    }
    function SetStatus(list) {
        var g = document.getElementById('GridView1');
        for (var i = 1; i < g.rows.length; i++) { var s = rowField(g.rows[i], 'DrpDwnStatusLst'); if (s) s.value = list.value; }
    }
    // OK: each ticked row needs a status (AjxImport reads it as a number).
    function CheckForStatus(grid) {
        for (var i = 1; i < grid.rows.length; i++) {
            var r = grid.rows[i];
            if (rowField(r, 'CheckBox1').checked && rowField(r, 'DrpDwnStatusLst').value == '') {
                alert('Select the status of ' + rowField(r, 'lbnFl').innerText); return false;
            }
        }
        return true;
    }
    // OK: the grid's rows from row i on imported one by one through AjxImport.aspx?SoftID=<soft> (a ticked row, or, with
    // "Import transactions", a row of a party already on file); then AjxImport's ImportStatus: DONE, or the errors kept.
    // A row answered ERROR~message~page (its year's database missing) stops there: the message, then that page.
    function ImportDataByAjax(soft, grid, i) {
        var x = new XMLHttpRequest(), e = encodeURIComponent, trans = document.getElementById('ChkTrans');
        while (i < grid.rows.length && !rowField(grid.rows[i], 'CheckBox1').checked && !(trans && trans.checked && rowField(grid.rows[i], 'HdnCode4Pan').value != '')) i++;
        if (i < grid.rows.length) {
            var r = grid.rows[i], v = function (id) { var c = rowField(r, id); return e(c ? c.value : ''); };
            var upd = document.getElementById('ChkUpdatePmNam'), tanPan = document.querySelector("input[name='rdBtnTanPan']:checked");
            x.open('GET', 'AjxImport.aspx?SoftID=' + e(soft) + '&folderpath=' + e(document.getElementById('hdnfolderpath').value) +
                '&IsItrTag=' + e(document.getElementById('hdnIsItrTag').value || 'false') + '&Trans=' + !!(trans && trans.checked) +
                '&UpdatePmNam=' + !!(upd && upd.checked) + '&rdBtnTanPan=' + (tanPan ? tanPan.value : '1') +
                '&chk=' + rowField(r, 'CheckBox1').checked + '&txtCode=' + v('TextBox1') + '&txt_Code1=' + v('txt_Code1') +
                '&Code4Pan=' + v('HdnCode4Pan') + '&Status=' + v('DrpDwnStatusLst') + '&sFileName=' + e(rowField(r, 'lbnFl').innerText) +
                '&PanNo=' + e(r.cells[3].innerText.trim()) + '&Tan=' + e(r.cells[6].innerText.trim()) + '&itrpwd=' + v('txtPassword'));
            x.onload = function () { var p = x.responseText.split('~'); if (p[0] == 'ERROR') { alert(p[1]); location.href = p[2]; return; } ImportDataByAjax(soft, grid, i + 1); };
        } else {
            x.open('GET', 'AjxImport.aspx?SoftID=ImportStatus&_=' + new Date().getTime());
            x.onload = function () {
                if (x.responseText != 'DONE') { alert(JSON.parse(x.responseText).map(function (t) { return t.Particular; }).join('\n')); return; }
                alert('Successfully Imported.');
                var home = '../../Forms/utilityform.aspx', to = new URL(document.getElementById('hdnExitFrom').value || home, location.href);
                location.href = to.origin == location.origin ? to.href : home;
            };
        }
        x.send();
    }
</script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Panel ID="Panel1" runat="server">
        Import <asp:Label ID="lblImportType" runat="server" />
        <asp:Label ID="lblTotalNoOfRec" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:RadioButtonList ID="rdBtnTanPan" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rdBtnTanPan_SelectedIndexChanged">
            <asp:ListItem Value="1" Selected="True">Match by PAN</asp:ListItem><asp:ListItem Value="2">Match by TAN</asp:ListItem>
        </asp:RadioButtonList>
        <asp:CheckBox ID="ChkUpdatePmNam" runat="server" Text="Update existing parties" AutoPostBack="true" OnCheckedChanged="ChkUpdatePmNam_CheckedChanged" />
        <asp:CheckBox ID="ChkUpdateNameInBussNm" runat="server" Text="Keep the name as business name" />
        <asp:CheckBox ID="ChkTrans" runat="server" Text="Import transactions" />
        <asp:CheckBox ID="ChkDataAlreadyImported" runat="server" Text="Data already imported" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:TemplateField><ItemTemplate> <asp:CheckBox ID="CheckBox1" runat="server" Checked="true" /> <asp:Label ID="lbnFl" runat="server" Text='<%# Eval("IdName") %>' /> </ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Code"><ItemTemplate> <asp:TextBox ID="TextBox1" runat="server" /> <asp:TextBox ID="txtCodeDbExist" runat="server" style="display:none" /> <asp:TextBox ID="txt_Code1" runat="server" style="display:none" /> </ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="Name" HeaderText="Name" />
                <asp:BoundField DataField="PAN" HeaderText="PAN" />
                <asp:BoundField DataField="Address" HeaderText="Address" />
                <asp:TemplateField HeaderText="Status"><ItemTemplate> <asp:DropDownList ID="DrpDwnStatusLst" runat="server">
                    <asp:ListItem Value=""></asp:ListItem><asp:ListItem Value="01">[01] Individual</asp:ListItem><asp:ListItem Value="03">[03] H.U.F.</asp:ListItem>
                    <asp:ListItem Value="05">[05] Firm</asp:ListItem><asp:ListItem Value="07">[07] AOP</asp:ListItem><asp:ListItem Value="08">[08] AOP Trust</asp:ListItem>
                    <asp:ListItem Value="09">[09] Body Of Individual</asp:ListItem><asp:ListItem Value="10">[10] Artificial Jurdicial Person</asp:ListItem>
                    <asp:ListItem Value="11">[11] Co-Operative Society</asp:ListItem><asp:ListItem Value="12">[12] Company Public Interested</asp:ListItem>
                    <asp:ListItem Value="13">[13] Company Public Not Interested</asp:ListItem><asp:ListItem Value="14">[14] Company Private</asp:ListItem>
                    <asp:ListItem Value="16">[16] Local Authority</asp:ListItem></asp:DropDownList>
                    <asp:HiddenField ID="HdnPCode" runat="server" Value='<%# Eval("IdName") %>' /> <asp:HiddenField ID="HdnCode4Pan" runat="server" />
                    <asp:HiddenField ID="hdnStatusOrCompanyType" runat="server" /> <asp:HiddenField ID="hdnSubStatus" runat="server" />
                    <asp:HiddenField ID="hdnXmlForm" runat="server" /> <asp:HiddenField ID="hdnFilingDate" runat="server" /> </ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="TAN" HeaderText="TAN" />
                <asp:TemplateField HeaderText="Year"><ItemTemplate></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Password"><ItemTemplate> <asp:TextBox ID="txtPassword" runat="server" /> </ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:HiddenField ID="hdnfolderpath" runat="server" />
        <asp:HiddenField ID="hdnIsItrTag" runat="server" />
        <asp:HiddenField ID="hdnExitFrom" runat="server" />
        <asp:Button ID="btnOK" runat="server" Text="OK" OnClick="btnOK_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
        </asp:Panel>
    </form>
</body>
</html>
