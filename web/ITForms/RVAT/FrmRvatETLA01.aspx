<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_RegistrationForms_FrmRvatETLA01" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="ButtonDeleteRow7" runat="server" Text="Delete row" OnClick="ButtonDeleteRow7_Click" />
<asp:CheckBox ID="CheckBox1" runat="server" />
<asp:CheckBox ID="CheckBox2" runat="server" />
<asp:GridView ID="GrdPoint10" runat="server" />
<cc1:co_grid ID="GrdPoint10DeleteRow" runat="server" />
<asp:GridView ID="GrdPoint2" runat="server" />
<cc1:co_grid ID="GrdPoint2DeleteRow" runat="server" />
<asp:GridView ID="GrdPoint7" runat="server" />
<asp:HiddenField ID="HdnRowNo10" runat="server" />
<asp:HiddenField ID="HdnRowNo2" runat="server" />
<asp:HiddenField ID="HdnRowNo7" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Panel ID="PanelGrid" runat="server" />
<asp:Panel ID="PanelHead" runat="server" />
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
<asp:TextBox ID="txtapplicantdescription" runat="server" />
<asp:Button ID="BtnRo" runat="server" Text="RO" OnClick="BtnRo_Click" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<asp:Button ID="ButtonAddRow7" runat="server" Text="Add row" OnClick="ButtonAddRow7_Click" />
<asp:Button ID="ButtonAddRow" runat="server" Text="Add row" OnClick="ButtonAddRow_Click" />
<asp:Button ID="ButtonDeleteRow" runat="server" Text="Delete row" OnClick="ButtonDeleteRow_Click" />
<asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
<asp:Button ID="GrdPoint10AddRow" runat="server" Text="Add row" OnClick="GrdPoint10AddRow_Click" />
<asp:Button ID="GrdPoint2AddRow" runat="server" Text="Add row" OnClick="GrdPoint2AddRow_Click" />
</form></body></html>
