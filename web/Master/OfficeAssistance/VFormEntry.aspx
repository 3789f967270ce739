<%@ Page Language="C#" Inherits="Master_OfficeAssistance_VFormEntry" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>VFormEntry</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblheader" runat="server" />
        <asp:Panel ID="Panel4" runat="server" />
        <asp:TextBox ID="txtCPCDate" runat="server" />
        <asp:TextBox ID="txtRDateFrom" runat="server" />
        <asp:TextBox ID="txtRDateTo" runat="server" />
        <asp:DropDownList ID="DropDownList1" runat="server" />
        <asp:RadioButtonList ID="RadioButtonList1" runat="server">
            <asp:ListItem Value="yr" Text="Ass. Year" Selected="True" /><asp:ListItem Value="name" Text="Name" /><asp:ListItem Value="filingdate" Text="Filing date" />
        </asp:RadioButtonList>
        <asp:Button ID="BtnShow" runat="server" Text="Show" OnClick="BtnShow_Click" />
        <asp:DropDownList ID="DropDownList2" runat="server">
            <asp:ListItem Value="0" Text="All" /><asp:ListItem Value="0" Text="Date range" /><asp:ListItem Value="30" Text="Last 30 days" />
        </asp:DropDownList>
        <asp:RadioButtonList ID="rodhard" runat="server">
            <asp:ListItem Value="0" Text="All" Selected="True" /><asp:ListItem Value="1" Text="Pending" /><asp:ListItem Value="2" Text="Entered" />
        </asp:RadioButtonList>
        <asp:Panel ID="Panel1" runat="server" />
        <asp:GridView ID="GrvCPDt" runat="server" OnRowDataBound="GrvCPDt_RowDataBound" />
        <asp:Literal ID="lt" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Print" OnClick="Button1_Click" />
    </form>
</body>
</html>
