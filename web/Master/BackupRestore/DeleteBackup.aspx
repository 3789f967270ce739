<%@ Page Language="C#" Inherits="Master_BackupRestore_DeleteBackup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>DeleteBackup</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GrdAdditionalBackup" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:TemplateField HeaderText="Delete">
                    <ItemTemplate>
                        <asp:CheckBox ID="ChkDelete" runat="server" Checked='<%# Eval("Delete") %>' />
                        <asp:HiddenField ID="HdnFilePath" runat="server" Value='<%# Eval("FilePath") %>' />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="FileName" HeaderText="File" />
                <asp:BoundField DataField="CreatedOn" HeaderText="Saved on" />
            </Columns>
        </asp:GridView>
        <asp:GridView ID="GrdAutoBackup" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:TemplateField HeaderText="Delete">
                    <ItemTemplate>
                        <asp:CheckBox ID="ChkDelete" runat="server" Checked='<%# Eval("Delete") %>' />
                        <asp:HiddenField ID="HdnFilePath" runat="server" Value='<%# Eval("FilePath") %>' />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="FileName" HeaderText="File" />
                <asp:BoundField DataField="CreatedOn" HeaderText="Saved on" />
            </Columns>
        </asp:GridView>
        <asp:GridView ID="GrdBackup" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:TemplateField HeaderText="Delete">
                    <ItemTemplate>
                        <asp:CheckBox ID="ChkDelete" runat="server" Checked='<%# Eval("Delete") %>' />
                        <asp:HiddenField ID="HdnFilePath" runat="server" Value='<%# Eval("FilePath") %>' />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="FileName" HeaderText="File" />
                <asp:BoundField DataField="CreatedOn" HeaderText="Saved on" />
            </Columns>
        </asp:GridView>
        <asp:HiddenField ID="HdnUserId" runat="server" />
        <asp:Label ID="LblBackup1" runat="server" />
        <asp:Label ID="LblBackup2" runat="server" />
        <asp:Label ID="LblBackup3" runat="server" />
        <asp:Label ID="LblCollapseExpend_AdditionalBackup" runat="server" />
        <asp:Label ID="LblCollapseExpend_AutoBackup" runat="server" />
        <asp:Label ID="LblCollapseExpend_Backup" runat="server" />
        <asp:Label ID="LblCount1" runat="server" />
        <asp:Label ID="LblCount2" runat="server" />
        <asp:Label ID="LblCount3" runat="server" />
        <table><tr id="TrAdditionalBackup" runat="server"><td></td></tr></table>
        <table><tr id="TrAutoBackup" runat="server"><td></td></tr></table>
        <table><tr id="TrBackup" runat="server"><td></td></tr></table>
        <asp:Button ID="BttnDelete" runat="server" Text="Delete" OnClick="BttnDelete_Click" />
    </form>
</body>
</html>
