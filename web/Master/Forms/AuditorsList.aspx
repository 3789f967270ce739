<%@ Page Language="C#" Inherits="Master_Forms_AuditorsList" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zsc" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Auditors</title></head>
<body>
    <form id="form1" runat="server">
        <zsc:UserListControl ID="ULC" runat="server" />
        <asp:Panel ID="Panel1" runat="server" />
        <asp:Button ID="BtnAddNew" runat="server" Text="BtnAddNew" />
        <asp:Button ID="BtnModify" runat="server" Text="Modify" OnClick="BtnModify_Click" />
        <asp:Button ID="BtnDelete" runat="server" Text="Delete" OnClick="BtnDelete_Click" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="btnCancel" />
    </form>
</body>
</html>
