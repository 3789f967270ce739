<%@ Page Language="C#" Inherits="Master_Forms_FrmDeleteCode" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FrmDeleteCode</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BttnOk" runat="server" Text="BttnOk" OnClick="BttnOk_Click" />
        <asp:DropDownList ID="CboSoftware" runat="server" DataTextField="SoftwareName" DataValueField="SoftwareId" OnSelectedIndexChanged="CboSoftware_SelectedIndexChanged" AutoPostBack="true" />
        <asp:DropDownList ID="CboYear" runat="server" />
        <asp:Label ID="LblPartyName" runat="server" />
        <asp:TextBox ID="TxtCode" runat="server" />
        <asp:Button ID="BttnCancel" runat="server" Text="BttnCancel" OnClick="BttnCancel_Click" />
    </form>
</body>
</html>
