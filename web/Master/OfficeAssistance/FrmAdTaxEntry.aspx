<%@ Page Language="C#" Inherits="Master_OfficeAssistance_FrmAdTaxEntry" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FrmAdTaxEntry</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LblPCode" runat="server" />
        <asp:Button ID="BtnDelete" runat="server" Text="Delete" OnClick="BtnDelete_Click" />
        <asp:Label ID="lblsoft" runat="server" />
        <input type="hidden" id="HdnAutoId" runat="server" />
        <input type="hidden" id="HdnAssYear" runat="server" />
        <input type="hidden" id="HdnCodeno" runat="server" />
        <asp:Button ID="BtnChallan" runat="server" Text="Challan" />
        <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" />
        <input type="hidden" id="HdnRowNo" runat="server" />
        <asp:Button ID="BtnExit" runat="server" Text="Save and exit" OnClick="BtnExit_Click" />
        <asp:Button ID="ButtonAddRow" runat="server" Text="Add row" OnClick="ButtonAddRow_Click" />
    </form>
</body>
</html>
