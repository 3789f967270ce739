<%@ Page Language="C#" Inherits="Master_Stru_NewUpdatesCalriMex" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>NewUpdatesCalriMex</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="ddlSoft" runat="server" />
        <asp:DropDownList ID="ddlSort" runat="server" />
        <div id="dvContainer" runat="server"></div>
        <div id="dvLoader" runat="server"></div>
        <div id="dvPaging" runat="server"></div>
        <asp:Label ID="lblNxt" runat="server" />
        <asp:Label ID="lblPage" runat="server" />
        <asp:Label ID="lblPrv" runat="server" />
        <asp:Repeater ID="rptrData" runat="server" OnItemDataBound="rptrData_ItemDataBound" />
    </form>
</body>
</html>
