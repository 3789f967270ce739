<%@ Page Language="C#" Inherits="CalriMex_UserManagement_OfficePartyPermission" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Office party permission</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" />
        <asp:Button ID="btnExit" runat="server" Text="btnExit" />
        <asp:GridView ID="gvList" runat="server" AutoGenerateColumns="true" OnRowCommand="gvList_RowCommand" />
        <asp:HiddenField ID="hdnEntryId" runat="server" />
        <asp:TextBox ID="txtDateNd" runat="server" />
        <asp:TextBox ID="txtDateSt" runat="server" />
        <asp:TextBox ID="txtTrip" runat="server" />
        <asp:Button ID="btnSubmit" runat="server" Text="btnSubmit" OnClick="btnSubmit_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="btnCancel" OnClick="btnCancel_Click" />
    </form>
</body>
</html>
