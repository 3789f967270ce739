<%@ Page Language="C#" Inherits="QuareVex_Filesize" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Filesize</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="cmbLatestYear" runat="server">
            <asp:ListItem Value="">All years</asp:ListItem>
            <asp:ListItem>2026</asp:ListItem>
            <asp:ListItem>2025</asp:ListItem>
            <asp:ListItem>2024</asp:ListItem>
            <asp:ListItem>2023</asp:ListItem>
            <asp:ListItem>2022</asp:ListItem>
            <asp:ListItem>2021</asp:ListItem>
            <asp:ListItem>2020</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="lblCount" runat="server" />
        <asp:Label ID="lblSize" runat="server" />
        <asp:CheckBoxList ID="chksoft" runat="server">
            <asp:ListItem Value="TAX">Income Tax</asp:ListItem>
            <asp:ListItem Value="TDS">TDS</asp:ListItem>
            <asp:ListItem Value="BAL">Balance Sheet</asp:ListItem>
            <asp:ListItem Value="SERV">Service Tax</asp:ListItem>
            <asp:ListItem Value="OTHR">Other</asp:ListItem>
        </asp:CheckBoxList>
        <asp:Button ID="btnEstimate" runat="server" Text="Estimate" OnClick="btnEstimate_Click" />
    </form>
</body>
</html>
