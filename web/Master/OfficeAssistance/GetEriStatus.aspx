<%@ Page Language="C#" Inherits="Master_OfficeAssistance_GetEriStatus" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>GetEriStatus</title>
<script type="text/javascript">
    // The list fills the window below its heading, and keeps its scroll over a post back.
    function SetHeight() { var p = document.getElementById("Panel2"); p.style.height = Math.max(200, window.innerHeight - p.offsetTop - 60) + "px"; }
    function SetScrollAmt() {
        var p = document.getElementById("Panel2");
        p.scrollTop = +document.getElementById("HdnScrollAmount").value || 0;
        p.scrollLeft = +document.getElementById("HdnScrollLeft").value || 0;
    }
    function KeepScrollAmt(p) { document.getElementById("HdnScrollAmount").value = p.scrollTop; document.getElementById("HdnScrollLeft").value = p.scrollLeft; }
    // The first row whose column of the sort chosen starts with the text typed is shown and marked.
    function SearchDetail(box, grid, opt, hdn) {
        var col = +(opt.value || (opt.querySelector && (opt.querySelector("input:checked") || {}).value) || 1), text = box.value.toLowerCase(), i, row;
        hdn.value = "";
        for (i = 0; i < grid.rows.length; i++) {
            row = grid.rows[i];
            row.style.background = "";
            if (text != "" && hdn.value == "" && row.cells.length > col && row.cells[col].innerText.toLowerCase().indexOf(text) == 0) {
                row.style.background = "lightsteelblue";
                row.scrollIntoView();
                hdn.value = i;
            }
        }
        return true;
    }
