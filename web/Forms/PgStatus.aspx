<%@ Page Language="C#" Inherits="Forms_PgStatus" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Status</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LblHead" runat="server" />
        <asp:Label ID="LblSoftware" runat="server" />
        <asp:Panel ID="PnlSoftware" runat="server" />
        <asp:RadioButtonList ID="RdbListStatus" runat="server" OnSelectedIndexChanged="RdbListStatus_SelectedIndexChanged" AutoPostBack="true" />
        <asp:Button ID="BtnCancel" runat="server" Text="Cancel" OnClick="BtnCancel_Click" />
        <asp:Button ID="BtnAdd" runat="server" Text="Add" OnClick="BtnAdd_Click" />
    </form>
</body>
</html>
