<%@ Page Language="C#" Inherits="Master_OfficeAssistance_FrmOfsgroup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmofsgroup</title>
<script type="text/javascript">
    // A row clicked is marked and its party's code (the row's hidden field) goes to the hidden field Select reads.
    function selectedRow(code, party, grid, row) {
        for (var i = 1; i < grid.rows.length; i++) grid.rows[i].style.background = "";
        row.style.background = "lightsteelblue";
        party.value = code.value;
    }
    // Select: refused until a party is picked.
    function CheckIsSelect(party) {
        if (party.value != "") return true;
        alert("Select a party first.");
        return false;
    }
</script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="CmdSelect" runat="server" Text="Select" OnClick="CmdSelect_Click" />
        <input type="hidden" id="HdnPartyCode" runat="server" />
        <asp:Label ID="LblPCode" runat="server" />
        <asp:Label ID="lblsoft" runat="server" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged">
            <Columns>
                <asp:TemplateField HeaderText="Code"><ItemTemplate><asp:HiddenField ID="HdnCode" runat="server" Value='<%# Eval("codeno") %>' /><%# Eval("codeno") %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="name" HeaderText="Name" />
                <asp:TemplateField HeaderText="Business"><ItemTemplate><asp:Label ID="TxtAd8" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Gross Total"><ItemTemplate><asp:Label ID="TxtAd10" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Deductions"><ItemTemplate><asp:Label ID="TxtAd11" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Total Income"><ItemTemplate><asp:Label ID="TxtAd12" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Tax"><ItemTemplate><asp:Label ID="TxtAd14" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="TDS"><ItemTemplate><asp:Label ID="TxtAd15" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Advance Tax"><ItemTemplate><asp:Label ID="TxtAd18" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Filed on"><ItemTemplate><asp:Label ID="TxtDate" runat="server" /></ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:Button ID="CmdCancel" runat="server" Text="Cancel" OnClick="CmdCancel_Click" />
    </form>
</body>
</html>