</script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:LinkButton ID="LnkCO_Home" runat="server" Text="Home" />
        <asp:LinkButton ID="LnkTax" runat="server" Text="Tax" OnClick="LnkTax_Click" />
        <asp:Label ID="LblAssYear" runat="server" Text="Assessment Year" />
        <asp:DropDownList ID="DdlAssYear" runat="server" OnSelectedIndexChanged="DdlAssYear_SelectedIndexChanged" AutoPostBack="true">
            <asp:ListItem Value="0">All</asp:ListItem><asp:ListItem Value="2026">2026-2027</asp:ListItem><asp:ListItem Value="2025">2025-2026</asp:ListItem>
            <asp:ListItem Value="2024">2024-2025</asp:ListItem><asp:ListItem Value="2023">2023-2024</asp:ListItem><asp:ListItem Value="2022">2022-2023</asp:ListItem>
            <asp:ListItem Value="2021">2021-2022</asp:ListItem><asp:ListItem Value="2020">2020-2021</asp:ListItem><asp:ListItem Value="2019">2019-2020</asp:ListItem>
            <asp:ListItem Value="2018">2018-2019</asp:ListItem><asp:ListItem Value="2017">2017-2018</asp:ListItem><asp:ListItem Value="2016">2016-2017</asp:ListItem>
            <asp:ListItem Value="2015">2015-2016</asp:ListItem><asp:ListItem Value="2014">2014-2015</asp:ListItem>
        </asp:DropDownList>
        <asp:Button ID="BtnExit" runat="server" Text="Exit" />
        <asp:Label ID="LblSearch" runat="server" Text="Search" />
        <asp:TextBox ID="TxtSearch" runat="server" />
        <asp:RadioButtonList ID="Rdoopt" runat="server" OnSelectedIndexChanged="Rdoopt_SelectedIndexChanged" AutoPostBack="true" RepeatDirection="Horizontal">
            <asp:ListItem Value="1" Selected="True">Code</asp:ListItem><asp:ListItem Value="2">Name</asp:ListItem><asp:ListItem Value="3">PAN</asp:ListItem>
            <asp:ListItem Value="4">A.Y.</asp:ListItem><asp:ListItem Value="5">Date of Filing</asp:ListItem><asp:ListItem Value="6">Status</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Label ID="Label1" runat="server" Text="Show" />
        <asp:DropDownList ID="DDLTypes" runat="server" OnSelectedIndexChanged="DDLTypes_SelectedIndexChanged" AutoPostBack="true">
            <asp:ListItem Value="0">All</asp:ListItem><asp:ListItem Value="1">Not filed yet</asp:ListItem><asp:ListItem Value="2">Filed</asp:ListItem>
            <asp:ListItem Value="3">ITR-V downloaded</asp:ListItem>
        </asp:DropDownList>
        <asp:HiddenField ID="HdnScrollAmount" runat="server" />
        <asp:HiddenField ID="HdnScrollLeft" runat="server" />
        <asp:HiddenField ID="HdnSelRow" runat="server" />
        <asp:CheckBox ID="Chkall" runat="server" />
        <asp:Panel ID="Panel2" runat="server" style="overflow:auto" onscroll="KeepScrollAmt(this)">
            <asp:LinkButton ID="LnkCodeno" runat="server" OnClick="LnkCodeno_Click" Text="Code" />
            <asp:LinkButton ID="Lnkname" runat="server" OnClick="Lnkname_Click" Text="Name" />
            <asp:LinkButton ID="LnkPan" runat="server" OnClick="LnkPan_Click" Text="PAN" />
            <asp:LinkButton ID="LnkAssYear" runat="server" OnClick="LnkAssYear_Click" Text="A.Y." />
            <asp:LinkButton ID="LnkDtFile" runat="server" OnClick="LnkDtFile_Click" Text="Date of Filing" />
            <asp:LinkButton ID="LnkStatus" runat="server" OnClick="LnkStatus_Click" Text="Status" />
            <asp:GridView ID="GridClient" runat="server" AutoGenerateColumns="False" ShowHeader="False" EmptyDataText="No return sent through the ERI gateway."
                OnRowDataBound="GridClient_RowDataBound" OnRowCommand="GridClient_RowCommand">
                <Columns>
                    <asp:TemplateField><ItemTemplate><asp:CheckBox ID="CheckBox1" runat="server" /><asp:HiddenField ID="Hdnqueid" runat="server" Value='<%# Eval("queid") %>' /></ItemTemplate></asp:TemplateField>
                    <asp:BoundField DataField="codeno" />
                    <asp:BoundField DataField="name" />
                    <asp:BoundField DataField="Paccno" />
                    <asp:BoundField DataField="AssYear" />
                    <asp:BoundField DataField="DateOfFile" />
                    <asp:BoundField DataField="Status" />
                    <asp:BoundField DataField="DitwsMsg" />
                    <asp:TemplateField><ItemTemplate><asp:LinkButton ID="LnkItrv" runat="server" CommandName="Select" CommandArgument='<%# Container.DataItemIndex %>' Text="ITR-V" />
                        <asp:HiddenField ID="HdnDob" runat="server" Value='<%# Eval("Dob") %>' /><asp:HiddenField ID="HdnRevised" runat="server" Value='<%# Eval("Revised") %>' /></ItemTemplate></asp:TemplateField>
                    <asp:TemplateField><ItemTemplate><asp:HiddenField ID="Hdnflname" runat="server" Value='<%# Eval("flname") %>' /></ItemTemplate></asp:TemplateField>
                </Columns>
            </asp:GridView>
        </asp:Panel>
        <a id="lnkhelp89" runat="server"></a>
        <asp:Button ID="Btnpurchase" runat="server" Text="Purchase credit" />
        <asp:Button ID="BtnGetCredit" runat="server" OnClick="BtnGetCredit_Click" Text="Credit" />
        <asp:Button ID="Btnok" runat="server" OnClick="Btnok_Click" Text="Get status" />
        <asp:UpdateProgress ID="UpdtPrg" runat="server"><ProgressTemplate>...</ProgressTemplate></asp:UpdateProgress>
        <asp:UpdatePanel ID="Upnl1" runat="server" />
    </form>
</body>
</html>
