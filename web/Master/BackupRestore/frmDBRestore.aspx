<%@ Page Language="C#" Inherits="Master_BackupRestore_frmDBRestore" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Restore</title>
<script type="text/javascript">
// The "...": the file browser opened; the backup file chosen there put in the box, the page then lists its databases
// (BttnBrowse posted).
function OpenBrowse(box) {
    if (window.BrowsePosting) { window.BrowsePosting = false; return true; }
    window.BrowseChosen = function (path) { box.value = path; window.BrowsePosting = true; document.getElementById('BttnBrowse').click(); };
    window.open('FileBrowser.aspx', 'FileBrowser', 'width=500,height=450');
    return false;
}
</script></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="Sc1" runat="server" />
        <asp:Label ID="LblHeading" runat="server" Text="Restore Database" />
        <asp:UpdatePanel ID="Upnl1" runat="server"><ContentTemplate>
            <asp:Label ID="Label1" runat="server" Text="Backup file" />
            <asp:TextBox ID="TxtPath" runat="server" />
            <asp:Button ID="BttnBrowse" runat="server" Text="..." OnClick="BttnBrowse_Click" />
            <asp:Panel ID="PaneGrd" runat="server">
                <asp:GridView ID="Grd" runat="server" AutoGenerateColumns="false" OnRowDataBound="Grd_RowDataBound">
                    <Columns>
                        <asp:TemplateField HeaderText="Restore"><ItemTemplate>
                            <asp:CheckBox ID="ChkYesNo" runat="server" /><asp:Image ID="Img" runat="server" />
                            <asp:HiddenField ID="HdnSwId" runat="server" Value='<%# Eval("SwId") %>' />
                            <asp:HiddenField ID="HdnSwName" runat="server" Value='<%# Eval("SwName") %>' />
                            <asp:HiddenField ID="HdnMdfFile" runat="server" Value='<%# Eval("MdfFile") %>' />
                            <asp:HiddenField ID="HdnLogFile" runat="server" Value='<%# Eval("LogFile") %>' />
                            <asp:HiddenField ID="HdnLdfFile" runat="server" Value='<%# Eval("LdfFile") %>' />
                            <asp:HiddenField ID="HdnPosition" runat="server" Value='<%# Eval("Position") %>' />
                        </ItemTemplate></asp:TemplateField>
                        <asp:TemplateField HeaderText="Software"><ItemTemplate><asp:Label ID="LblSWName" runat="server" Text='<%# Eval("SwNameShow") %>' /></ItemTemplate></asp:TemplateField>
                        <asp:TemplateField HeaderText="Year"><ItemTemplate><asp:Label ID="LblYear" runat="server" Text='<%# Eval("Year") %>' /></ItemTemplate></asp:TemplateField>
                    </Columns>
                </asp:GridView>
            </asp:Panel>
            <asp:HiddenField ID="HdnBackFilePath" runat="server" />
            <asp:Button ID="BttnOk" runat="server" Text="Restore" OnClick="BttnOk_Click" />
            <asp:Button ID="BttnCancel" runat="server" Text="Cancel" OnClick="BttnCancel_Click" />
            <asp:Image ID="ImgWait" runat="server" />
        </ContentTemplate></asp:UpdatePanel>
    </form>
</body>
</html>
