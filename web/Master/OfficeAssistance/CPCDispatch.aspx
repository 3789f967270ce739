<%@ Page Language="C#" Inherits="Master_OfficeAssistance_CPCDispatch" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CPCDispatch</title></head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtCPCDate" runat="server" />
        <asp:TextBox ID="txtRDateFrom" runat="server" />
        <asp:TextBox ID="txtRDateTo" runat="server" />
        <asp:DropDownList ID="DropDownList1" runat="server" />
        <asp:Button ID="BtnShow" runat="server" OnClick="BtnShow_Click" />
        <asp:DropDownList ID="DropDownList2" runat="server" />
        <asp:RadioButtonList ID="RadioButtonList1" runat="server" />
        <asp:GridView ID="GrvCPDt" runat="server" OnRowDataBound="GrvCPDt_RowDataBound" />
    </form>
</body>
</html>
