<%@ Page Language="C#" Inherits="Forms_PgBank" %>
<%@ Register Assembly="ZalvoTor" Namespace="CO_Controls.ListControl" TagPrefix="lc" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cog" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Bank</title>
    <script type="text/javascript">
        // Save found the IFSC code among no bank's branches: the account is saved as it is only when the user confirms it
        // (Save again, with hdnReSubmit OK).
        function chkval() {
            if (confirm('The IFSC code ' + document.getElementById('txtIFSCCode').value + ' is not in the bank branch list. Save anyway?')) {
                document.getElementById('hdnReSubmit').value = 'OK';
                document.getElementById('BtnSave').click();
            }
        }
        // Bank and MICR (after importBankAdd, import_MICRCode): the branch picked in the bank window fills the boxes as the
        // window closes; nothing is left to do as the button is clicked.
        function getDt() { }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:Label ID="LblName" runat="server" />
        <asp:GridView ID="Grid" runat="server" AutoGenerateColumns="false" OnRowDataBound="Grid_RowDataBound" OnSelectedIndexChanged="Grid_SelectedIndexChanged">
            <Columns>
                <asp:ButtonField CommandName="Select" DataTextField="bankid" HeaderText="Id" />
                <asp:BoundField DataField="IFSCCode" HeaderText="IFSC" />
                <asp:BoundField DataField="bank" HeaderText="Bank" />
                <asp:BoundField DataField="bankno" HeaderText="Account No." />
                <asp:BoundField DataField="banktype" HeaderText="Type" />
            </Columns>
        </asp:GridView>
        <asp:HiddenField ID="HddnField" runat="server" />
        <asp:HiddenField ID="hdnIsValidIFSC" runat="server" />
        <asp:HiddenField ID="hdnBankDetail" runat="server" />
        <asp:HiddenField ID="hdnReSubmit" runat="server" />
        <asp:Panel ID="PnlBankDetail" runat="server">
            <asp:TextBox ID="TxtBankName" runat="server" />
            <asp:TextBox ID="TxtBankAddress" runat="server" />
            <lc:ListControl ID="DDLstCity" runat="server" />
            <asp:TextBox ID="TxtAccountNo" runat="server" />
            <asp:TextBox ID="TxtMICRCode" runat="server" />
            <asp:TextBox ID="TxtBSRCode" runat="server" />
            <asp:TextBox ID="txtIFSCCode" runat="server" />
            <asp:DropDownList ID="ddlDigital" runat="server">
                <asp:ListItem Value="0">No</asp:ListItem>
                <asp:ListItem Value="1">Yes</asp:ListItem>
            </asp:DropDownList>
            <asp:DropDownList ID="ddlCountry" runat="server">
                <asp:ListItem>INDIA</asp:ListItem>
                <asp:ListItem>OTHER</asp:ListItem>
            </asp:DropDownList>
            <asp:DropDownList ID="ddlOpenYear" runat="server" />
            <asp:DropDownList ID="ddlCloseYear" runat="server" />
            <asp:RadioButtonList ID="RdbtnLstAccountType" runat="server">
                <asp:ListItem>Saving</asp:ListItem>
                <asp:ListItem>Current</asp:ListItem>
            </asp:RadioButtonList>
            <asp:RadioButtonList ID="RdBtnLstECS" runat="server">
                <asp:ListItem Value="1">Yes</asp:ListItem>
                <asp:ListItem Value="0">No</asp:ListItem>
            </asp:RadioButtonList>
            <table><tr><td id="tdAccHolderType" runat="server">
                <asp:RadioButtonList ID="rdoHolderType" runat="server">
                    <asp:ListItem Value="S">Single</asp:ListItem>
                    <asp:ListItem Value="J">Joint</asp:ListItem>
                </asp:RadioButtonList>
            </td></tr></table>
            <asp:Button ID="BtnImportBank" runat="server" Text="Bank" />
            <asp:Button ID="Button1" runat="server" Text="MICR" />
            <asp:Button ID="Button2" runat="server" Text="MICR" />
            <asp:HyperLink ID="hlnkBankMaster" runat="server" Text="Bank Master" />
        </asp:Panel>
        <asp:Panel ID="PnlCreditCard" runat="server">
            <asp:TextBox ID="TxtCardName" runat="server" />
            <asp:TextBox ID="TxtCardIssuedBy" runat="server" />
            <asp:TextBox ID="TxtCardNo" runat="server" />
        </asp:Panel>
        <asp:Panel ID="pnlJointHolder" runat="server">
            <cog:co_grid ID="Grd" runat="server" />
        </asp:Panel>
        <asp:Button ID="PelriTo" runat="server" Text="Add New" OnClick="BtnAddNew_Click" />
        <asp:Button ID="BtnSave" runat="server" Text="Save" OnClick="BtnSave_Click" />
        <asp:Button ID="BtnCorrect" runat="server" Text="Correct" OnClick="BtnCorrect_Click" />
        <asp:Button ID="BtnChange" runat="server" Text="Change" OnClick="BtnChange_Click" />
        <asp:Button ID="BtnDelete" runat="server" Text="Delete" OnClick="BtnDelete_Click" />
        <asp:Button ID="BtnClear" runat="server" Text="Clear" OnClick="BtnClear_Click" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
        <asp:FileUpload ID="FileUpload1" runat="server" />
        <asp:Button ID="btnImport" runat="server" Text="Import" OnClick="btnImport_Click" />
    </form>
</body>
</html>
