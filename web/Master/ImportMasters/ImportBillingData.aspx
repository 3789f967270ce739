<%@ Page Language="C#" Inherits="Master_ImportMasters_ImportBillingData" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ImportBillingData</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" />
        <div id="TABLE2" runat="server"></div>
        <asp:Button ID="BtnProceed" runat="server" Text="Map codes" OnClick="BtnProceed_Click" />
        <div id="TABLE1" runat="server"></div>
        <asp:Button ID="Button1" runat="server" Text="Back" />
        <asp:Panel ID="Panel1" runat="server" />
        <asp:Literal ID="Literal1" runat="server" />
        <asp:Button ID="BtnDelete" runat="server" Text="Mark unknown codes deleted" OnClick="BtnDelete_Click" />
    </form>
</body>
</html>
