<%@ Page Language="C#" Inherits="Master_Forms_Cms_Suggestions" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_Cms_Suggestions</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="ddlSw" runat="server" />
        <div id="dvCMS" runat="server"></div>
        <asp:FileUpload ID="fileAttach" runat="server" />
        <asp:HiddenField ID="hdnQstr" runat="server" />
        <asp:Label ID="lblCMS" runat="server" />
        <asp:Label ID="lblStatus" runat="server" />
        <asp:TextBox ID="txtBelvanex" runat="server" />
        <asp:TextBox ID="txtCMobile" runat="server" />
        <asp:TextBox ID="txtCPerson" runat="server" />
        <asp:TextBox ID="txtEmail" runat="server" />
        <asp:TextBox ID="txtSuggestion" runat="server" />
        <asp:TextBox ID="txtSupportWebAddress" runat="server" />
        <asp:TextBox ID="txtUsName" runat="server" />
        <asp:Button ID="btnProceed" runat="server" Text="Send suggestion" OnClick="btnProceed_Click" />
    </form>
</body>
</html>
