<%@ Page Language="C#" Inherits="Forms_PgCompany" %>
<%@ Register Assembly="ZalvoTor" Namespace="CO_Controls.ListControl" TagPrefix="lc" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>Company</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Literal ID="lblHead" runat="server" />
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:TextBox ID="TxtRefCodeNo" runat="server" />
        <asp:Literal ID="LblCodeNo" runat="server" />
        <asp:TextBox ID="TxtCodeNo" runat="server" />
        <asp:TextBox ID="TxtPrefixName" runat="server" />
        <asp:TextBox ID="TxtName" runat="server" />
        <asp:RadioButton ID="RdbPublic" runat="server" />
        <asp:TextBox ID="TxtContactPerson" runat="server" />
        <asp:RadioButton ID="RdbPrivate" runat="server" />
        <asp:TextBox ID="TxtDateofFormation" runat="server" />
        <asp:ImageButton ID="ImageButton1" runat="server" />
        <asp:TextBox ID="TxtPan" runat="server" />
        <asp:TextBox ID="TxtVatRegistrationNo" runat="server" />
        <asp:DropDownList ID="DDLstResidentialStatus" runat="server" />
        <asp:ImageButton ID="ImageButton2" runat="server" />
        <asp:TextBox ID="TxtTan" runat="server" />
        <asp:TextBox ID="TxtCSTaxNo" runat="server" />
        <asp:CheckBox ID="Chkdigisign" runat="server" />
        <asp:Button ID="Button2" runat="server" Text="Button2" />
        <asp:DropDownList ID="DDLstRegistrarofCom" runat="server" />
        <asp:TextBox ID="TxtRegsitrarofCompany" runat="server" />
        <asp:Button ID="btnPreFill" runat="server" Text="btnPreFill" />
        <asp:TextBox ID="TxtCIN" runat="server" />
        <asp:TextBox ID="txtGLN" runat="server" />
        <asp:DropDownList ID="DDLstCategory" runat="server" />
        <asp:DropDownList ID="DDLstSubCategory" runat="server" />
        <asp:TextBox ID="TxtOtherSpecify" runat="server" />
        <asp:TextBox ID="TxtSec25" runat="server" />
        <asp:RadioButton ID="RdbNew" runat="server" />
        <asp:RadioButton ID="RdbProducer" runat="server" />
        <asp:RadioButton ID="RdbPartIX" runat="server" />
        <asp:RadioButton ID="RdbSec25" runat="server" />
        <asp:RadioButton ID="RdbHavingCapitalShare" runat="server" />
        <asp:RadioButton ID="RdbNotHavingCapitalShare" runat="server" />
        <asp:CheckBox ID="chkCompanyOnePerson" runat="server" />
        <asp:CheckBox ID="chkIsLLP" runat="server" />
        <asp:TextBox ID="txtLLPId" runat="server" />
        <asp:Panel ID="Panel2" runat="server" />
        <asp:DropDownList ID="DDLstNatureofBussiness" runat="server" />
        <asp:DropDownList ID="DDLstGroupCode" runat="server" />
        <asp:Button ID="BtnGroup" runat="server" Text="BtnGroup" />
        <asp:DropDownList ID="DDLstSVMethod" runat="server" />
        <asp:TextBox ID="TxtStatus" runat="server" />
        <asp:Panel ID="Panel4" runat="server" />
        <asp:CheckBoxList ID="ChkBoxLstSoftware" runat="server" />
        <asp:Panel ID="Panel3" runat="server" />
        <asp:TextBox ID="TxtSigningName" runat="server" />
        <asp:LinkButton ID="LinkButton3" runat="server" />
        <asp:HiddenField ID="hdnA" runat="server" />
        <asp:TextBox ID="TxtSigningFaterName" runat="server" />
        <lc:ListControl ID="TxtDesignation" runat="server" />
        <asp:TextBox ID="TxtDesignation1" runat="server" />
        <asp:RadioButtonList ID="RdbLstSex" runat="server" />
        <asp:RadioButton ID="RdbOffice" runat="server" />
        <asp:RadioButton ID="RdbResidential" runat="server" />
        <asp:Panel ID="pan" runat="server" />
        <asp:Panel ID="Panel1" runat="server" />
        <asp:Panel ID="PanelMain" runat="server" />
        <asp:HiddenField ID="HdnAddress" runat="server" />
        <asp:Button ID="BtnChange" runat="server" Text="BtnChange" />
        <asp:Button ID="BtnCorrect" runat="server" Text="BtnCorrect" />
        <asp:Button ID="BtnDirectors" runat="server" Text="BtnDirectors" />
        <asp:Button ID="BtnContacts" runat="server" Text="BtnContacts" />
        <asp:Button ID="BtnAddressDetail" runat="server" Text="BtnAddressDetail" />
        <asp:Button ID="BtnBankDetail" runat="server" Text="BtnBankDetail" />
        <asp:Button ID="BtnCancel" runat="server" Text="BtnCancel" />
        <asp:Button ID="BtnExit" runat="server" Text="BtnExit" />
        <asp:Panel ID="Panel5" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
        <asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
        <asp:Panel ID="Panel6" runat="server" />
    </form>
</body>
</html>
