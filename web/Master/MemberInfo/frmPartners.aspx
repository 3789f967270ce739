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
