<%@ Page Language="C#" Inherits="Master_Forms_getPanTanStatus" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>getPanTanStatus</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label2" runat="server" />
        <asp:TextBox ID="txtCaptcha" runat="server" />
        <asp:Label ID="lblError" runat="server" />
        <div id="dvCont" runat="server"></div>
        <asp:Panel ID="Panel4" runat="server" />
        <asp:Panel ID="Panel3" runat="server" />
        <asp:GridView ID="grdPanDetails" runat="server" />
        <asp:DetailsView ID="DetailsView1" runat="server" />
        <asp:Image ID="Image1" runat="server" />
        <asp:Button ID="BttnOk" runat="server" OnClick="BttnOk_Click" Text="Check status" />
        <asp:Button ID="Button2" runat="server" OnClick="Button2_Click" Text="Get captcha" />
    </form>
</body>
</html>
