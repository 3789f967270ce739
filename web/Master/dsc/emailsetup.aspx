<%@ Page Language="C#" Inherits="Master_dsc_emailsetup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>emailsetup</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Repeater ID="rptList" runat="server">
            <ItemTemplate><div><a href="dscmailentry.aspx?iMailId=<%# Eval("accid") %>"><%# Eval("emailid") %></a> <a href="Adddscfilters.aspx?AccId=<%# Eval("accid") %>">Filters</a></div></ItemTemplate>
        </asp:Repeater>
        <a href="dscmailentry.aspx">Add a mail account</a>
        <div id="dvHelp" runat="server"></div>
        <a id="A2" runat="server">Back</a>
    </form>
</body>
</html>
