<%@ Page Language="C#" Inherits="Master_Forms_ChangeCodeEx" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Change Code</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="Grd" runat="server" AutoGenerateColumns="false" OnRowDataBound="Grd_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="Old Code"><ItemTemplate><input type="text" id="TxtOldCode" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Name"><ItemTemplate><asp:Label ID="LblPartyName" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="New Code"><ItemTemplate><input type="text" id="TxtNewCode" runat="server" /></ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:LinkButton ID="LnkLogStatus" runat="server" Text="Log" />
        <asp:Button ID="BttnExit" runat="server" Text="Exit" OnClick="BttnExit_Click" />
    </form>
</body>
</html>
