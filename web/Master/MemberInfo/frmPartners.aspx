<%@ Page Language="C#" Inherits="Master_MemberInfo_frmPartners" Culture="en-GB" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Partners</title>
<script type="text/javascript">
    // A row clicked is marked and its place in the grid (from 0, the heading not counted) goes to the hidden field Delete reads.
    function SelectRow(row) {
        if (row.rowIndex < 1) return;
        for (var i = 1; i < row.parentNode.rows.length; i++) row.parentNode.rows[i].style.background = "";
        row.style.background = "lightsteelblue";
        document.getElementById("HdnRowNumber").value = row.rowIndex - 1;
    }
    // Delete: a row picked first, then asked.
    function SureToDeleteRow(hidden) {
        if (hidden.value == "") { alert("Select a row first."); return false; }
        return confirm("Are you sure you want to delete this row?");
    }
    // A code typed (changed since the box was entered) fills the row from the party (frmGetDetail's DataFor=3:
    // name~PAN~address~city~state code~PIN~status~Aadhaar~); the import button's pick brings the party's Aadhaar after it.
    function SetCurrentValue(box) { box.feWas = box.value.trim(); }
    function feClient(code, fill) {
        var x = new XMLHttpRequest();
        x.open("GET", "frmGetDetail.aspx?DataFor=3&AddrId=0&Code=" + encodeURIComponent(code), true);
        x.onload = function () { var p = x.responseText.split("~"); if (p.length > 7) fill(p); };
        x.send();
    }
    function FillClientDetail(code, name, pan, address, city, state, pin) {
        var aadhaar = arguments[arguments.length - 1], c = code.value.trim();
        if (c == "" || c == code.feWas) return true;
        code.feWas = c;
        feClient(c, function (p) {
            name.value = p[0]; pan.value = p[1]; address.value = p[2].replace(/\s+/g, " ").trim(); city.value = p[3]; pin.value = p[5]; aadhaar.value = p[7];
            for (var i = 0; p[4] != "" && i < state.options.length; i++) if (Number(state.options[i].value) == Number(p[4])) state.selectedIndex = i;
        });
        return true;
    }
    function FillClientAadhar(code, aadhaar) {
        feAfterPick = function () { feClient(code.value.trim(), function (p) { aadhaar.value = p[7]; }); };
        return false;
    }
    // The shares' totals: the rows of partners not retired, as one fraction over their denominators' least common multiple
    // (shares in percent have none: the numerators added).
    function feShares(grid, loss) {
        var s = loss ? "Loss" : "", l = 1, shares = [], gcd = function (a, b) { return b ? gcd(b, a % b) : a; };
        for (var i = 1; i < grid.rows.length; i++) {
            var f = function (n) { return grid.rows[i].querySelector("input[name$='$" + n + "']"); }, n = f("TxtNum" + s), d = f("TxtDen" + s), r = f("TxtRetireDate");
            if (!n || n.value.trim() == "" || (r && r.value.trim() != "")) continue;
            var den = parseInt(d && d.value, 10) || 0;
            shares.push([parseFloat(n.value) || 0, den]);
            if (den > 0) l = l * den / gcd(l, den);
        }
        var num = shares.reduce(function (t, x) { return t + (x[1] > 0 ? x[0] * l / x[1] : x[0]); }, 0);
        if (document.getElementById("TxtTotalNum" + s)) document.getElementById("TxtTotalNum" + s).value = shares.length ? Math.round(num * 100) / 100 : "";
        if (document.getElementById("TxtTotalDeno" + s)) document.getElementById("TxtTotalDeno" + s).value = shares.some(function (x) { return x[1] > 0; }) ? l : "";
    }
    function SetNumerator(box, grid) { feShares(grid, false); }
    function SetDenominator(box, total, grid) { feShares(grid, false); }
    function SetNumeratorLoss(box, grid) { feShares(grid, true); }
    function SetDenominatorLoss(box, total, grid) { feShares(grid, true); }
    window.addEventListener("load", function () { var g = document.getElementById("grdPartners"); if (g) { feShares(g, false); feShares(g, true); } });
    // Exit: the shares of the partners in force, where given (a total of none or 0: not given), are to total the whole (a
    // percentage 100, the fraction chosen in the pane its denominator); the partners' loss shares too. Else Exit is refused.
    function CheckShare(pane, num, den, what) {
        var fraction = pane && pane.querySelector("input[value='2']:checked"), whole = fraction ? den.value.trim() : "100";
        if (!Number(num.value) || Number(num.value) == Number(whole) && whole != "") return true;
        alert("The " + (what || "profit") + " shares total " + num.value + (fraction ? "/" + den.value : "%") + ", not " + (fraction ? "1" : "100%") + ".");
        return false;
    }
    function CheckSharePartner(pane, num, den, numLoss, denLoss) { return CheckShare(pane, num, den) && CheckShare(pane, numLoss, denLoss, "loss"); }
    // The dates of a row (dd/mm/yyyy) as the box is left (type 1 the joining, 2 the retirement): retired not before joined;
    // with the year (whose 31 March ends it), joined by its end. A date refused keeps the focus.
    function feDate(box) {
        var m = /^\s*(\d{1,2})[\/-](\d{1,2})[\/-](\d{4})/.exec(box.value), d = m && new Date(+m[3], m[2] - 1, +m[1]);
        return box.value.trim() == "" ? null : (d && d.getMonth() == m[2] - 1 ? d : NaN);
    }
    function CheckJoinRetireDate(join, retire, type, year) {
        var b = feDate(type == 1 ? join : retire), j = feDate(join), r = feDate(retire), msg = "";
        if (b !== null && isNaN(b)) msg = "Enter the date as dd/mm/yyyy.";
        else if (j && r && r < j) msg = "The retirement date is before the joining date.";
        else if (year && type == 1 && j && j > new Date(year, 2, 31)) msg = "The joining date is after 31/03/" + year + ".";
        if (msg) alert(msg);
        return msg == "";
    }
    // The boxes' onbeforedeactivate (a check refusing to let the focus go) as the focus leaves them.
    document.addEventListener("focusout", function (e) {
        var s = e.target.getAttribute && e.target.getAttribute("onbeforedeactivate");
        if (s && new Function(s).call(e.target) === false) setTimeout(function () { e.target.focus(); }, 0);
    });
