<%@ Page Language="C#" Inherits="Master_Reports_ChallanList" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Challan List</title></head>
<body>
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="RdoLst1" runat="server">
            <asp:ListItem Value="0" Selected="True">Code</asp:ListItem><asp:ListItem Value="1">Name</asp:ListItem>
            <asp:ListItem Value="2">Name starting with</asp:ListItem><asp:ListItem Value="3">Software</asp:ListItem>
            <asp:ListItem Value="4">Assessment year</asp:ListItem><asp:ListItem Value="5">Challan date</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Panel ID="pnlalpha" runat="server"><asp:TextBox ID="txtalpha" runat="server" /></asp:Panel>
        <asp:DropDownList ID="DDLyear" runat="server">
            <asp:ListItem Value="ALL">All</asp:ListItem><asp:ListItem Value="2023">2023-2024</asp:ListItem><asp:ListItem Value="2022">2022-2023</asp:ListItem>
            <asp:ListItem Value="2021">2021-2022</asp:ListItem><asp:ListItem Value="2020">2020-2021</asp:ListItem><asp:ListItem Value="2019">2019-2020</asp:ListItem>
        </asp:DropDownList>
        <asp:DropDownList ID="DDLSoft" runat="server">
            <asp:ListItem Value="0">All</asp:ListItem><asp:ListItem Value="1">Income Tax</asp:ListItem><asp:ListItem Value="2">TDS</asp:ListItem>
            <asp:ListItem Value="16">GST</asp:ListItem>
        </asp:DropDownList>
        <asp:DropDownList ID="DDLEpay" runat="server">
            <asp:ListItem Value="0">All</asp:ListItem><asp:ListItem Value="1">Cash</asp:ListItem><asp:ListItem Value="2">Cheque/DD</asp:ListItem>
            <asp:ListItem Value="3">E-payment</asp:ListItem><asp:ListItem Value="4">NEFT/RTGS</asp:ListItem>
        </asp:DropDownList>
        <table><tr id="trNature" runat="server"><td>
        <asp:DropDownList ID="DDL_Nature" runat="server">
            <asp:ListItem Value="0">All</asp:ListItem><asp:ListItem Value="1">Advance Tax</asp:ListItem><asp:ListItem Value="2">Self Assessment Tax</asp:ListItem>
            <asp:ListItem Value="3">Tax on Regular Assessment</asp:ListItem><asp:ListItem Value="7">TDS / TCS Payable by TaxPayer</asp:ListItem>
        </asp:DropDownList></td></tr></table>
        <asp:Button ID="btnpreview" runat="server" Text="Preview" OnClick="btnpreview_Click" />
        <asp:Button ID="btnexcelexport" runat="server" Text="Excel" OnClick="btnpreview_Click" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
    </form>
</body>
</html>
