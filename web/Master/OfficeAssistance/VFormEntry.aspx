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
        <asp:RadioButtonList ID="RadioButtonList1" runat="server" />
        <asp:Button ID="BtnShow" runat="server" OnClick="BtnShow_Click" />
        <asp:DropDownList ID="DropDownList2" runat="server" />
        <asp:RadioButtonList ID="rodhard" runat="server" />
        <asp:Panel ID="Panel1" runat="server" />
        <asp:GridView ID="GrvCPDt" runat="server" OnRowDataBound="GrvCPDt_RowDataBound" />
        <asp:Literal ID="lt" runat="server" />
    </form>
</body>
</html>
