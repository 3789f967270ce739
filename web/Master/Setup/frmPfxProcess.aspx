<%@ Page Language="C#" Inherits="Master_Setup_frmPfxProcess" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmPfxProcess</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Repeater ID="rptList" runat="server">
            <ItemTemplate><div><%# Eval("FileName") %> <%# Eval("Status") %>: <%# Eval("Status_Text") %></div></ItemTemplate>
        </asp:Repeater>
    </form>
</body>
</html>
