<%@ Page Language="C#" Inherits="CIS.Web.CalriMexV2_Reminder" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMexV2_Reminder</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="ddlSw" runat="server" />
        <asp:DropDownList ID="ddlDay" runat="server" />
        <asp:DropDownList ID="ddlMonth" runat="server" />
        <asp:Button ID="btnShow" runat="server" Text="btnShow" />
        <asp:GridView ID="grdList" runat="server" />
    </form>
</body>
</html>
