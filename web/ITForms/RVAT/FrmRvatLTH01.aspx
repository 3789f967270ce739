<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_RegistrationForms_FrmRvatLTH01" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title><script type="text/javascript" src="../Form13.js"></script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="ButtonDeleteRow7" runat="server" Text="Delete row" OnClick="ButtonDeleteRow7_Click" />
<asp:GridView ID="GrdPoint10" runat="server" AutoGenerateColumns="false" OnRowDataBound="GrdPoint10_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData1" runat="server" Text='<%# Eval("Data1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData2" runat="server" Text='<%# Eval("Data2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData3" runat="server" Text='<%# Eval("Data3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData4" runat="server" Text='<%# Eval("Data4") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData5" runat="server" Text='<%# Eval("Data5") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:Button ID="GrdPoint10DeleteRow" runat="server" Text="Delete row" OnClick="GrdPoint10DeleteRow_Click" />
<asp:GridView ID="GrdPoint2" runat="server" AutoGenerateColumns="false" OnRowDataBound="GrdPoint2_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData1" runat="server" Text='<%# Eval("Data1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData2" runat="server" Text='<%# Eval("Data2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData3" runat="server" Text='<%# Eval("Data3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData4" runat="server" Text='<%# Eval("Data4") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData5" runat="server" Text='<%# Eval("Data5") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:Button ID="GrdPoint2DeleteRow" runat="server" Text="Delete row" OnClick="GrdPoint2DeleteRow_Click" />
<asp:GridView ID="GrdPoint7" runat="server" AutoGenerateColumns="false" OnRowDataBound="GrdPoint7_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData1" runat="server" Text='<%# Eval("Data1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData2" runat="server" Text='<%# Eval("Data2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData3" runat="server" Text='<%# Eval("Data3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData4" runat="server" Text='<%# Eval("Data4") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtData5" runat="server" Text='<%# Eval("Data5") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:HiddenField ID="HdnRowNo10" runat="server" />
<asp:HiddenField ID="HdnRowNo2" runat="server" />
<asp:HiddenField ID="HdnRowNo7" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:RadioButtonList ID="RdoOpt3AmAre" runat="server" />
<asp:RadioButtonList ID="RdoOpt3IWe" runat="server" />
<asp:RadioButtonList ID="RdoOpt7IWe" runat="server" />
<asp:RadioButtonList ID="RdoOptFinAc" runat="server" />
<asp:RadioButtonList ID="RdoOptFirmType" runat="server" />
<asp:RadioButtonList ID="RdoOptMeThe" runat="server" />
<asp:RadioButtonList ID="RdoOptOnlyPrinc" runat="server" />
<asp:RadioButtonList ID="RdoOptPlace" runat="server" />
<asp:RadioButtonList ID="RdoOptPrtEntire" runat="server" />
<asp:TextBox ID="Txt5DName" runat="server" />
<asp:TextBox ID="Txt7Iwe" runat="server" />
<asp:TextBox ID="TxtAt" runat="server" />
<asp:TextBox ID="TxtAuthSign" runat="server" />
<asp:TextBox ID="TxtBussName" runat="server" />
<asp:TextBox ID="TxtBussNameAndStatus" runat="server" />
<asp:TextBox ID="TxtDateNo" runat="server" />
<asp:TextBox ID="TxtDt5DEffect" runat="server" />
<asp:TextBox ID="TxtDt5bFrom" runat="server" />
<asp:TextBox ID="TxtDt6End" runat="server" />
<asp:TextBox ID="TxtDtBussDate" runat="server" />
<asp:TextBox ID="TxtDtBussFrom" runat="server" />
<asp:TextBox ID="TxtDtBussTo" runat="server" />
<asp:TextBox ID="TxtDtCBussFrom" runat="server" />
<asp:TextBox ID="TxtDtCBussTo" runat="server" />
<asp:TextBox ID="TxtDtCEffect" runat="server" />
<asp:TextBox ID="TxtDtDated4" runat="server" />
<asp:TextBox ID="TxtDtIssueDate" runat="server" />
<asp:TextBox ID="TxtDtOnWhichCalled" runat="server" />
<asp:TextBox ID="TxtFirmName" runat="server" />
<asp:TextBox ID="TxtIWeName" runat="server" />
<asp:TextBox ID="TxtLthForm" runat="server" />
<asp:TextBox ID="TxtLuxuryTaxOfficer" runat="server" />
<asp:TextBox ID="TxtMS" runat="server" />
<asp:TextBox ID="TxtOfficer" runat="server" />
<asp:TextBox ID="TxtPlace1" runat="server" />
<asp:TextBox ID="TxtPlace2" runat="server" />
<asp:TextBox ID="TxtPlace3" runat="server" />
<asp:TextBox ID="TxtPlaceOnWhichCalled" runat="server" />
<asp:TextBox ID="TxtPoint10" runat="server" />
<asp:TextBox ID="TxtPoint11" runat="server" />
<asp:TextBox ID="TxtPoint5II" runat="server" />
<asp:TextBox ID="TxtRCNO" runat="server" />
<asp:TextBox ID="TxtSrNo" runat="server" />
<asp:TextBox ID="TxtStatus1" runat="server" />
<asp:TextBox ID="TxtStatus2" runat="server" />
<asp:TextBox ID="TxtStatus3" runat="server" />
<asp:TextBox ID="TxtTo" runat="server" />
<asp:TextBox ID="txtDt6Start" runat="server" />
<asp:TextBox ID="txtDtDated1" runat="server" />
<asp:TextBox ID="txtDtDated2" runat="server" />
<asp:TextBox ID="txtDtDated3" runat="server" />
<asp:Button ID="BtnRo" runat="server" Text="RO" OnClick="BtnRo_Click" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<asp:Button ID="ButtonAddRow7" runat="server" Text="Add row" OnClick="ButtonAddRow7_Click" />
<asp:Button ID="ButtonAddRow" runat="server" Text="Add row" OnClick="ButtonAddRow_Click" />
<asp:Button ID="ButtonDeleteRow" runat="server" Text="Delete row" OnClick="ButtonDeleteRow_Click" />
<asp:Button ID="GrdPoint10AddRow" runat="server" Text="Add row" OnClick="GrdPoint10AddRow_Click" />
<asp:Button ID="GrdPoint2AddRow" runat="server" Text="Add row" OnClick="GrdPoint2AddRow_Click" />
</form></body></html>
