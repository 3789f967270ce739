<%@ Page Language="C#" Culture="en-GB" Inherits="CalriMexV2_PartyCreation" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Party</title></head>
<body>
    <form id="form1" runat="server">
        <asp:CheckBox ID="ChkDigisign" runat="server" />
        <asp:DropDownList ID="DDLstCategory" runat="server" />
        <asp:DropDownList ID="DDLstFirmStatus" runat="server"><asp:ListItem Value="" Text="" /></asp:DropDownList>
        <asp:DropDownList ID="DDLstNatureofBussiness" runat="server"><asp:ListItem Value="" Text="" /></asp:DropDownList>
        <asp:DropDownList ID="DDLstSVMethod" runat="server"><asp:ListItem Value="" Text="" /></asp:DropDownList>
        <asp:DropDownList ID="DDLstSubCategory" runat="server" />
        <asp:TextBox ID="TxtBusinessName" runat="server" />
        <asp:TextBox ID="TxtCIN" runat="server" />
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
        <asp:TextBox ID="TxtOtherSpecify" runat="server" />
        <asp:TextBox ID="TxtPan" runat="server" />
        <asp:TextBox ID="TxtPassportNo" runat="server" />
        <asp:TextBox ID="TxtPrefixFName" runat="server" />
        <asp:TextBox ID="TxtPrefixName" runat="server" />
        <asp:TextBox ID="TxtPrefixSName" runat="server" />
        <asp:TextBox ID="TxtQualification" runat="server" />
        <asp:TextBox ID="TxtRefCodeNo" runat="server" />
        <asp:TextBox ID="TxtSec25" runat="server" />
        <asp:TextBox ID="TxtSigningFaterName" runat="server" />
        <asp:TextBox ID="TxtSigningName" runat="server" />
        <asp:TextBox ID="TxtTan" runat="server" />
        <asp:TextBox ID="TxtVoters" runat="server" />
        <asp:CheckBox ID="chkCompanyOnePerson" runat="server" />
        <asp:CheckBox ID="chkIsLLP" runat="server" />
        <asp:CheckBoxList ID="chkSwList" runat="server"><asp:ListItem Value="0" Text="All" /><asp:ListItem Value="1" Text="Tax" /><asp:ListItem Value="2" Text="TDS" /><asp:ListItem Value="5" Text="Service Tax" /><asp:ListItem Value="4" Text="FBT" /><asp:ListItem Value="3" Text="Balance Sheet" /><asp:ListItem Value="6" Text="VAT" /><asp:ListItem Value="7" Text="ROC" /><asp:ListItem Value="9" Text="Audit" /><asp:ListItem Value="8" Text="CMA" /><asp:ListItem Value="13" Text="Forms" /><asp:ListItem Value="10" Text="Scan" /><asp:ListItem Value="16" Text="GST" /><asp:ListItem Value="22" Text="Space" /></asp:CheckBoxList>
        <asp:DropDownList ID="ddlAadharAvailable" runat="server"><asp:ListItem Value="Y" Text="Yes" /><asp:ListItem Value="N" Text="No" /></asp:DropDownList>
        <asp:DropDownList ID="ddlFpp" runat="server"><asp:ListItem Value="N" Text="No" /><asp:ListItem Value="Y" Text="Yes" /></asp:DropDownList>
        <select id="ddlGroup" runat="server"></select>
        <asp:DropDownList ID="ddlPassportAvailable" runat="server"><asp:ListItem Value="N" Text="No" /><asp:ListItem Value="Y" Text="Yes" /></asp:DropDownList>
        <asp:DropDownList ID="ddlRegistrar" runat="server" />
        <asp:DropDownList ID="ddlUActivity" runat="server"><asp:ListItem Value="" Text="" /></asp:DropDownList>
        <asp:DropDownList ID="ddlUType" runat="server"><asp:ListItem Value="" Text="" /></asp:DropDownList>
        <asp:FileUpload ID="fupPhoto" runat="server" />
        <asp:HiddenField ID="hdnAct" runat="server" />
        <asp:HiddenField ID="hdnMode" runat="server" />
        <asp:HiddenField ID="hdnModiRights" runat="server" />
        <asp:HiddenField ID="hdnPhoto" runat="server" />
        <asp:HiddenField ID="hdnStatus" runat="server" />
        <asp:HiddenField ID="hdnSwId" runat="server" />
        <asp:HiddenField ID="hdnpagePt" runat="server" />
        <asp:Image ID="imgPhoto" runat="server" />
        <asp:Label ID="lblGstVerify" runat="server" />
        <asp:Literal ID="ltrDt" runat="server" />
        <asp:RadioButtonList ID="rblCompType" runat="server"><asp:ListItem Value="1" Text="Public" /><asp:ListItem Value="2" Text="Private" /></asp:RadioButtonList>
        <asp:RadioButtonList ID="rblCompany" runat="server"><asp:ListItem Value="12" Text="Domestic" /><asp:ListItem Value="13" Text="Foreign" /></asp:RadioButtonList>
        <asp:RadioButtonList ID="rblShareCap" runat="server"><asp:ListItem Value="1" Text="Having share capital" /><asp:ListItem Value="0" Text="Not having share capital" /></asp:RadioButtonList>
        <asp:RadioButtonList ID="rblSignSex" runat="server"><asp:ListItem Value="M" Text="Male" /><asp:ListItem Value="F" Text="Female" /><asp:ListItem Value="O" Text="Other" /></asp:RadioButtonList>
        <asp:RadioButtonList ID="rdoSex" runat="server"><asp:ListItem Value="M" Text="Male" /><asp:ListItem Value="F" Text="Female" /><asp:ListItem Value="O" Text="Other" /></asp:RadioButtonList>
        <asp:DropDownList ID="resiStatus" runat="server"><asp:ListItem Value="R" Text="Resident" /><asp:ListItem Value="N" Text="Non-resident" /><asp:ListItem Value="O" Text="Not ordinarily resident" /></asp:DropDownList>
        <asp:DropDownList ID="status" runat="server"><asp:ListItem Value="" Text="" /></asp:DropDownList>
        <asp:TextBox ID="txtAadhaarMobileNO" runat="server" />
        <asp:TextBox ID="txtAadharName" runat="server" />
        <asp:TextBox ID="txtAadharNo" runat="server" />
        <asp:TextBox ID="txtBusinessNmPrefix" runat="server" />
        <asp:TextBox ID="txtCommDate" runat="server" />
        <asp:TextBox ID="txtContactPerson" runat="server" />
        <asp:TextBox ID="txtFpp" runat="server" />
        <asp:TextBox ID="txtGLN" runat="server" />
        <asp:TextBox ID="txtGstRegNo" runat="server" />
        <asp:TextBox ID="txtLLPId" runat="server" />
        <asp:TextBox ID="txtPrevName" runat="server" />
        <asp:TextBox ID="txtSignDOB" runat="server" />
        <asp:TextBox ID="txtSignPanNo" runat="server" />
        <asp:TextBox ID="txtURegDate" runat="server" />
        <asp:TextBox ID="txtURegNo" runat="server" />
        <asp:TextBox ID="txtVatRegistrationNo" runat="server" />
        <asp:TextBox ID="txtsrvSTCNo" runat="server" />
        <asp:Button ID="btnPhoto" runat="server" Text="Upload" OnClick="btnPhoto_Click" />
        <asp:Button ID="btnSaveDt" runat="server" Text="Save" OnClick="btnSaveDt_Click" />
    </form>
</body>
</html>
