<%@ Page Language="C#" Inherits="Master_Forms_FrmSwitchBoardVatSelect" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_FrmSwitchBoardVatSelect</title></head>
<body>
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="RadioButtonList1" runat="server">
            <asp:ListItem Value="1" Text="Rajasthan VAT" />
            <asp:ListItem Value="2" Text="UP VAT" />
            <asp:ListItem Value="3" Text="MP VAT" />
        </asp:RadioButtonList>
        <asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
    </form>
</body>
</html>
