<%@ Page Language="C#" Inherits="ImportCityNew" %>
<%@ Register Assembly="ZalvoTor" Namespace="CO_Controls.ListControl" TagPrefix="lc" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zsc" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ImportCityNew</title></head>
<body>
    <form id="form1" runat="server">
        <lc:ListControl ID="LstState" runat="server" />
        <lc:ListControl ID="LstCity" runat="server" />
        <zsc:UserListControl ID="ULC" runat="server" OnCancel="ULC_Cancel" OnOK="ULC_OK" />
        <asp:Button ID="BtnShow" runat="server" Text="Show" OnClick="BtnShow_Click" />
    </form>
</body>
</html>
