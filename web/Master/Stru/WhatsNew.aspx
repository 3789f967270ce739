<%@ Page Language="C#" Inherits="Master_Stru_WhatsNew" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>WhatsNew</title></head>
<body>
    <form id="form1" runat="server">
        <iframe id="IFrm" runat="server"></iframe>
        <asp:Label ID="LblSoftwareName" runat="server" />
        <asp:LinkButton ID="LnkBal" runat="server" Text="LnkBal" />
        <asp:LinkButton ID="LnkBill" runat="server" Text="LnkBill" />
        <asp:LinkButton ID="LnkChk" runat="server" Text="LnkChk" />
        <asp:LinkButton ID="LnkCma" runat="server" Text="LnkCma" />
        <asp:LinkButton ID="LnkFbt" runat="server" Text="LnkFbt" />
        <asp:LinkButton ID="LnkGeneral" runat="server" Text="LnkGeneral" />
        <asp:LinkButton ID="LnkRoc" runat="server" Text="LnkRoc" />
        <asp:LinkButton ID="LnkSrv" runat="server" Text="LnkSrv" />
        <asp:LinkButton ID="LnkTax" runat="server" Text="LnkTax" />
        <asp:LinkButton ID="LnkTds" runat="server" Text="LnkTds" />
        <asp:LinkButton ID="LnkVat" runat="server" Text="LnkVat" />
        <asp:Button ID="Lnk" runat="server" Text="Lnk" OnClick="Lnk_Click" />
    </form>
</body>
</html>
