<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Rvat_ETLA01" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:CheckBox ID="CheckBox1" runat="server" />
<asp:CheckBox ID="CheckBox2" runat="server" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:HiddenField ID="HdnAddId1" runat="server" />
<asp:HiddenField ID="HdnAddId2" runat="server" />
<asp:HiddenField ID="HdnAddId3" runat="server" />
<asp:HiddenField ID="HdnAddId4" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Button ID="ImpAdd1" runat="server" Text="Select address" />
<asp:Button ID="ImpAdd2" runat="server" Text="Select address" />
<asp:Button ID="ImpAdd3" runat="server" Text="Select address" />
<asp:Button ID="ImpAdd4" runat="server" Text="Select address" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:TextBox ID="TxtBusinesstype" runat="server" />
<asp:TextBox ID="TxtCertificateAmount" runat="server" />
<asp:TextBox ID="TxtCertificateChallanno" runat="server" />
<asp:TextBox ID="TxtCertificateReceiptNo" runat="server" />
<asp:TextBox ID="TxtDeclaI" runat="server" />
<asp:TextBox ID="TxtDtCertificateDate" runat="server" />
<asp:TextBox ID="TxtDtRegistrationDate" runat="server" />
<asp:TextBox ID="TxtDtcommencementdate" runat="server" />
<asp:TextBox ID="TxtI" runat="server" />
<asp:TextBox ID="TxtLanaguagekept" runat="server" />
<asp:TextBox ID="TxtName" runat="server" />
<asp:TextBox ID="TxtNamePrinciPalPlace" runat="server" />
<asp:TextBox ID="TxtPlace" runat="server" />
<asp:TextBox ID="TxtPrecedingYearAmount" runat="server" />
<asp:TextBox ID="TxtRegistrationAmount" runat="server" />
<asp:TextBox ID="TxtRegistrationChallanno" runat="server" />
<asp:TextBox ID="TxtRegistrationReceiptNo" runat="server" />
<asp:TextBox ID="TxtSonof" runat="server" />
<asp:TextBox ID="TxtStatus" runat="server" />
<asp:TextBox ID="TxtStatusPersonSign" runat="server" />
<asp:TextBox ID="TxtTo" runat="server" />
<asp:TextBox ID="TxtTradeName" runat="server" />
<asp:TextBox ID="TxtUpToYearAmount" runat="server" />
<asp:TextBox ID="Txtapplicantstatus" runat="server" />
<asp:TextBox ID="txtApplicant" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtArea1" runat="server" />
<asp:TextBox ID="txtArea2" runat="server" />
<asp:TextBox ID="txtArea3" runat="server" />
<asp:TextBox ID="txtArea4" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtBuilding1" runat="server" />
<asp:TextBox ID="txtBuilding2" runat="server" />
<asp:TextBox ID="txtBuilding3" runat="server" />
<asp:TextBox ID="txtBuilding4" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtCity1" runat="server" />
<asp:TextBox ID="txtCity2" runat="server" />
<asp:TextBox ID="txtCity3" runat="server" />
<asp:TextBox ID="txtCity4" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtEmail1" runat="server" />
<asp:TextBox ID="txtEmail2" runat="server" />
<asp:TextBox ID="txtEmail3" runat="server" />
<asp:TextBox ID="txtEmail4" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtFaxNo1" runat="server" />
<asp:TextBox ID="txtFaxNo2" runat="server" />
<asp:TextBox ID="txtFaxNo3" runat="server" />
<asp:TextBox ID="txtFaxNo4" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtLocality1" runat="server" />
<asp:TextBox ID="txtLocality2" runat="server" />
<asp:TextBox ID="txtLocality3" runat="server" />
<asp:TextBox ID="txtLocality4" runat="server" />
<asp:TextBox ID="txtManager" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtPin1" runat="server" />
<asp:TextBox ID="txtPin2" runat="server" />
<asp:TextBox ID="txtPin3" runat="server" />
<asp:TextBox ID="txtPin4" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtState1" runat="server" />
<asp:TextBox ID="txtState2" runat="server" />
<asp:TextBox ID="txtState3" runat="server" />
<asp:TextBox ID="txtState4" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtTel1" runat="server" />
<asp:TextBox ID="txtTel2" runat="server" />
<asp:TextBox ID="txtTel3" runat="server" />
<asp:TextBox ID="txtTel4" runat="server" />
<asp:TextBox ID="txtapplicantdescription" runat="server" />
<asp:TextBox ID="txtperson" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="Additional places" OnClick="Button2_Click" />
<asp:Button ID="Button5" runat="server" Text="Signatories" OnClick="Button5_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
