<%@ Page Language="C#" Inherits="CalriMex_UserManagement_ClientUserApplicable" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMex_UserManagement_ClientUserApplicable</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnAppDapp" runat="server" Text="BtnAppDapp" OnClick="BtnAppDapp_Click" />
        <asp:GridView ID="GvGroupEntry" runat="server" OnRowDataBound="GvGroupEntry_RowDataBound" />
        <asp:Label ID="LblCurr" runat="server" />
        <asp:Label ID="LblTo" runat="server" />
    </form>
</body>
</html>
