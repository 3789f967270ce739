<%@ Page Language="C#" Inherits="Master_OfficeAssistance_Challan_Status_Inquiry" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Challan_Status_Inquiry</title>
<script type="text/javascript">
    // A statement's row clicked is marked and its code, year, form and quarter (cells 1, 3 and 4, "form/quarter") go to the
    // hidden fields the reports read.
    function setMouseClick(row) {
        for (var i = 0; i < row.parentNode.rows.length; i++) row.parentNode.rows[i].style.background = "";
        row.style.background = "#7fceff";
        var fq = row.cells[4].innerText.split("/");
        document.getElementById("hdnCodeNo").value = row.cells[1].innerText.trim();
        document.getElementById("hdnAssYear").value = row.cells[3].innerText.trim();
        document.getElementById("hdnFormNo").value = fq[0].trim();
        document.getElementById("hdnQtr").value = fq[1].trim();
    }
    // The start script: the list as tall as the window leaves it (setSize), the statement picked before the post (OldRow,
    // set after it) scrolled into view (SetScroll).
    function setSize() {
        var d = document.getElementById("PnlList");
        d.style.overflow = "auto";
        d.style.height = Math.max(200, window.innerHeight - d.offsetTop - 20) + "px";
    }
    function SetScroll() {
        setTimeout(function () { if (window.OldRow) OldRow.scrollIntoView(); }, 0);
    }
    // The reports: refused until a statement is picked.
    function Check1() {
        if (document.getElementById("hdnCodeNo").value != "") return true;
        alert("Select a statement first.");
        return false;
    }
    // Request: the statements whose second box is ticked go to the server, which answers when none is.
    function TotalSelect() {
        return true;
    }
    // Import ('') and Process selected ('2'): the statements ticked (left in the session) listed in a window of their own,
    // ErrorPage.aspx and ErrorPage2.aspx (ErrorPage1.aspx for '1').
    function winOpen(n) {
        window.open("ErrorPage" + n + ".aspx", "ErrorPage" + n);
    }
</script>
</head>
<body>
    <form id="form1" runat="server" DefaultButton="Button4">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:Button ID="Button5" runat="server" Text="Update in return" OnClick="Button5_Click" />
        <asp:RadioButtonList ID="RadioButtonList1" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0">Not checked</asp:ListItem><asp:ListItem Value="1">Checked</asp:ListItem><asp:ListItem Value="2">All</asp:ListItem>
        </asp:RadioButtonList>
        <asp:CheckBox ID="chkUnBooked" runat="server" />
        <asp:TextBox ID="txtfrom" runat="server" />
        <asp:TextBox ID="txtto" runat="server" />
        <asp:Panel ID="Panel3" runat="server" />
        <asp:TextBox ID="txtchkfrom" runat="server" />
        <asp:TextBox ID="txtchkto" runat="server" />
        <asp:Button ID="btnRequest" runat="server" Text="Request" OnClick="Button3_Click" />
        <asp:Button ID="BttnImport" runat="server" Text="Import" OnClick="BttnImport_Click" />
        <asp:Button ID="Button2" runat="server" Text="Print" OnClick="Button2_Click" />
        <asp:Button ID="Button1" runat="server" Text="Print details" OnClick="Button1_Click" />
        <asp:CheckBox ID="CheckBox1" runat="server" />
        <asp:Button ID="Button6" runat="server" Text="Process selected" OnClick="Button6_Click" />
        <div id="PnlList"><asp:Repeater ID="RptData" runat="server">
            <HeaderTemplate><table id="Statements"><tr><th></th><th>Code</th><th>Name</th><th>A.Y.</th><th>Form/Qtr</th><th>Filed on</th><th>Token No.</th><th>Action</th><th>Remark</th><th>Checked</th><th>Unbooked challans</th><th>Unbooked entries</th><th>Checked on</th><th></th><th></th><th></th><th>FVU received</th></tr></HeaderTemplate>
            <ItemTemplate><tr id="tr" runat="server">
                <td><asp:CheckBox ID="chk" runat="server" /><asp:CheckBox ID="CheckBox2" runat="server" /><asp:CheckBox ID="CheckBox3" runat="server" /></td>
                <td runat="server" innertext='<%# Eval("CodeNo") %>'></td>
                <td runat="server" innertext='<%# Eval("Name") %>'></td>
                <td runat="server" innertext='<%# Eval("AssYear") %>'></td>
                <td runat="server" innertext='<%# Eval("FormNo") + "/" + Eval("Quarter") %>'></td>
                <td runat="server" innertext='<%# Eval("FilingDate") %>'></td>
                <td runat="server" innertext='<%# Eval("TokenNo") %>'></td>
                <td><span id="pactYN" runat="server" innertext='<%# Eval("ActionTakenOn") %>'></span></td>
                <td><span id="pactrm" runat="server" innertext='<%# Eval("ActionRemark") %>'></span></td>
                <td runat="server" innertext='<%# Eval("nIsChecked") %>'></td>
                <td runat="server" innertext='<%# Eval("NoOfUnbookedChallan") %>'></td>
                <td runat="server" innertext='<%# Eval("NoOfTdsentriesUnbooked") %>'></td>
                <td runat="server" innertext='<%# Eval("chkdate") %>'></td>
                <td></td><td></td><td></td>
                <td runat="server" innertext='<%# Eval("FVU_Rec_Date") %>'></td>
            </tr></ItemTemplate>
            <FooterTemplate></table></FooterTemplate>
        </asp:Repeater></div>
        <asp:DropDownList ID="ddlFormNo" runat="server">
            <asp:ListItem>ALL</asp:ListItem><asp:ListItem>24Q</asp:ListItem><asp:ListItem>26Q</asp:ListItem><asp:ListItem>27Q</asp:ListItem><asp:ListItem>27EQ</asp:ListItem>
        </asp:DropDownList>
        <asp:DropDownList ID="ddlQtr" runat="server">
            <asp:ListItem>ALL</asp:ListItem><asp:ListItem Value="1">Q1</asp:ListItem><asp:ListItem Value="2">Q2</asp:ListItem><asp:ListItem Value="3">Q3</asp:ListItem><asp:ListItem Value="4">Q4</asp:ListItem>
        </asp:DropDownList>
        <asp:RadioButton ID="rbnYes" runat="server" />
        <asp:RadioButton ID="rbnNo" runat="server" />
        <asp:RadioButton ID="rbnBlank" runat="server" />
        <asp:CheckBox ID="chkRecToday" runat="server" />
        <asp:DropDownList ID="ddlAssYear" runat="server">
            <asp:ListItem>All</asp:ListItem><asp:ListItem>2024-2025</asp:ListItem><asp:ListItem>2023-2024</asp:ListItem><asp:ListItem>2022-2023</asp:ListItem><asp:ListItem>2021-2022</asp:ListItem>
        </asp:DropDownList>
        <asp:HiddenField ID="hdnCodeNo" runat="server" />
        <asp:HiddenField ID="hdnAssYear" runat="server" />
        <asp:HiddenField ID="hdnFormNo" runat="server" />
        <asp:HiddenField ID="hdnQtr" runat="server" />
        <asp:HiddenField ID="hdnId" runat="server" />
        <asp:HiddenField ID="hdnPrn" runat="server" />
        <asp:HiddenField ID="HdnSelected" runat="server" />
        <asp:HiddenField ID="hdnTAN" runat="server" />
        <asp:Button ID="Button4" runat="server" OnClick="Button4_Click" Text="Show" />
    </form>
</body>
</html>
