<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_RegistrationForms_FrmRvatETLA01" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title><script type="text/javascript" src="../Form13.js"></script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="ButtonDeleteRow7" runat="server" Text="Delete row" OnClick="ButtonDeleteRow7_Click" />
<asp:CheckBox ID="CheckBox1" runat="server" />
<asp:CheckBox ID="CheckBox2" runat="server" />
<asp:GridView ID="GrdPoint10" runat="server" AutoGenerateColumns="false" OnRowDataBound="GrdPoint10_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:Label ID="lblSrNo" runat="server" Text='<%# Container.DataItemIndex + 1 %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:Label ID="lblData2" runat="server" /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData3" runat="server" Text='<%# Eval("Data3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData4" runat="server" Text='<%# Eval("Data4") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData5" runat="server" Text='<%# Eval("Data5") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData6" runat="server" Text='<%# Eval("Data6") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData7" runat="server" Text='<%# Eval("Data7") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData8" runat="server" Text='<%# Eval("Data8") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData9" runat="server" Text='<%# Eval("Data9") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData10" runat="server" Text='<%# Eval("Data10") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData11" runat="server" Text='<%# Eval("Data11") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData12" runat="server" Text='<%# Eval("Data12") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:Button ID="GrdPoint10DeleteRow" runat="server" Text="Delete row" OnClick="GrdPoint10DeleteRow_Click" />
<asp:GridView ID="GrdPoint2" runat="server" AutoGenerateColumns="false" OnRowDataBound="GrdPoint2_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:Label ID="lblSrNo" runat="server" Text='<%# Container.DataItemIndex + 1 %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData2" runat="server" Text='<%# Eval("Data2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData3" runat="server" Text='<%# Eval("Data3") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:Button ID="GrdPoint2DeleteRow" runat="server" Text="Delete row" OnClick="GrdPoint2DeleteRow_Click" />
<asp:GridView ID="GrdPoint7" runat="server" AutoGenerateColumns="false" OnRowDataBound="GrdPoint7_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:Label ID="lblSrNo" runat="server" Text='<%# Container.DataItemIndex + 1 %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData2" runat="server" Text='<%# Eval("Data2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData3" runat="server" Text='<%# Eval("Data3") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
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
