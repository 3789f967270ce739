<%@ Page Language="C#" Inherits="Master_Forms_FrmSwitchBoardVatSelect" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_FrmSwitchBoardVatSelect</title>
<script type="text/javascript">
// OK saved the state chosen (the start script the page's OK registers): back to the switchboard, from whose link the user came.
function setVt() { location.href = '../../CalriMexV2/switchboard.aspx'; }
</script></head>
<body>
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="RadioButtonList1" runat="server">
            <asp:ListItem Value="1" Text="Rajasthan VAT" />
            <asp:ListItem Value="2" Text="UP VAT" />
            <asp:ListItem Value="3" Text="MP VAT" />
        </asp:RadioButtonList>
        <asp:Button ID="Button1" runat="server" Text="OK" OnClick="Button1_Click" />
    </form>
</body>
</html>
