<%@ Page Language="C#" Inherits="Master_dsc_PFXUploader_ProcessedPFXList" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ProcessedPFXList</title></head>
<body>
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="Rdoopt" runat="server" OnSelectedIndexChanged="Rdoopt_SelectedIndexChanged" AutoPostBack="true" RepeatDirection="Horizontal">
            <asp:ListItem Value="pfxExpiryDt" Selected="True">Expiry</asp:ListItem><asp:ListItem Value="PfxName">Name</asp:ListItem><asp:ListItem Value="ClientId">Code</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Repeater ID="rptList" runat="server">
            <ItemTemplate><div><%# Eval("ClientId") %> <%# Eval("PfxName") %> <%# Eval("PfxPAN") %> <%# Eval("pfxExpiryDt", "{0:dd-MMM-yyyy}") %> <a href="ProcessedPFXList.aspx?RqType=OpenFile&amp;RowId=<%# Eval("RowId") %>"><%# Eval("PfxFileNm") %></a></div></ItemTemplate>
        </asp:Repeater>
    </form>
</body>
</html>
