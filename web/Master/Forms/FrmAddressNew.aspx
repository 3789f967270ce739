<%@ Page Language="C#" Inherits="Master_Forms_FrmAddressNew" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Address</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnChange" runat="server" Text="BtnChange" />
        <asp:Button ID="BtnCorrect" runat="server" Text="BtnCorrect" />
        <asp:DropDownList ID="DrpDwnStateList" runat="server" />
        <asp:HiddenField ID="HdnIsChangeCorrect" runat="server" Value="0" />
        <asp:HiddenField ID="HdnOldAddrsId" runat="server" Value="0" />
        <asp:RadioButton ID="RdbNo" runat="server" GroupName="SameReadd" />
        <asp:RadioButton ID="RdbYes" runat="server" GroupName="SameReadd" />
        <asp:RadioButtonList ID="Rdbadresstype" runat="server" />
        <asp:TextBox ID="TxtArea" runat="server" />
        <asp:TextBox ID="TxtBuildingName" runat="server" />
        <asp:TextBox ID="TxtBuildingNo" runat="server" />
        <asp:TextBox ID="TxtCity" runat="server" />
        <asp:TextBox ID="TxtCountry" runat="server" />
        <asp:TextBox ID="TxtFax" runat="server" />
        <asp:TextBox ID="TxtFlatNO" runat="server" />
        <asp:TextBox ID="TxtMailid1" runat="server" />
        <asp:TextBox ID="TxtPhone1" runat="server" />
        <asp:TextBox ID="TxtPhone2" runat="server" />
        <asp:TextBox ID="TxtPin" runat="server" />
        <asp:TextBox ID="TxtPoliceAddress" runat="server" />
        <asp:TextBox ID="TxtPoliceCity" runat="server" />
        <asp:TextBox ID="TxtPoliceName" runat="server" />
        <asp:TextBox ID="TxtPolicePin" runat="server" />
        <asp:TextBox ID="TxtPolicestate" runat="server" />
        <asp:TextBox ID="TxtPostOffice" runat="server" />
        <asp:TextBox ID="TxtStdCode" runat="server" />
        <asp:TextBox ID="TxtTaluka" runat="server" />
        <asp:TextBox ID="TxtWebaddress" runat="server" />
        <asp:TextBox ID="Txtdistrict" runat="server" />
        <asp:TextBox ID="Txtmailid2" runat="server" />
        <asp:TextBox ID="Txtmobile" runat="server" />
        <asp:TextBox ID="Txtstreet" runat="server" />
        <asp:Panel ID="UpperMostPanel" runat="server" />
        <asp:Button ID="BtnExit" runat="server" Text="Save and exit" OnClick="BtnExit_Click" />
        <asp:Button ID="BtnCancel1" runat="server" Text="Cancel" OnClick="BtnCancel1_Click" />
    </form>
</body>
</html>
