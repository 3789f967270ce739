<%@ Page Language="C#" Inherits="Master_OfficeAssistance_IntimationSetup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Intimation Setup</title><script type="text/javascript" src="Intimation.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:CheckBox ID="Chkpoint1" runat="server" Text="Archive when the difference is up to" /> <asp:TextBox ID="TxtAmount" runat="server" />
        <asp:RadioButtonList ID="RdoItrvArchive" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0" Selected="True">Keep ITR-V intimations</asp:ListItem><asp:ListItem Value="1">Archive ITR-V intimations</asp:ListItem>
        </asp:RadioButtonList>
        <asp:RadioButtonList ID="RdoArchive" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0" Selected="True">Keep processed returns</asp:ListItem><asp:ListItem Value="1">Archive processed returns</asp:ListItem>
        </asp:RadioButtonList>
        <asp:CheckBox ID="ChkDemand" runat="server" Text="Archive when the demand is paid" />
        <input type="button" value="Save" onclick="SaveSetup()" />
    </form>
</body>
</html>
