<%@ Page Language="C#" Inherits="Forms_FrmRefreshData" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FrmRefreshData</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LblCode" runat="server" />
        <asp:Label ID="LblCodeNo" runat="server" />
        <asp:Literal ID="Literal1" runat="server" />
        <asp:Literal ID="Literal2" runat="server" />
        <asp:Literal ID="Literal3" runat="server" />
        <asp:Literal ID="Literal4" runat="server" />
        <asp:Literal ID="Literal5" runat="server" />
        <asp:Literal ID="Literal6" runat="server" />
        <asp:Literal ID="Literal7" runat="server" />
        <asp:Literal ID="Literal8" runat="server" />
        <asp:Literal ID="Literal9" runat="server" />
        <asp:Literal ID="Literal10" runat="server" />
        <asp:Literal ID="Literal11" runat="server" />
        <asp:Literal ID="Literal12" runat="server" />
        <asp:Literal ID="Literal13" runat="server" />
        <asp:Literal ID="Literal14" runat="server" />
        <asp:Literal ID="Literal15" runat="server" />
        <asp:Literal ID="Literal16" runat="server" />
        <asp:TextBox ID="TxtOld1" runat="server" />
        <asp:TextBox ID="TxtOld2" runat="server" />
        <asp:TextBox ID="TxtOld3" runat="server" />
        <asp:TextBox ID="TxtOld4" runat="server" />
        <asp:TextBox ID="TxtOld5" runat="server" />
        <asp:TextBox ID="TxtOld6" runat="server" />
        <asp:TextBox ID="TxtOld7" runat="server" />
        <asp:TextBox ID="TxtOld8" runat="server" />
        <asp:TextBox ID="TxtOld9" runat="server" />
        <asp:TextBox ID="TxtOld10" runat="server" />
        <asp:TextBox ID="TxtOld11" runat="server" />
        <asp:TextBox ID="TxtOld12" runat="server" />
        <asp:TextBox ID="TxtOld13" runat="server" />
        <asp:TextBox ID="TxtOld14" runat="server" />
        <asp:TextBox ID="TxtOld15" runat="server" />
        <asp:TextBox ID="TxtOld16" runat="server" />
        <asp:TextBox ID="TxtNew1" runat="server" />
        <asp:TextBox ID="TxtNew2" runat="server" />
        <asp:TextBox ID="TxtNew3" runat="server" />
        <asp:TextBox ID="TxtNew4" runat="server" />
        <asp:TextBox ID="TxtNew5" runat="server" />
        <asp:TextBox ID="TxtNew6" runat="server" />
        <asp:TextBox ID="TxtNew7" runat="server" />
        <asp:TextBox ID="TxtNew8" runat="server" />
        <asp:TextBox ID="TxtNew9" runat="server" />
        <asp:TextBox ID="TxtNew10" runat="server" />
        <asp:TextBox ID="TxtNew11" runat="server" />
        <asp:TextBox ID="TxtNew12" runat="server" />
        <asp:TextBox ID="TxtNew13" runat="server" />
        <asp:TextBox ID="TxtNew14" runat="server" />
        <asp:TextBox ID="TxtNew15" runat="server" />
        <asp:TextBox ID="TxtNew16" runat="server" />
        <asp:Button ID="BtnRetain" runat="server" Text="Keep old data" OnClick="BtnRetain_Click" />
        <asp:Button ID="BtnRefresh" runat="server" Text="Refresh data" OnClick="BtnRefresh_Click" />
    </form>
</body>
</html>
