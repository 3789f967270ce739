<%@ Page Language="C#" Inherits="Master_BackupRestore_FrmRestoreExit" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Backup / Restore</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LblMessage" runat="server" />
        <asp:TextBox ID="TxtError" runat="server" TextMode="MultiLine" Visible="false" />
        <asp:CheckBox ID="ChkWrap" runat="server" Text="Wrap" Visible="false" AutoPostBack="true" OnCheckedChanged="ChkWrap_CheckedChanged" />
        <asp:LinkButton ID="LnkClose" runat="server" Text="Close" OnClick="LnkClose_Click" />
    </form>
</body>
</html>
