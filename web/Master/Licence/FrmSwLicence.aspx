<%@ Page Language="C#" Inherits="Master_Licence_FrmSwLicence" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Software Licence</title></head>
<body>
    <form id="form1" runat="server">
        Machine Code <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <table><tr><td id="TD1" runat="server">
            <asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged">
                <asp:ListItem Value="1" Text="CompuTax" /><asp:ListItem Value="2" Text="CompuTDS" /><asp:ListItem Value="5" Text="CompuServe" />
                <asp:ListItem Value="6" Text="CyleTec" /><asp:ListItem Value="7" Text="CompuRoc" /><asp:ListItem Value="3" Text="QuareVex" />
            </asp:DropDownList>
        </td></tr></table>
        <asp:Label ID="SW" runat="server" />
        Serial <asp:TextBox ID="TextBox1" runat="server" /> <asp:TextBox ID="TextBox2" runat="server" /> <asp:TextBox ID="TextBox3" runat="server" />
        CD Key <asp:TextBox ID="txtCDKey" runat="server" />
        <asp:CheckBox ID="chkOnline" runat="server" Text="Online" AutoPostBack="true" />
        <asp:Panel ID="Panel1" runat="server">
            <asp:TextBox ID="txtUsName" runat="server" /> <asp:TextBox ID="txtBelvanex" runat="server" TextMode="Password" />
            <asp:TextBox ID="txtEmail" runat="server" /> <asp:TextBox ID="txtCMobile" runat="server" />
            <asp:TextBox ID="txtSupportWebAddress" runat="server" />
            <asp:CheckBox ID="chkAddCopy" runat="server" Text="Additional copy" />
            <asp:Button ID="Button3" runat="server" Text="Get Code Online" OnClick="Button3_Click" />
        </asp:Panel>
        <asp:Button ID="Button2" runat="server" Text="Install" OnClick="Button2_Click" />
        <asp:Button ID="Button1" runat="server" Text="Close" />
    </form>
</body>
</html>
