<%@ Page Language="C#" Inherits="Master_ImportMasters" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ImportMasters</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:HiddenField ID="HdnSwName" runat="server" />
        <asp:Label ID="LblSwName" runat="server" />
        <asp:RadioButton ID="RdbCode" runat="server" />
        <asp:TextBox ID="txtSearch" runat="server" />
        <asp:GridView ID="Gc" runat="server" />
        <asp:HiddenField ID="Hddnselect" runat="server" />
        <asp:RadioButton ID="RdbName" runat="server" />
        <asp:RadioButton ID="RdbPan" runat="server" />
        <asp:RadioButton ID="RdbFatherName" runat="server" />
        <asp:ImageButton ID="IBtnClose" runat="server" />
        <asp:Panel ID="PnlMsg" runat="server" />
        <asp:ImageButton ID="ImgPrint" runat="server" />
        <asp:Panel ID="PnlDt" runat="server" />
        <asp:Button ID="BtnExit" runat="server" Text="Back" />
        <asp:Button ID="BtnOk" runat="server" Text="Import" OnClick="BtnOk_Click" />
        <asp:Panel ID="Panel3" runat="server" />
        <asp:Label ID="LblStatus" runat="server" />
        <asp:Panel ID="PnlSize" runat="server" />
        <asp:CheckBox ID="CheckBox2" runat="server" />
        <asp:CheckBox ID="CheckBox3" runat="server" />
        <asp:Button ID="BtnSearch" runat="server" Text="BtnSearch" />
        <asp:Panel ID="Panel2" runat="server" />
        <asp:Label ID="LblYear" runat="server" />
        <asp:RadioButtonList ID="Rblst" runat="server" />
        <asp:HiddenField ID="HdnMsg" runat="server" />
        <asp:GridView ID="GridClient" runat="server" OnRowDataBound="GridClient_RowDataBound" />
    </form>
</body>
</html>
