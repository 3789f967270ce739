<%@ Page Language="C#" Inherits="Master_OfficeAssistance_Application154" Culture="en-GB" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Applications u/s 154</title>
<script type="text/javascript">
    // A row clicked is marked and its entry's id (the last column) goes to the hidden field Modify and Delete read.
    function fSelectNew(row, hidden) {
        for (var i = 1; i < row.parentNode.rows.length; i++) row.parentNode.rows[i].style.background = "";
        row.style.background = "lightsteelblue";
        document.getElementById(hidden).value = row.cells[row.cells.length - 1].innerText.trim();
    }
    // Cancel: the entry panel hidden, its boxes (and the entry's id) cleared; no post.
    function fBlank(panel) {
        panel.style.display = "none";
        for (var i = 1; i < arguments.length; i++) arguments[i].value = "";
        return false;
    }
</script>
</head>
<body>
<script type="text/javascript" src="../script/CheckAX.js"></script>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        Application u/s <asp:Label ID="lblHead" runat="server" Text="154" /> <asp:Label ID="LblPCode" runat="server" />
        <asp:HiddenField ID="HdnCode" runat="server" /><asp:HiddenField ID="HdnAutoId" runat="server" /><asp:HiddenField ID="HdnTrId" runat="server" />
        <asp:HiddenField ID="IsActiveX" runat="server" /><asp:HiddenField ID="hdn_RTFCode" runat="server" />
        <asp:HiddenField ID="hdn_RTFPrintCode" runat="server" /><asp:HiddenField ID="HdnStrRTF" runat="server" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:BoundField DataField="AssYear" HeaderText="Ass. Year" />
                <asp:BoundField DataField="WardName" HeaderText="Ward" />
                <asp:BoundField DataField="WardNo" HeaderText="Ward No." />
                <asp:BoundField DataField="Range" HeaderText="Range" />
                <asp:BoundField DataField="FillingDate" HeaderText="Filing Date" DataFormatString="{0:dd/MM/yyyy}" />
                <asp:BoundField DataField="DisposalDate" HeaderText="Disposal Date" DataFormatString="{0:dd/MM/yyyy}" />
                <asp:BoundField DataField="Rect_IsPDF" HeaderText="Bank Detail Changed" />
                <asp:BoundField DataField="Remark" HeaderText="Remark" />
                <asp:BoundField DataField="AutoId" HeaderText="Id" />
            </Columns>
        </asp:GridView>
        <asp:Button ID="BtnAdd" runat="server" Text="Add" /><asp:Button ID="BtnModify" runat="server" Text="Modify" OnClick="BtnModify_Click" />
        <asp:Button ID="BtnDelete" runat="server" Text="Delete" OnClick="BtnDelete_Click" />
        <asp:Button ID="btnPreview" runat="server" Text="Preview" OnClick="btnPreview_Click" />
        <asp:Button ID="btnreport" runat="server" Text="Report" />
        <asp:Button ID="btnreportall" runat="server" Text="Report of All" OnClick="btnreportall_Click" />
        <asp:Panel ID="PnlReport" runat="server" style="display:none">
            <asp:DropDownList ID="DdlassYear2" runat="server" />
            <asp:Button ID="BtnReportOk" runat="server" Text="OK" OnClick="btnreport_Click" />
        </asp:Panel>
        <asp:Panel ID="PnlEntry" runat="server" style="display:none;position:absolute">
            Ass. Year <asp:DropDownList ID="DdlassYear" runat="server" />
            <asp:DropDownList ID="DdlWard" runat="server" /><asp:TextBox ID="txtWardName" runat="server" />
            Range <asp:TextBox ID="txtRange" runat="server" /> Ward No. <asp:TextBox ID="txtWardNo" runat="server" />
            Order received <asp:TextBox ID="txtOrderRecDate" runat="server" /> CPC Ref. No. <asp:TextBox ID="txtCPCRefNo" runat="server" />
            Filing Date <asp:TextBox ID="txtFillingDate" runat="server" /> Rectification Ref. No. <asp:TextBox ID="txtRectRefNo" runat="server" />
            <asp:CheckBox ID="ChkBankDetail" runat="server" Text="Change in bank detail" />
            Bank correction <asp:TextBox ID="txtBankDate" runat="server" />
            Response <asp:TextBox ID="txtRespDate" runat="server" /> <asp:TextBox ID="txtRespDetail" runat="server" />
            <asp:DropDownList ID="DropDownList1" runat="server">
                <asp:ListItem Value="0"></asp:ListItem><asp:ListItem Value="1">Accepted</asp:ListItem>
                <asp:ListItem Value="2">Rejected</asp:ListItem><asp:ListItem Value="3">Pending</asp:ListItem>
            </asp:DropDownList>
            Disposal Date <asp:TextBox ID="txtDisposalDate" runat="server" /> Remarks <asp:TextBox ID="txtRemarks" runat="server" />
            <asp:Button ID="BtnEntrySave" runat="server" Text="Save" OnClick="BtnEntrySave_Click" />
            <asp:Button ID="BtnEntryCancel" runat="server" Text="Cancel" />
        </asp:Panel>
    </form>
</body>
</html>
