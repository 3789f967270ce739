<%@ Page Language="C#" Inherits="Master_dsc_frmRegClass2" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmRegClass2</title></head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtDate" runat="server" />
        <asp:TextBox ID="txtDob" runat="server" />
        <asp:TextBox ID="txtChqDate" runat="server" />
        <asp:TextBox ID="txtChqNo" runat="server" />
        <asp:TextBox ID="txtChqAmount" runat="server" />
        <asp:TextBox ID="txtStd" runat="server" />
        <asp:TextBox ID="txtPhone" runat="server" />
        <asp:TextBox ID="txtPin" runat="server" />
        <asp:TextBox ID="txtMobile" runat="server" />
        <asp:TextBox ID="txtPanNo" runat="server" />
        <asp:TextBox ID="txtCodeNO" runat="server" />
        <asp:TextBox ID="txtInitial" runat="server" />
        <asp:TextBox ID="txtFirstName" runat="server" />
        <asp:TextBox ID="txtSurName" runat="server" />
        <asp:TextBox ID="txtAdd1" runat="server" />
        <asp:TextBox ID="txtCity" runat="server" />
        <asp:TextBox ID="txtState" runat="server" />
        <asp:TextBox ID="txtEmail" runat="server" />
        <asp:TextBox ID="txtCountry" runat="server" />
        <asp:RadioButtonList ID="rblPeriod" runat="server"><asp:ListItem Value="1" Selected="True">1 year</asp:ListItem><asp:ListItem Value="2">2 years</asp:ListItem></asp:RadioButtonList>
        <asp:TextBox ID="txtAdd2" runat="server" />
        <asp:TextBox ID="txtIdentityNo" runat="server" />
        <asp:RadioButtonList ID="rblIdType" runat="server"><asp:ListItem Value="PAN" Selected="True">PAN card</asp:ListItem><asp:ListItem Value="PASSPORT">Passport</asp:ListItem><asp:ListItem Value="DL">Driving licence</asp:ListItem><asp:ListItem Value="VOTER">Voter ID</asp:ListItem></asp:RadioButtonList>
        <asp:RadioButtonList ID="rblIdProof" runat="server"><asp:ListItem Value="PAN" Selected="True">PAN card</asp:ListItem><asp:ListItem Value="PASSPORT">Passport</asp:ListItem><asp:ListItem Value="DL">Driving licence</asp:ListItem><asp:ListItem Value="VOTER">Voter ID</asp:ListItem></asp:RadioButtonList>
        <asp:RadioButtonList ID="rblAddProof" runat="server"><asp:ListItem Value="PASSPORT" Selected="True">Passport</asp:ListItem><asp:ListItem Value="DL">Driving licence</asp:ListItem><asp:ListItem Value="VOTER">Voter ID</asp:ListItem><asp:ListItem Value="BANK">Bank statement</asp:ListItem></asp:RadioButtonList>
        <asp:TextBox ID="txtNationality" runat="server" />
        <asp:TextBox ID="txtPassportNo" runat="server" />
        <asp:TextBox ID="txtVisadetails" runat="server" />
        <asp:TextBox ID="txtPlace" runat="server" />
        <asp:TextBox ID="txtProposerName" runat="server" />
        <asp:TextBox ID="txtChqBank" runat="server" />
        <asp:TextBox ID="txtChqFavour" runat="server" />
        <asp:RadioButtonList ID="rbldscSignType" runat="server"><asp:ListItem Value="S" Selected="True">Signing</asp:ListItem><asp:ListItem Value="E">Encryption</asp:ListItem><asp:ListItem Value="B">Both</asp:ListItem></asp:RadioButtonList>
        <asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Select party" />
        <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click" Text="Save" />
    </form>
</body>
</html>
