<%@ Page Language="C#" Inherits="Master_Forms_CMSSetup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CMS Setup</title></head>
<body>
    <form id="form1" runat="server">
        User Name <asp:TextBox ID="txtUsName" runat="server" />
        Password <asp:TextBox ID="txtBelvanex" runat="server" TextMode="Password" />
        <asp:Button ID="btnTest" runat="server" Text="Check" OnClick="btnTest_Click" />
        E-mail <asp:TextBox ID="txtEmail" runat="server" />
        Mobile <asp:TextBox ID="txtCMobile" runat="server" />
        Phone <asp:TextBox ID="txtPhoneNo" runat="server" />
        Support Web Address <asp:TextBox ID="txtSupportWebAddress" runat="server" />
        Web Update
        <asp:RadioButtonList ID="rblWebUpdate" runat="server">
            <asp:ListItem Value="0" Text="Never" />
            <asp:ListItem Value="9" Text="Daily" Selected="True" />
            <asp:ListItem Value="1" Text="Weekly" />
        </asp:RadioButtonList>
        <asp:DropDownList ID="ddlWeekDay" runat="server">
            <asp:ListItem Value="1" Text="Sunday" /><asp:ListItem Value="2" Text="Monday" /><asp:ListItem Value="3" Text="Tuesday" />
            <asp:ListItem Value="4" Text="Wednesday" /><asp:ListItem Value="5" Text="Thursday" /><asp:ListItem Value="6" Text="Friday" />
            <asp:ListItem Value="7" Text="Saturday" />
        </asp:DropDownList>
        <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" PostBackUrl="~/Master/Forms/frmSwitchBoard.aspx" />
        <asp:Literal ID="LtrVl" runat="server" />
    </form>
</body>
</html>
