<%@ Page Language="C#" Inherits="Master_SMSManager_InstantSMS" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Instant SMS</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:TextBox ID="TxtMobileNos" runat="server" />
        <asp:TextBox ID="TxtSMS" runat="server" TextMode="MultiLine" />
        <asp:TextBox ID="TxtMsgCount" runat="server" ReadOnly="true" />
        <asp:Button ID="BttnSend" runat="server" Text="Send" OnClick="BttnSend_Click" />
    </form>
</body>
</html>
