<%@ Page Language="C#" Inherits="Forms_FrmSelectCompuTax" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FrmSelectCompuTax</title></head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtSearch" runat="server" />
        <asp:Button ID="BtnSearch" runat="server" Text="BtnSearch" OnClick="BtnSearch_Click" />
        <asp:RadioButton ID="RdbCode" runat="server" />
        <asp:RadioButton ID="RdbName" runat="server" />
        <asp:RadioButton ID="RdbFatherName" runat="server" />
        <asp:RadioButton ID="RdbPan" runat="server" />
        <asp:GridView ID="GridClient" runat="server" OnRowDataBound="GridClient_RowDataBound" />
        <asp:HiddenField ID="Hddnselect" runat="server" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
        <asp:Button ID="BtnOk" runat="server" Text="Import party" OnClick="BtnOk_Click" />
    </form>
</body>
</html>
