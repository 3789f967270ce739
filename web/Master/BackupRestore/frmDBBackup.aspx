<%@ Page Language="C#" Inherits="Master_BackupRestore_frmDBBackup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Backup</title>
<script type="text/javascript">
// The "...": the folder browser opened; the folder chosen there put in the box.
function OpenBrowse(box) {
    window.BrowseChosen = function (path) { box.value = path; };
    window.open('FolderBrowser.aspx', 'FolderBrowser', 'width=500,height=450');
    return false;
}
// A software's tree: the box clicked ticks or unticks the boxes under it (those in the block after its node's table).
function CheckUncheck(tree) {
    var box = window.event.target, node = box;
    if (box.type != 'checkbox') return;
    while (node.tagName != 'TABLE') node = node.parentNode;
    var under = node.nextElementSibling;
    if (under == null || under.tagName == 'TABLE') return;
    var boxes = under.getElementsByTagName('input');
    for (var i = 0; i < boxes.length; i++) boxes[i].checked = box.checked;
}
</script></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="Sc1" runat="server" />
        <asp:Label ID="LblHeading" runat="server" Text="Backup Database" />
        <asp:UpdatePanel ID="Upnl1" runat="server"><ContentTemplate>
            <asp:Label ID="Label1" runat="server" Text="Backup folder" />
            <asp:TextBox ID="TxtPath" runat="server" />
            <asp:Button ID="BttnBrowse" runat="server" Text="..." />
            <asp:CheckBoxList ID="ChkOption" runat="server">
                <asp:ListItem Value="1" Selected="True">Master databases</asp:ListItem>
                <asp:ListItem Value="2">Through a temporary folder</asp:ListItem>
            </asp:CheckBoxList>
            <asp:Panel ID="PaneGrd" runat="server">
                <asp:GridView ID="Grd" runat="server" AutoGenerateColumns="false">
                    <Columns>
                        <asp:TemplateField HeaderText="Software"><ItemTemplate>
                            <asp:HiddenField ID="HdnSwId" runat="server" Value='<%# Eval("SoftwareId") %>' />
                            <asp:Label ID="LblSw" runat="server" Text='<%# Eval("SoftwareName") %>' />
                            <asp:TreeView ID="TView" runat="server" ShowCheckBoxes="All">
                                <Nodes><asp:TreeNode Text="All" SelectAction="None" /></Nodes>
                            </asp:TreeView>
                        </ItemTemplate></asp:TemplateField>
                    </Columns>
                </asp:GridView>
            </asp:Panel>
            <asp:Button ID="BttnOk" runat="server" Text="Backup" OnClick="BttnOk_Click" />
            <asp:Button ID="BttnCancel" runat="server" Text="Cancel" OnClick="BttnCancel_Click" />
            <asp:Image ID="ImgWait" runat="server" />
        </ContentTemplate></asp:UpdatePanel>
    </form>
</body>
</html>
