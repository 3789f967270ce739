<%@ Page Language="C#" Inherits="Master_Forms_FrmMailSent" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Sent Mails</title></head>
<body>
    <form id="form1" runat="server">
        <table>
        <asp:Repeater ID="rptTemplateList" runat="server" OnItemDataBound="rptTemplateList_ItemDataBound">
            <ItemTemplate>
                <tr id="Tr" runat="server"><td><%# Eval("SrNo") %></td><td><%# Eval("Email1") %></td><td><%# Eval("Subject") %></td><td><%# Eval("SendDate") %></td>
                    <td><asp:HiddenField ID="hdnGuid" runat="server" Value='<%# Eval("Guid") %>' />
                        <asp:DataList ID="DlstAttach" runat="server"><ItemTemplate><a href='<%# Eval("Path") %>'><%# Eval("FName") %></a></ItemTemplate></asp:DataList></td></tr>
            </ItemTemplate>
        </asp:Repeater>
        </table>
        <asp:HiddenField ID="hdnEid" runat="server" />
        <asp:Button ID="btnForward" runat="server" Text="Forward" CommandName="Forward" OnClick="btnOk_Click" />
        <asp:Button ID="btnReminder" runat="server" Text="Reminder" CommandName="Reminder" OnClick="btnOk_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
    </form>
</body>
</html>
