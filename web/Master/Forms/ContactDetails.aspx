<%@ Page Language="C#" Inherits="Master_Forms_ContactDetails" %>
<%@ Register Assembly="ZalvoTor" Namespace="CO_Controls.ListControl" TagPrefix="lc" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_ContactDetails</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button1" runat="server" Text="Delete" OnClick="Button1_Click" />
        <asp:GridView ID="GvList" runat="server" OnRowDataBound="GvList_RowDataBound" OnSelectedIndexChanging="GvList_SelectedIndexChanging">
            <Columns><asp:CommandField ShowSelectButton="true" /></Columns>
        </asp:GridView>
        <asp:HiddenField ID="HdnAutoId" runat="server" Value="0" />
        <asp:Label ID="LblCodeNo" runat="server" />
        <asp:TextBox ID="txtAddress" runat="server" />
        <lc:ListControl ID="TxtDesignation" runat="server" />
        <asp:TextBox ID="txtDOB" runat="server" />
        <asp:TextBox ID="txtEmail" runat="server" />
        <asp:TextBox ID="txtMobile" runat="server" />
        <asp:TextBox ID="txtName" runat="server" />
        <asp:TextBox ID="txtOPhone" runat="server" />
        <asp:TextBox ID="txtRPhone" runat="server" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
        <asp:Button ID="BtnClear" runat="server" Text="Clear" OnClick="BtnClear_Click" />
        <asp:Button ID="BtnSave" runat="server" Text="Save" OnClick="BtnSave_Click" />
    </form>
</body>
</html>
