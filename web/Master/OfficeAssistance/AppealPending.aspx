<%@ Page Language="C#" Inherits="Master_OfficeAssistance_AppealPending" Culture="en-GB" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Appeals pending</title>
<script type="text/javascript">
    // A row clicked is marked and its appeal's id (the first column, EntryId) goes to the hidden field Modify and Delete read.
    function fSelect(row, hidden) {
        for (var i = 1; i < row.parentNode.rows.length; i++) row.parentNode.rows[i].style.background = "";
        row.style.background = "lightsteelblue";
        document.getElementById(hidden).value = row.cells[0].innerText.trim();
        return true;
    }
</script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LblPCode" runat="server" />
        <input type="hidden" id="HdnAutoId" runat="server" />
        <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" />
        <asp:Button ID="BtnAdd" runat="server" Text="Add" />
        <asp:Button ID="BtnModify" runat="server" Text="Modify" OnClick="BtnModify_Click" />
        <asp:Button ID="BtnDelete" runat="server" Text="Delete" OnClick="BtnDelete_Click" />
        <asp:Panel ID="PnlEntry" runat="server" style="display:none;position:absolute">
            Ass. Year <asp:DropDownList ID="DdlassYear" runat="server" />
            Pending before <asp:DropDownList ID="DdlPendingBefore" runat="server" /><asp:TextBox ID="txtPending" runat="server" />
            Filing date <asp:TextBox ID="txtFillingDate" runat="server" />
            Order date <asp:TextBox ID="txtOrderDate" runat="server" /> Effect date <asp:TextBox ID="txtEffectDate" runat="server" />
            Hearing <asp:TextBox ID="txtHearingDate" runat="server" /> Remarks <asp:TextBox ID="txtRemarks" runat="server" />
            <asp:Button ID="BtnOk" runat="server" Text="OK" OnClick="BtnOk_Click" />
            <asp:GridView ID="GVHearing" runat="server" OnRowDeleting="GVHearing_RowDeleting">
                <Columns><asp:CommandField ShowDeleteButton="True" /></Columns>
            </asp:GridView>
            <asp:Button ID="BtnEntrySave" runat="server" Text="Save" OnClick="BtnEntrySave_Click" />
            <asp:Button ID="BtnEntryCancel" runat="server" Text="Cancel" OnClick="BtnEntryCancel_Click" />
        </asp:Panel>
    </form>
</body>
</html>