</script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:Label ID="LblHeading" runat="server" /> <asp:Label ID="LblClientCode" runat="server" /> <asp:Label ID="LblAssYear" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:Panel ID="pnlPartnerHead" runat="server">
            <table id="TblPartnerHead" runat="server" visible="false"><tr><td>Partners</td></tr></table>
            <table id="TblMemberHead" runat="server" visible="false"><tr><td>Members</td></tr></table>
            <table id="TblDirectorHead" runat="server" visible="false"><tr><td>Directors</td></tr></table>
        </asp:Panel>
        <asp:Panel ID="panelPartner" runat="server">
        <asp:GridView ID="grdPartners" runat="server" AutoGenerateColumns="false" OnRowDataBound="grdPartners_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="Sr"><ItemTemplate><%# Eval("SrNo") %></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Code"><ItemTemplate><asp:TextBox ID="TxtCode" runat="server" Text='<%# Eval("Code") %>' /><asp:Button ID="BttnImport" runat="server" Text="..." /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Name"><ItemTemplate><asp:TextBox ID="TxtName" runat="server" Text='<%# Eval("Name") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="PAN"><ItemTemplate><asp:TextBox ID="TxtPan" runat="server" Text='<%# Eval("Pan") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Status"><ItemTemplate><asp:DropDownList ID="DdlStatus" runat="server" DataTextField="StatusDesc" DataValueField="StateCode" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Share Profit"><ItemTemplate><asp:TextBox ID="TxtNum" runat="server" Text='<%# Eval("PRrt") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Of"><ItemTemplate><asp:TextBox ID="TxtDen" runat="server" Text='<%# Eval("PRrt1") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Share Loss"><ItemTemplate><asp:TextBox ID="TxtNumLoss" runat="server" Text='<%# Eval("PRRTLS") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Of"><ItemTemplate><asp:TextBox ID="TxtDenLoss" runat="server" Text='<%# Eval("PRRT1LS") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Address"><ItemTemplate><asp:TextBox ID="TxtAddress" runat="server" Text='<%# Eval("Address") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="City"><ItemTemplate><asp:TextBox ID="TxtCity" runat="server" Text='<%# Eval("City") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="State"><ItemTemplate><asp:DropDownList ID="DdlState" runat="server" DataTextField="StateName" DataValueField="StateCode" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="PIN"><ItemTemplate><asp:TextBox ID="TxtPin" runat="server" Text='<%# Eval("PinCode") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Country"><ItemTemplate><asp:DropDownList ID="DdlCountry" runat="server" DataTextField="CountryName" DataValueField="CountryCode" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Joined"><ItemTemplate><asp:TextBox ID="TxtJoinDate" runat="server" Text='<%# Eval("JoinDate") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Retired"><ItemTemplate><asp:TextBox ID="TxtRetireDate" runat="server" Text='<%# Eval("RetireDate") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Aadhaar"><ItemTemplate><asp:TextBox ID="TxtprAadhar" runat="server" Text='<%# Eval("prAadhar") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Partner ID (LLP)"><ItemTemplate><asp:TextBox ID="TxtPid" runat="server" Text='<%# Eval("Prllpid") %>' /></ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        </asp:Panel>
        <asp:Panel ID="panel1" runat="server">
        <asp:GridView ID="GrdDirector" runat="server" AutoGenerateColumns="false" OnRowDataBound="GrdDirector_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="Sr"><ItemTemplate><%# Eval("SrNo") %></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Designation"><ItemTemplate><asp:TextBox ID="TxtDesignation" runat="server" Text='<%# Eval("Designation") %>' /><asp:DropDownList ID="DdlDesignation" runat="server" Visible="false"><asp:ListItem Value=""></asp:ListItem><asp:ListItem Value="MD">Managing Director</asp:ListItem><asp:ListItem Value="DIR">Director</asp:ListItem><asp:ListItem Value="CEO">Chief Executive Officer</asp:ListItem><asp:ListItem Value="CFO">Chief Financial Officer</asp:ListItem><asp:ListItem Value="MGR">Manager</asp:ListItem></asp:DropDownList></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Code"><ItemTemplate><asp:TextBox ID="TxtCode" runat="server" Text='<%# Eval("Code") %>' /><asp:Button ID="BttnImport" runat="server" Text="..." /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Name"><ItemTemplate><asp:TextBox ID="TxtName" runat="server" Text='<%# Eval("Name") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="PAN"><ItemTemplate><asp:TextBox ID="TxtPan" runat="server" Text='<%# Eval("Pan") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Address"><ItemTemplate><asp:TextBox ID="TxtAddress" runat="server" Text='<%# Eval("Address") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="City"><ItemTemplate><asp:TextBox ID="TxtCity" runat="server" Text='<%# Eval("City") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="State"><ItemTemplate><asp:DropDownList ID="DdlState" runat="server" DataTextField="StateName" DataValueField="StateCode" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="PIN"><ItemTemplate><asp:TextBox ID="TxtPin" runat="server" Text='<%# Eval("PinCode") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Country"><ItemTemplate><asp:DropDownList ID="DdlCountry" runat="server" DataTextField="CountryName" DataValueField="CountryCode" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Joined"><ItemTemplate><asp:TextBox ID="TxtJoinDate" runat="server" Text='<%# Eval("JoinDate") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Retired"><ItemTemplate><asp:TextBox ID="TxtRetireDate" runat="server" Text='<%# Eval("RetireDate") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="DIN"><ItemTemplate><asp:TextBox ID="TxtDIN" runat="server" Text='<%# Eval("Prllpid") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Aadhaar"><ItemTemplate><asp:TextBox ID="TxtprAadhar" runat="server" Text='<%# Eval("prAadhar") %>' /></ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        </asp:Panel>
        <asp:Panel ID="pnlNumDeno" runat="server">
            <table id="tblnumdeno" runat="server"><tr><td>
                <asp:TextBox ID="TxtTotalNum" runat="server" /><asp:TextBox ID="TxtTotalDeno" runat="server" />
                <asp:TextBox ID="TxtTotalNumLoss" runat="server" /><asp:TextBox ID="TxtTotalDenoLoss" runat="server" />
            </td></tr></table>
        </asp:Panel>
        <asp:Panel ID="PaneChk" runat="server">
            <asp:RadioButtonList ID="RdoShareIn" runat="server">
                <asp:ListItem Value="1">Percentage</asp:ListItem>
                <asp:ListItem Value="2">Fraction</asp:ListItem>
            </asp:RadioButtonList>
            <asp:CheckBox ID="ChkCons" runat="server" Text="Consolidated" />
        </asp:Panel>
        <asp:HiddenField ID="HdnStatus" runat="server" />
        <asp:HiddenField ID="HdnRowNumber" runat="server" />
        <asp:HiddenField ID="HdnRdoFlag" runat="server" />
        <asp:HiddenField ID="HdnPRDR" runat="server" />
        <asp:HiddenField ID="HdnTemp" runat="server" />
        <asp:TextBox ID="TxtTemp" runat="server" />
        <asp:Button ID="BttnAdd" runat="server" Text="Add" OnClick="BttnAdd_Click" />
        <asp:Button ID="BttnDelete" runat="server" Text="Delete" OnClick="BttnDelete_Click" />
        <asp:Button ID="BttnDeleteAll" runat="server" Text="Delete All" OnClick="BttnDeleteAll_Click" />
        <asp:Button ID="BttnImportFromMCA" runat="server" Text="Import From MCA Portal" Visible="false" />
        <asp:Button ID="BttnImportFromROC" runat="server" Text="Import From ROC" Visible="false" OnClick="BttnImportFromROC_Click" />
        <asp:Button ID="btnPick" runat="server" Text="Pick" OnClick="btnPick_Click" />
        <asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
    </form>
</body>
</html>
