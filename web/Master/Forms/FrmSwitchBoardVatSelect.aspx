<%@ Page Language="C#" Inherits="Master_Forms_FrmSwitchBoardVatSelect" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_FrmSwitchBoardVatSelect</title></head>
<body>
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="RadioButtonList1" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
    </form>
</body>
</html>
