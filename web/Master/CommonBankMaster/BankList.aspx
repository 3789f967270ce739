<%@ Page Language="C#" Inherits="BankList" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zsc" %>
<!DOCTYPE html>
<html>
<head id="HeadTag" runat="server"><title>Banks</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScrptMngr" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <zsc:UserListControl ID="GrdBankLst" runat="server" />
        <asp:GridView ID="GrdBankLst_1" runat="server" AutoGenerateColumns="true" />
        <asp:Panel ID="PanelHeight" runat="server" />
        <asp:Button ID="BtnRefresh" runat="server" Text="Refresh" OnClick="BtnRefresh_Click" />
        <asp:Button ID="Button1" runat="server" Text="Button1" />
        <asp:Button ID="BtnImport" runat="server" Text="BtnImport" />
        <asp:Button ID="BtnAdd" runat="server" Text="BtnAdd" />
        <asp:Button ID="BtnModify" runat="server" Text="BtnModify" />
        <asp:Button ID="btnDelete" runat="server" Text="btnDelete" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
        <asp:HiddenField ID="HdnRowNumber" runat="server" />
    </form>
</body>
</html>
