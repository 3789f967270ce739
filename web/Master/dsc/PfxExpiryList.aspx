<%@ Page Language="C#" Inherits="Master_dsc_PfxExpiryList" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cg" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>DSC Expiry List</title></head>
<body>
    <form id="form1" runat="server">
        Expiry up to <asp:TextBox ID="txtExpiryDate" runat="server" />
        Entry date <asp:TextBox ID="txtEntryDate" runat="server" />
        Proposer <asp:TextBox ID="txtProposerName" runat="server" /> Place <asp:TextBox ID="txtPlace" runat="server" />
        <asp:RadioButtonList ID="rblGen" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0" Selected="True">Not generated</asp:ListItem><asp:ListItem Value="1">Generated</asp:ListItem><asp:ListItem Value="2">All</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Button ID="btnView" runat="server" Text="View" OnClick="btnView_Click" />
        <asp:Button ID="btnGenerate" runat="server" Text="Generate" />
        <asp:Label ID="lblRemark" runat="server" />
        <cg:co_grid ID="Co_grid1" runat="server" />
    </form>
</body>
</html>
