<%@ Page Language="C#" Inherits="Master_Stru_WhatsNew" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>WhatsNew</title></head>
<body>
    <form id="form1" runat="server">
        <iframe id="IFrm" runat="server"></iframe>
        <asp:Label ID="LblSoftwareName" runat="server" />
        <asp:LinkButton ID="LnkBal" runat="server" Text="BAL" />
        <asp:LinkButton ID="LnkBill" runat="server" Text="BILL" />
        <asp:LinkButton ID="LnkChk" runat="server" Text="CHK" />
        <asp:LinkButton ID="LnkCma" runat="server" Text="CMA" />
        <asp:LinkButton ID="LnkFbt" runat="server" Text="FBT" />
        <asp:LinkButton ID="LnkGeneral" runat="server" Text="General" />
        <asp:LinkButton ID="LnkRoc" runat="server" Text="ROC" />
        <asp:LinkButton ID="LnkSrv" runat="server" Text="Serve" />
        <asp:LinkButton ID="LnkTax" runat="server" Text="Tax" />
        <asp:LinkButton ID="LnkTds" runat="server" Text="TDS" />
        <asp:LinkButton ID="LnkVat" runat="server" Text="VAT" />
        <asp:Button ID="Lnk" runat="server" Text="Lnk" OnClick="Lnk_Click" />
    </form>
</body>
</html>
