<%@ Page Language="C#" Inherits="Master_Forms_ActiveDactiveParty" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Activate / Deactivate Party</title></head>
<body>
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="RadioButtonList1" runat="server"><asp:ListItem Value="1" Text="Activate" /><asp:ListItem Value="0" Text="Deactivate" /></asp:RadioButtonList>
        <asp:CheckBoxList ID="CheckBoxList1" runat="server">
            <asp:ListItem Value="tax" Text="Tax" /><asp:ListItem Value="tds" Text="TDS" /><asp:ListItem Value="srv" Text="Service Tax" />
            <asp:ListItem Value="fbt" Text="FBT" /><asp:ListItem Value="vat" Text="VAT" /><asp:ListItem Value="bal" Text="Balance Sheet" />
            <asp:ListItem Value="roc" Text="ROC" /><asp:ListItem Value="cma" Text="CMA" /><asp:ListItem Value="chk" Text="Audit" />
        </asp:CheckBoxList>
        <asp:Button ID="BtnOK" runat="server" Text="OK" OnClick="BtnOK_Click" />
        <asp:Label ID="Label1" runat="server" />
    </form>
</body>
</html>
