<%@ Page Language="C#" Inherits="Master_OfficeAssistance_Request_Default" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_OfficeAssistance_Request_Default</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" />
        <asp:GridView ID="GridView2" runat="server" />
        <asp:HiddenField ID="hdn_XLCode" runat="server" />
        <asp:HiddenField ID="HdnResponse" runat="server" />
        <asp:HiddenField ID="IsActiveX" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="Label3" runat="server" />
        <asp:Label ID="lbl2" runat="server" />
        <asp:Label ID="lblresult2" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Open response file" OnClick="Button1_Click" />
    </form>
</body>
</html>
