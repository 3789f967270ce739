<%@ Page Language="C#" Inherits="Forms_PgHuf" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>HUF</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnMember" runat="server" />
        <asp:CheckBoxList ID="ChkBoxLstSoftware" runat="server" />
        <asp:CheckBox ID="Chkdigisign" runat="server" />
        <asp:DropDownList ID="DDLstFirmStatus" runat="server" />
        <asp:DropDownList ID="DDLstGroupCode" runat="server" />
        <asp:DropDownList ID="DDLstNatureofBussiness" runat="server" />
        <asp:DropDownList ID="DDLstResidentialStatus" runat="server" />
        <asp:DropDownList ID="DDLstSVMethod" runat="server" />
        <asp:HiddenField ID="HdnAddress" runat="server" />
        <asp:Literal ID="LtrDate" runat="server" />
        <asp:Literal ID="LtrFirmStatus" runat="server" />
        <asp:Panel ID="PanelMain" runat="server" />
        <asp:RadioButtonList ID="RdbLstSex" runat="server" />
        <asp:RadioButton ID="RdbOffice" runat="server" />
        <asp:RadioButton ID="RdbResidential" runat="server" />
        <asp:TextBox ID="TxtCSTaxNo" runat="server" />
        <asp:TextBox ID="TxtCodeNo" runat="server" />
        <asp:TextBox ID="TxtContactPerson" runat="server" />
        <asp:TextBox ID="TxtDateofFormation" runat="server" />
        <asp:TextBox ID="TxtDesignation" runat="server" />
        <asp:TextBox ID="TxtName" runat="server" />
        <asp:TextBox ID="TxtNamePrefix" runat="server" />
        <asp:TextBox ID="TxtOther" runat="server" />
        <asp:TextBox ID="TxtPan" runat="server" />
        <asp:TextBox ID="TxtRefCodeNo" runat="server" />
        <asp:TextBox ID="TxtSigningFaterName" runat="server" />
        <asp:TextBox ID="TxtSigningName" runat="server" />
        <asp:TextBox ID="TxtStatus" runat="server" />
        <asp:TextBox ID="TxtTan" runat="server" />
        <asp:TextBox ID="TxtVatRegistrationNo" runat="server" />
        <asp:CheckBox ID="chkIsLLP" runat="server" />
        <asp:TextBox ID="txtBusinessName" runat="server" />
        <asp:TextBox ID="txtLLPId" runat="server" />
    </form>
</body>
</html>
