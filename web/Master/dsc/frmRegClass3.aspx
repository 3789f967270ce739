<%@ Page Language="C#" Inherits="Master_dsc_frmRegClass3" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmRegClass3</title></head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtDob" runat="server" />
        <asp:TextBox ID="txtDate" runat="server" />
        <asp:TextBox ID="txtPin" runat="server" />
        <asp:TextBox ID="txtSTD" runat="server" />
        <asp:TextBox ID="txtPhone" runat="server" />
        <asp:TextBox ID="txtFax" runat="server" />
        <asp:TextBox ID="txtComStd" runat="server" />
        <asp:TextBox ID="txtComPhone" runat="server" />
        <asp:TextBox ID="txtComFax" runat="server" />
        <asp:TextBox ID="txtPanNo" runat="server" />
        <asp:TextBox ID="txtComPan" runat="server" />
        <asp:TextBox ID="txtMobile" runat="server" />
        <asp:TextBox ID="txtComPin" runat="server" />
        <asp:TextBox ID="txtChqDate" runat="server" />
        <asp:TextBox ID="txtChqAmt" runat="server" />
        <asp:TextBox ID="txtChqNo" runat="server" />
        <asp:Button ID="btnAddress" runat="server" Text="Select address" />
        <asp:HiddenField ID="HiddenField1" runat="server" />
        <asp:TextBox ID="txtComAdd" runat="server" />
        <asp:TextBox ID="txtComCity" runat="server" />
        <asp:TextBox ID="txtComState" runat="server" />
        <asp:RadioButtonList ID="rblValidity" runat="server"><asp:ListItem Value="1" Selected="True">1 year</asp:ListItem><asp:ListItem Value="2">2 years</asp:ListItem></asp:RadioButtonList>
        <asp:TextBox ID="txtSurName" runat="server" />
        <asp:TextBox ID="txtFirstName" runat="server" />
        <asp:TextBox ID="txtInitial" runat="server" />
        <asp:TextBox ID="txtOffAdd1" runat="server" />
        <asp:TextBox ID="txtOffAdd2" runat="server" />
        <asp:TextBox ID="txtCity" runat="server" />
        <asp:TextBox ID="txtState" runat="server" />
        <asp:TextBox ID="txtDepartment" runat="server" />
        <asp:TextBox ID="txtEmail" runat="server" />
        <asp:TextBox ID="txtIdNo" runat="server" />
        <asp:RadioButtonList ID="rblIdType" runat="server"><asp:ListItem Value="PAN" Selected="True">PAN card</asp:ListItem><asp:ListItem Value="PASSPORT">Passport</asp:ListItem><asp:ListItem Value="DL">Driving licence</asp:ListItem><asp:ListItem Value="VOTER">Voter ID</asp:ListItem></asp:RadioButtonList>
        <asp:TextBox ID="txtPlace" runat="server" />
        <asp:TextBox ID="txtPropserName" runat="server" />
        <asp:TextBox ID="txtChqBank" runat="server" />
        <asp:TextBox ID="txtCodeNO" runat="server" />
        <asp:TextBox ID="txtComName" runat="server" />
        <asp:TextBox ID="txtComWebsite" runat="server" />
        <asp:TextBox ID="txtComBank" runat="server" />
        <asp:TextBox ID="txtComBankAcNo" runat="server" />
        <asp:DropDownList ID="ddlDocType1" runat="server"><asp:ListItem Value="1">Authorisation letter</asp:ListItem><asp:ListItem Value="2">Board resolution</asp:ListItem><asp:ListItem Value="3">Power of attorney</asp:ListItem></asp:DropDownList>
        <asp:DropDownList ID="ddlDocType2" runat="server"><asp:ListItem Value="1">Authorisation letter</asp:ListItem><asp:ListItem Value="2">Board resolution</asp:ListItem><asp:ListItem Value="3">Power of attorney</asp:ListItem></asp:DropDownList>
        <asp:CheckBox ID="chkDocType3" runat="server" />
        <asp:CheckBox ID="chkDocType4" runat="server" />
        <asp:TextBox ID="txtAsName" runat="server" />
        <asp:TextBox ID="txtAsDesignation" runat="server" />
        <asp:TextBox ID="txtAsOrgName" runat="server" />
        <asp:RadioButtonList ID="rbldscSignType" runat="server"><asp:ListItem Value="S" Selected="True">Signing</asp:ListItem><asp:ListItem Value="E">Encryption</asp:ListItem><asp:ListItem Value="B">Both</asp:ListItem></asp:RadioButtonList>
        <asp:CheckBox ID="chkDocType5" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Select party" />
        <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click" Text="Save" />
    </form>
</body>
</html>
