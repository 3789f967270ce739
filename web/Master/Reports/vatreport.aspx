<%@ Page Language="C#" Inherits="Master_Reports_vatreport" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>VAT Reports</title></head>
<body>
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="rdoyear" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="2011">2011-2012</asp:ListItem><asp:ListItem Value="2010">2010-2011</asp:ListItem>
            <asp:ListItem Value="2009">2009-2010</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Button ID="btnpreview" runat="server" Text="Preview" OnClick="btnpreview_Click" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
    </form>
</body>
</html>
