<%@ Page Language="C#" Inherits="Master_Forms_FrmMailAttachment" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Attachments</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Repeater ID="rptAttach" runat="server" OnItemCommand="rptAttach_ItemCommand">
            <ItemTemplate><div><%# Eval("FName") %>
                <asp:LinkButton runat="server" CommandName="Open" CommandArgument='<%# Eval("FName") %>' Text="Open" />
                <asp:LinkButton runat="server" CommandName="Delete" CommandArgument='<%# Eval("FName") %>' Text="Delete" /></div></ItemTemplate>
        </asp:Repeater>
    </form>
</body>
</html>
