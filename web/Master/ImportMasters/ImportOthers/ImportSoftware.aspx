<%@ Page Language="C#" Inherits="Master_ImportMasters_ImportOthers_ImportSoftware" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ImportSoftware</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:RadioButtonList ID="rdBtnTanPan" runat="server" />
        <asp:Button ID="btnOK" runat="server" Text="btnOK" />
        <asp:Label ID="lblStatusID" runat="server" />
        <asp:HiddenField ID="hdnQueryString" runat="server" />
    </form>
</body>
</html>
