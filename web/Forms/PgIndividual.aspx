<%@ Page Language="C#" Inherits="Forms_PgIndividual" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Individual</title></head>
<body>
    <form id="form1" runat="server">
        <asp:CheckBoxList ID="ChkBoxLstSoftware" runat="server" />
        <asp:CheckBox ID="ChkDigisign" runat="server" />
        <asp:DropDownList ID="DDLstGroupCode" runat="server" />
        <asp:DropDownList ID="DDLstNatureofBussiness" runat="server" />
        <asp:DropDownList ID="DDLstResidentialStatus" runat="server" />
        <asp:DropDownList ID="DDLstSVMethod" runat="server" />
        <asp:HiddenField ID="HdnAddress" runat="server" />
        <asp:Panel ID="PanelMain" runat="server" />
        <asp:RadioButtonList ID="RdbLstSex" runat="server" />
        <asp:RadioButton ID="RdbOffice" runat="server" />
        <asp:RadioButton ID="RdbResidential" runat="server" />
        <asp:TextBox ID="TxtBusinessName" runat="server" />
        <asp:TextBox ID="TxtCSTaxNo" runat="server" />
        <asp:TextBox ID="TxtCodeNo" runat="server" />
        <asp:TextBox ID="TxtDOB" runat="server" />
        <asp:TextBox ID="TxtDesignation" runat="server" />
        <asp:TextBox ID="TxtDin" runat="server" />
        <asp:TextBox ID="TxtFirstFName" runat="server" />
        <asp:TextBox ID="TxtFirstName" runat="server" />
        <asp:TextBox ID="TxtFirstSName" runat="server" />
        <asp:TextBox ID="TxtLastFName" runat="server" />
        <asp:TextBox ID="TxtLastName" runat="server" />
        <asp:TextBox ID="TxtLastSName" runat="server" />
        <asp:TextBox ID="TxtMiddleFName" runat="server" />
        <asp:TextBox ID="TxtMiddleName" runat="server" />
        <asp:TextBox ID="TxtMiddleSName" runat="server" />
        <asp:TextBox ID="TxtNationality" runat="server" />
        <asp:TextBox ID="TxtOccupation" runat="server" />
        <asp:TextBox ID="TxtOther" runat="server" />
        <asp:TextBox ID="TxtPan" runat="server" />
        <asp:TextBox ID="TxtPassportNo" runat="server" />
        <asp:TextBox ID="TxtPrefixFName" runat="server" />
        <asp:TextBox ID="TxtPrefixName" runat="server" />
        <asp:TextBox ID="TxtPrefixSName" runat="server" />
        <asp:TextBox ID="TxtQualification" runat="server" />
        <asp:TextBox ID="TxtRefCodeNo" runat="server" />
        <asp:TextBox ID="TxtSigningFaterName" runat="server" />
        <asp:TextBox ID="TxtSigningName" runat="server" />
        <asp:TextBox ID="TxtTan" runat="server" />
        <asp:TextBox ID="TxtVoters" runat="server" />
        <asp:TextBox ID="txtBusinessNmPrefix" runat="server" />
        <asp:TextBox ID="txtContactPerson" runat="server" />
        <asp:TextBox ID="txtSignPanNo" runat="server" />
        <asp:TextBox ID="txtVatRegistrationNo" runat="server" />
    </form>
</body>
</html>
